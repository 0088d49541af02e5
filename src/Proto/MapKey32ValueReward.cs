/*
 * Converts MapKey32ValueReward objects to and from protocol buffer bytes: a uint Key as varint
 * field 1 and a repeated list of Reward messages as length-delimited field 2. Readers make sure
 * the Value list exists, then loop over key bytes, storing Key, appending each decoded Reward and
 * skipping unknown fields. They stop at end of stream, after a varint length prefix, or after a
 * length the caller gives. The writer always emits Key, then encodes each Reward into a scratch
 * stream from ProtocolParser.Stack to learn its size before copying it out.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
	public class MapKey32ValueReward
    {
		public MapKey32ValueReward()
		{
			
		}
		
		#region Properties
		
		
		/// <summary>
		/// 1
		/// </summary>
        public uint Key {  get; set; }

		
		/// <summary>
		/// 2
		/// </summary>
        public List<Reward> Value { get; set; }
		#endregion
		
		#region Standard Serialization

        /// <summary>
        /// Reads until end of stream, so the stream must hold only this message.
        /// </summary>
        public static MapKey32ValueReward Deserialize(Stream stream)
        {
            var instance = new MapKey32ValueReward();
            Deserialize(stream, instance);
            return instance;
        }

        public static MapKey32ValueReward DeserializeLengthDelimited(Stream stream)
        {
            MapKey32ValueReward instance = new MapKey32ValueReward();
            MapKey32ValueReward.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MapKey32ValueReward DeserializeLength(Stream stream, int length)
        {
            MapKey32ValueReward instance = new MapKey32ValueReward();
            MapKey32ValueReward.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MapKey32ValueReward Deserialize(byte[] buffer)
        {
            var instance = new MapKey32ValueReward();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With an existing instance, Key is overwritten only if it is present, and decoded Rewards
        /// are appended to the list the instance already has.
        /// </summary>
        public static MapKey32ValueReward Deserialize(byte[] buffer, MapKey32ValueReward instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static MapKey32ValueReward Deserialize(Stream stream, MapKey32ValueReward instance)
        {
			// Readers always leave Value non-null, possibly empty, while a newly constructed
			// instance has it null.
			if (instance.Value == null)
			    instance.Value = new List<Reward>();
				
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). If it repeats, the last
                    // value wins.
                    case 8:
                        instance.Key = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // Key byte 18 is field 2 with wire type 2 (2 << 3 | 2). Reward's reader
                        // consumes the length prefix and the body, and entries stay in wire order.
                        instance.Value.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other keys, including fields 1 or 2 with a different wire type, are
                        // completed by ReadKey and skipped.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field 0 never appears in valid data, so it means the reader is
                        // misaligned.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static MapKey32ValueReward DeserializeLengthDelimited(Stream stream, MapKey32ValueReward instance)
        {
			if (instance.Value == null)
			    instance.Value = new List<Reward>();
				
            // The prefix becomes an absolute end offset, which requires a stream that reports
            // Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the declared end is an error.
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Key = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Value.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // A Reward that runs past the end offset leaves Position beyond it, and the message is
            // rejected.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static MapKey32ValueReward DeserializeLength(Stream stream, int length, MapKey32ValueReward instance)
        {
			if (instance.Value == null)
			    instance.Value = new List<Reward>();
				
            // The caller gives the byte count, and no prefix is read.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Key = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Value.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != endPosition)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }
        
        public static void Serialize(Stream stream, MapKey32ValueReward instance)
        {
            // A scratch stream is borrowed for sizing the nested Rewards and is pushed back at the
            // end.
            var msField = ProtocolParser.Stack.Pop();

            
            // Key is written even when it is 0. Example: Key 5 gives the bytes 08 05.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Key);

            // A null list and an empty list both write no field 2 entries.
            if (instance.Value != null)
            {
                foreach (var entry in instance.Value)
                {
                    stream.WriteByte(18);
                    // The scratch stream is emptied for each entry so that one Reward's bytes do
                    // not add to the next.
                    msField.SetLength(0);
                    
                    Reward.Serialize(msField, entry);
                    // GetBuffer exposes the backing array, which may be larger than the data, so
                    // only Length bytes are written.
                    byte[] buffer = msField.GetBuffer();
                    uint length = (uint)msField.Length;
                    // Example: a Reward that encodes to 3 bytes, after Key 5, gives 08 05 12 03
                    // followed by those three bytes.
                    ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(buffer, 0, (int)length);
                }
            }


            ProtocolParser.Stack.Push(msField);
            return;
        }
        
		public static byte[] SerializeToBytes(MapKey32ValueReward instance)
        {
			using (var ms = new MemoryStream())
            {
                MapKey32ValueReward.Serialize(ms, instance);
				return ms.ToArray();
            }
		}

        public static void SerializeLengthDelimited(Stream stream, MapKey32ValueReward instance)
        {
            // Serializing to an array first gives the byte count that must precede the body.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
	}
	
}
