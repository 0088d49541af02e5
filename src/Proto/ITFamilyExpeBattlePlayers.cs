/*
 * Holds one expedition battle entry, made of a PlayerBaseInfo and a list of BattlePlayer records,
 * and reads and writes it in protocol-buffer form. Field 1 (tag byte 10) and field 2 (tag byte 18)
 * are both length-delimited sub-messages, and every other tag is decoded with ReadKey and skipped.
 * The three deserializers differ only in how the end is found: end of stream, a varint length
 * prefix, or a length the caller gives. Serialize buffers each sub-message in a pooled
 * MemoryStream so its length can be written first.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    /// <summary>
    /// FamilyExpeFamilyInfo stores these entries in its repeated field 19.
    /// </summary>
    [global::System.Serializable]
    public class ITFamilyExpeBattlePlayers
    {
		/// <summary>
		/// 队长的战斗信息
		/// </summary>
		public PlayerBaseInfo Player { get; set; }
		
		/// <summary>
		/// 家族队伍
		/// </summary>
		public List<BattlePlayer> Bps { get; set; }




        /// <summary>
        /// Reads to end of stream, so the stream must hold only this message.
        /// </summary>
        public static ITFamilyExpeBattlePlayers Deserialize(Stream stream)
        {
            ITFamilyExpeBattlePlayers instance=new ITFamilyExpeBattlePlayers();
            Deserialize(stream, instance);
            return instance;
        }

		/// <summary>
		/// Reads the varint length prefix first; FamilyExpeFamilyInfo calls this overload for each
		/// field 19 item.
		/// </summary>
		public static ITFamilyExpeBattlePlayers DeserializeLengthDelimited(Stream stream)
		{
			ITFamilyExpeBattlePlayers instance=new ITFamilyExpeBattlePlayers();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ITFamilyExpeBattlePlayers DeserializeLength(Stream stream, int length)
		{
			ITFamilyExpeBattlePlayers instance=new ITFamilyExpeBattlePlayers();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static ITFamilyExpeBattlePlayers Deserialize(byte[] buffer)
        {
            ITFamilyExpeBattlePlayers instance=new ITFamilyExpeBattlePlayers();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance, appending to Bps and merging into an existing Player.
        /// </summary>
        public static ITFamilyExpeBattlePlayers Deserialize(byte[] buffer, ITFamilyExpeBattlePlayers instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Bps is created when null because each field 2 occurrence appends one BattlePlayer.
        /// </summary>
        public static ITFamilyExpeBattlePlayers Deserialize(Stream stream, ITFamilyExpeBattlePlayers instance)
        {
            if(instance.Bps==null)
                instance.Bps = new List<BattlePlayer>();
            while (true)
            {
                int key = stream.ReadByte();
                // Running out of bytes is the normal end of the message in this overload.
                if(key==-1)
                    break;
                switch(key)
                {
                    default:
                        break;
                    case 10:
                        // A second field 1 occurrence merges into the existing Player rather than
                        // replacing it.
                        if (instance.Player == null)
                            instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
                        continue;
                    case 18:
                        instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                }
                // Tags other than 10 and 18 are finished as varints here; field 0 means the data
                // is out of step, and anything else is skipped.
                Key keyObj=ProtocolParser.ReadKey((byte)key, stream);
                if (keyObj.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, keyObj);
            }

            return instance;
        }

		public static ITFamilyExpeBattlePlayers DeserializeLengthDelimited(Stream stream, ITFamilyExpeBattlePlayers instance)
		{
			if (instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// The end is the prefix value plus the position right after it, so the stream must
			// expose Position; landing past it throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit) {
					if (stream.Position == limit)
						break;
					else 
						throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				// Running out of data before the limit throws, since the prefix promised more
				// bytes.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						break;
					case 10:
						if (instance.Player == null)
							instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
						continue;
					case 18:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				}
				Key keyObj=ProtocolParser.ReadKey((byte)key, stream);
				if (keyObj.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, keyObj);
			}
			
			return instance;
		}
		
		public static ITFamilyExpeBattlePlayers DeserializeLength(Stream stream, int length, ITFamilyExpeBattlePlayers instance)
		{
			if (instance.Bps == null)
				instance.Bps = new List<BattlePlayer>();
			// The body size comes from the caller, so a zero length returns at once.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit) {
					if (stream.Position == limit)
						break;
					else 
						throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						break;
					case 10:
						if (instance.Player == null)
							instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
						continue;
					case 18:
						instance.Bps.Add(BattlePlayer.DeserializeLengthDelimited(stream));
						continue;
				}
				Key keyObj=ProtocolParser.ReadKey((byte)key, stream);
				if (keyObj.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, keyObj);
			}
			
			return instance;
		}

        public static void Serialize(Stream stream, ITFamilyExpeBattlePlayers instance)
        {
            // Borrows a pooled MemoryStream for sub-messages and returns it at the end.
            var msField = ProtocolParser.Stack.Pop();
            if (instance.Player != null)
            {
                // Tag 10 is field 1 length-delimited; when Player is null the field is left out.
                stream.WriteByte(10);
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Player);
                uint length=System.Convert.ToUInt32(msField.Length);ProtocolParser.WriteUInt32(stream, length);
                msField.WriteTo(stream);
            }
            if (instance.Bps != null)
            {
                foreach (var item in instance.Bps)
                {
                    stream.WriteByte(18);
                    // Cleared for each item so each BattlePlayer's length is measured on its own
                    // bytes only.
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, item);
                    uint length=System.Convert.ToUInt32(msField.Length);ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }
            ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(ITFamilyExpeBattlePlayers instance)
        {            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint length and then the body, as DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ITFamilyExpeBattlePlayers instance)
        {
            var buffer=SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
