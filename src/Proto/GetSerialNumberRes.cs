/*
 * Converts GetSerialNumberRes objects to and from protocol buffer bytes, where Code is field 1 and
 * ResultInfo is field 2, both length-delimited UTF-8 strings. Readers fill a new or given instance
 * by looping over key bytes, storing the two known strings and skipping everything else. They stop
 * at end of stream, at the end of a varint length prefix, or at a length the caller gives. Writers
 * leave out null strings, so when the bytes are read back into a fresh instance, a null property
 * comes back null because its field was never written.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
	public class GetSerialNumberRes
    {
		public GetSerialNumberRes()
		{
			
		}
		
		#region Properties
		
		
        public string Code {  get; set; }

		
        public string ResultInfo {  get; set; }
		#endregion
		
		#region Standard Serialization

        /// <summary>
        /// Reads to end of stream, so the stream must hold this message alone.
        /// </summary>
        public static GetSerialNumberRes Deserialize(Stream stream)
        {
            var instance = new GetSerialNumberRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static GetSerialNumberRes DeserializeLengthDelimited(Stream stream)
        {
            GetSerialNumberRes instance = new GetSerialNumberRes();
            GetSerialNumberRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GetSerialNumberRes DeserializeLength(Stream stream, int length)
        {
            GetSerialNumberRes instance = new GetSerialNumberRes();
            GetSerialNumberRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GetSerialNumberRes Deserialize(byte[] buffer)
        {
            var instance = new GetSerialNumberRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When filling an existing instance, only fields present in the buffer are overwritten,
        /// and a string absent from the data keeps its prior value.
        /// </summary>
        public static GetSerialNumberRes Deserialize(byte[] buffer, GetSerialNumberRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static GetSerialNumberRes Deserialize(Stream stream, GetSerialNumberRes instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                // Keys 10 and 18 are fields 1 and 2 with wire type 2 (field << 3 | 2), the
                // one-byte forms that the writer below produces.
                switch (keyByte)
                {
                    case 10:
                        // ReadString reads a varint byte count and then that many bytes as text.
                        // If a field repeats, the last copy wins.
                        instance.Code = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.ResultInfo = ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Every other key, including fields 1 or 2 with an unexpected wire type,
                        // is completed by ReadKey and skipped, so extra fields from a sender do
                        // not stop decoding.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field 0 cannot occur in valid data, so it means the reader has lost its
                        // place.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GetSerialNumberRes DeserializeLengthDelimited(Stream stream, GetSerialNumberRes instance)
        {
            // The prefix becomes an absolute end offset, so the stream must report Position. A
            // prefix of 0 reads nothing and leaves both strings untouched.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Data that ends before the declared end is an error here, unlike in the unbounded
                // reader.
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Code = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.ResultInfo = ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // A string that runs past the end offset leaves Position beyond it, and the message is
            // rejected.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static GetSerialNumberRes DeserializeLength(Stream stream, int length, GetSerialNumberRes instance)
        {
            // The caller gives the byte count directly instead of a prefix being read.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.Code = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.ResultInfo = ProtocolParser.ReadString(stream);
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
        
        public static void Serialize(Stream stream, GetSerialNumberRes instance)
        {
            var msField = ProtocolParser.Stack.Pop();

            
            // An empty string is still written, as key 10 followed by length 0, so it stays
            // distinct from null. Example: Code "AB" gives the bytes 0A 02 41 42.
            if (instance.Code != null)
            {
                stream.WriteByte(10);
                // The length written is the UTF-8 byte count, not the character count, so
                // non-ASCII text takes more than one byte per character.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Code));
            }

            if (instance.ResultInfo != null)
            {
                stream.WriteByte(18);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ResultInfo));
            }


            ProtocolParser.Stack.Push(msField);
            return;
        }
        
		public static byte[] SerializeToBytes(GetSerialNumberRes instance)
        {
			using (var ms = new MemoryStream())
            {
                GetSerialNumberRes.Serialize(ms, instance);
				return ms.ToArray();
            }
		}

        public static void SerializeLengthDelimited(Stream stream, GetSerialNumberRes instance)
        {
            // Serializing to an array first gives the length that must precede the body.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
	}
	
}
