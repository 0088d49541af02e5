/*
 * Converts FacebookInviteRes objects to and from protocol buffer bytes, with one unsigned field,
 * Times, stored as field 1 in varint form. Every reader either builds a new instance or fills one
 * it is given, and all share one loop: read a key byte, decode the field it names, skip any field
 * it does not know. The readers differ only in where they stop: at end of stream, after a varint
 * length prefix, or after a length the caller gives. The writers emit either the bare message or
 * the message preceded by its byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
	public class FacebookInviteRes
    {
		public FacebookInviteRes()
		{
			
		}
		
		#region Properties
		
		
        public uint Times {  get; set; }
		#endregion
		
		#region Standard Serialization

        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold this one message and
        /// nothing after it, because any following bytes would be parsed as more fields.
        /// </summary>
        public static FacebookInviteRes Deserialize(Stream stream)
        {
            var instance = new FacebookInviteRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static FacebookInviteRes DeserializeLengthDelimited(Stream stream)
        {
            FacebookInviteRes instance = new FacebookInviteRes();
            FacebookInviteRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FacebookInviteRes DeserializeLength(Stream stream, int length)
        {
            FacebookInviteRes instance = new FacebookInviteRes();
            FacebookInviteRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FacebookInviteRes Deserialize(byte[] buffer)
        {
            var instance = new FacebookInviteRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance instead of a new one, so fields present in the buffer
        /// overwrite it and absent ones keep their old values.
        /// </summary>
        public static FacebookInviteRes Deserialize(byte[] buffer, FacebookInviteRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        public static FacebookInviteRes Deserialize(Stream stream, FacebookInviteRes instance)
        {
            while(true)
            {
                // ReadByte returns -1 only at end of stream, which is the normal way out of this
                // unbounded loop.
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Byte 8 is field 1 with wire type 0 (1 << 3 | 0), the one-byte key for Times.
                    // If Times repeats, the last value read is kept.
                    case 8:
                        instance.Times = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte is the first byte of a key, which ReadKey completes.
                        // Field 1 sent with a different wire type also lands here and is skipped,
                        // not read into Times.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 never appears in valid data, so it signals a misaligned
                        // or corrupt stream.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        // Skipping unknown fields lets messages that carry extra fields still
                        // decode.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static FacebookInviteRes DeserializeLengthDelimited(Stream stream, FacebookInviteRes instance)
        {
            // The varint prefix is turned into an absolute end offset, so the stream must report
            // Position. Example: a prefix of 2 read from offset 0 leaves Position at 1, which
            // gives an end of 3.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length is an error here, unlike in the
                // unbounded reader.
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Times = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // A field whose bytes cross the end offset leaves Position beyond it, and the message
            // is rejected rather than accepted as partial.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static FacebookInviteRes DeserializeLength(Stream stream, int length, FacebookInviteRes instance)
        {
            // Works like the prefixed reader, except that the caller supplies the byte count and
            // no prefix is read.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Times = ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, FacebookInviteRes instance)
        {
            var msField = ProtocolParser.Stack.Pop();

            
            // Times is written even when it is 0. Example: Times 300 gives the bytes 08 AC 02,
            // which are the key followed by the varint.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Times);


            ProtocolParser.Stack.Push(msField);
            return;
        }
        
		public static byte[] SerializeToBytes(FacebookInviteRes instance)
        {
			using (var ms = new MemoryStream())
            {
                FacebookInviteRes.Serialize(ms, instance);
				return ms.ToArray();
            }
		}

        public static void SerializeLengthDelimited(Stream stream, FacebookInviteRes instance)
        {
            // The body is built in memory first because its length must be written before it.
            // ToArray yields exactly the bytes that were written.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
	}
	
}
