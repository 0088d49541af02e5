/*
 * Encodes and decodes a protocol-buffer submessage with an embedded PlayerBaseInfo (field 1), a
 * uint WinTime (field 2) and an int PosIndex (field 3). The readers loop over tags until the end
 * of the stream, a varint length prefix, or a count the caller gives is used up.
 * CompeteStageInfoRes calls this class's length-delimited reader for each PlayerInfos entry.
 * Serialize writes BaseInfo only when it is set, measuring it in a borrowed scratch stream, and
 * always writes the two scalars.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class CompeteStagePlayerInfo
	{
		public CompeteStagePlayerInfo() {}
		
		public static CompeteStagePlayerInfo Deserialize(Stream stream)
		{
		    CompeteStagePlayerInfo instance = new CompeteStagePlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CompeteStagePlayerInfo DeserializeLengthDelimited(Stream stream)
		{
		    CompeteStagePlayerInfo instance = new CompeteStagePlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CompeteStagePlayerInfo DeserializeLength(Stream stream, int length)
		{
		    CompeteStagePlayerInfo instance = new CompeteStagePlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CompeteStagePlayerInfo Deserialize(byte[] buffer)
		{
			CompeteStagePlayerInfo instance = new CompeteStagePlayerInfo();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        public static CompeteStagePlayerInfo Deserialize(byte[] buffer, CompeteStagePlayerInfo instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		/// <summary>
		/// Nothing is reset before reading, so fields missing from the data keep whatever a
		/// passed-in instance already held.
		/// </summary>
		public static CompeteStagePlayerInfo Deserialize(Stream stream, CompeteStagePlayerInfo instance)
		{
			while(true)
			{
				int field = stream.ReadByte();
				switch(field)
				{
					case -1: 
						return instance;
					// If BaseInfo already exists, another field 1 merges into it instead of
					// replacing it, so two partial copies of the submessage combine.
					case 10:
						if(instance.BaseInfo == null)
							instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
						continue;
					// Tag 16 is field 2 as a varint, read as 32 bits to match the uint property.
					case 16:
						instance.WinTime = ProtocolParser.ReadUInt32(stream);
						continue;
					// Tag 24 is field 3 as a varint, read as 64 bits and cast to int; keeping the
					// low 32 bits lets a negative PosIndex written by Serialize read back
					// unchanged.
					case 24:
						instance.PosIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                    {
                        // Unknown keys are skipped according to their wire type, and field 0
                        // aborts because it cannot occur in valid data.
                        Key key = ProtocolParser.ReadKey((byte)field, stream);
                        uint fieldId = key.Field;

                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
						ProtocolParser.SkipKey(stream, key);
						continue;
                    }
					
				}
			}
		}
		
	
		public static CompeteStagePlayerInfo DeserializeLengthDelimited(Stream stream, CompeteStagePlayerInfo instance)
		{
			// The prefix plus the position after it gives the absolute end; a prefix of 7 read
			// with Position then at 10 ends the message at 17.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
                int field = stream.ReadByte();
                switch (field)
                {
                    // End of stream before the declared end means the data was truncated.
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.WinTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.PosIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)field, stream);
                            uint fieldId = key.Field;

                            if (fieldId == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
			}
		
			// A nested BaseInfo that ran past this message's boundary leaves Position beyond the
			// end, and that is rejected here.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static CompeteStagePlayerInfo DeserializeLength(Stream stream, int length, CompeteStagePlayerInfo instance)
		{
			// The caller gives the byte count, so no length prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int field = stream.ReadByte();
                switch (field)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.WinTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.PosIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)field, stream);
                            uint fieldId = key.Field;

                            if (fieldId == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
			}
		
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CompeteStagePlayerInfo instance)
		{
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // BaseInfo is serialized into the scratch stream first so its length prefix can go
            // ahead of it; a null BaseInfo is left out and stays null when read into a new
            // instance.
            if (instance.BaseInfo != null)
            {
                stream.WriteByte((byte)0xa);
                ms.SetLength(0);
                PlayerBaseInfo.Serialize(ms, instance.BaseInfo);
                uint length = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, length);
                // Only length bytes of the array from GetBuffer belong to BaseInfo.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            // Both scalars are written even when zero, for example WinTime 0 as 0x10 0x00.
            stream.WriteByte((byte)0x10);
            ProtocolParser.WriteUInt32(stream, instance.WinTime);
            stream.WriteByte((byte)0x18);
            // A negative PosIndex is sign-extended by the ulong cast and takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PosIndex);
            // Returns the borrowed scratch stream to the shared stack for later Serialize calls.
            ProtocolParser.Stack.Push(ms);
		}
		public static byte[] SerializeToBytes(CompeteStagePlayerInfo instance)
		{
			using(var stream = new System.IO.MemoryStream())
            {
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CompeteStagePlayerInfo instance)
		{
			// The whole message is built into an array first so its length can be written as the
			// varint prefix that DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
		}

	  
	    public PlayerBaseInfo BaseInfo { get; set; }

	  
	    public uint WinTime { get; set; }

	  
	    public int PosIndex { get; set; }
	 
	}
	
}
