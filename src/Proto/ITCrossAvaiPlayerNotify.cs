/*
 * Converts ITCrossAvaiPlayerNotify objects to and from protocol buffer bytes. The only field is a
 * repeated list of PlayerBaseInfo messages, each stored as field 1 with its own length prefix.
 * Every reader first makes sure the list exists, then loops over key bytes, appending one decoded
 * PlayerBaseInfo for each key 10 and skipping unknown fields. Readers stop at end of stream, after
 * a varint length prefix, or after a length the caller gives. The writer encodes each entry into a
 * scratch MemoryStream taken from ProtocolParser.Stack to learn its size, copies the size and the
 * bytes out, and pushes the scratch stream back afterwards.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
	public class ITCrossAvaiPlayerNotify
    {
		public ITCrossAvaiPlayerNotify()
		{
			
		}
		
		#region Properties
		
		
		/// <summary>
		/// 1
		/// </summary>
        public List<PlayerBaseInfo> BaseInfo { get; set; }
		#endregion
		
		#region Standard Serialization

        /// <summary>
        /// Reads to end of stream, so the stream must carry only this message.
        /// </summary>
        public static ITCrossAvaiPlayerNotify Deserialize(Stream stream)
        {
            var instance = new ITCrossAvaiPlayerNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static ITCrossAvaiPlayerNotify DeserializeLengthDelimited(Stream stream)
        {
            ITCrossAvaiPlayerNotify instance = new ITCrossAvaiPlayerNotify();
            ITCrossAvaiPlayerNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITCrossAvaiPlayerNotify DeserializeLength(Stream stream, int length)
        {
            ITCrossAvaiPlayerNotify instance = new ITCrossAvaiPlayerNotify();
            ITCrossAvaiPlayerNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITCrossAvaiPlayerNotify Deserialize(byte[] buffer)
        {
            var instance = new ITCrossAvaiPlayerNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Entries read from the buffer are appended to whatever list the given instance already
        /// holds, because the list is not cleared first.
        /// </summary>
        public static ITCrossAvaiPlayerNotify Deserialize(byte[] buffer, ITCrossAvaiPlayerNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static ITCrossAvaiPlayerNotify Deserialize(Stream stream, ITCrossAvaiPlayerNotify instance)
        {
			// Every reader leaves a non-null list, possibly empty, whereas a newly constructed
			// instance starts with BaseInfo null.
			if (instance.BaseInfo == null)
			    instance.BaseInfo = new List<PlayerBaseInfo>();
				
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 10:
                        // Key 10 is field 1 with wire type 2. The nested reader consumes the
                        // entry's own length prefix and body, so entries are appended in wire
                        // order.
                        instance.BaseInfo.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other keys are finished by ReadKey and skipped, which lets unknown
                        // fields pass.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field 0 is never valid, so it means the stream is out of step.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static ITCrossAvaiPlayerNotify DeserializeLengthDelimited(Stream stream, ITCrossAvaiPlayerNotify instance)
        {
			if (instance.BaseInfo == null)
			    instance.BaseInfo = new List<PlayerBaseInfo>();
				
            // The prefix becomes an absolute end offset, so the stream must report Position.
            // Example: a prefix of 10 read from offset 0 leaves Position at 1, which gives an end
            // of 11.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Data that ends before the declared end is an error.
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.BaseInfo.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // An entry whose bytes cross the end offset leaves Position past it, and the message
            // is rejected.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static ITCrossAvaiPlayerNotify DeserializeLength(Stream stream, int length, ITCrossAvaiPlayerNotify instance)
        {
			if (instance.BaseInfo == null)
			    instance.BaseInfo = new List<PlayerBaseInfo>();
				
            // The caller supplies the byte count instead of a prefix being read.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.BaseInfo.Add(PlayerBaseInfo.DeserializeLengthDelimited(stream));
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
        
        public static void Serialize(Stream stream, ITCrossAvaiPlayerNotify instance)
        {
            // A scratch stream is borrowed here for sizing nested entries and is pushed back at
            // the end.
            var msField = ProtocolParser.Stack.Pop();

            // A null list writes nothing, the same as an empty one.
            if (instance.BaseInfo != null)
            {
                foreach (var entry in instance.BaseInfo)
                {
                    stream.WriteByte(10);
                    // Each entry reuses the scratch stream, so it is emptied first; otherwise the
                    // previous entry's bytes would be counted into this one.
                    msField.SetLength(0);
                    
                    PlayerBaseInfo.Serialize(msField, entry);
                    // GetBuffer returns the backing array, which can be longer than the data, so
                    // only Length bytes are copied out.
                    byte[] buffer = msField.GetBuffer();
                    uint length = (uint)msField.Length;
                    // Example: an entry that encodes to 5 bytes is written as 0A, then 05, then
                    // those 5 bytes.
                    ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(buffer, 0, (int)length);
                }
            }


            ProtocolParser.Stack.Push(msField);
            return;
        }
        
		public static byte[] SerializeToBytes(ITCrossAvaiPlayerNotify instance)
        {
			using (var ms = new MemoryStream())
            {
                ITCrossAvaiPlayerNotify.Serialize(ms, instance);
				return ms.ToArray();
            }
		}

        public static void SerializeLengthDelimited(Stream stream, ITCrossAvaiPlayerNotify instance)
        {
            // The whole message is serialized first because its byte count has to come before it.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
	}
	
}
