/*
 * Defines a message with no fields, together with its protocol buffer readers and writers. The
 * readers skip every key they meet, so a non-empty payload still produces an empty instance, and
 * the writer emits nothing. The reader framings match the other messages: read to the end of the
 * stream, read behind a varint length prefix, or read over a length the caller gives.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanDajiangReq
    {
        public ZhuanPanDajiangReq() {}
        
        /// <summary>
        /// Reads until the end of the stream, discarding whatever fields are present.
        /// </summary>
        public static global::Proto.ZhuanPanDajiangReq Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.ZhuanPanDajiangReq instance = new global::Proto.ZhuanPanDajiangReq();
            Deserialize(stream, instance);
            return instance;
        }

		public static global::Proto.ZhuanPanDajiangReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::Proto.ZhuanPanDajiangReq instance = new global::Proto.ZhuanPanDajiangReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::Proto.ZhuanPanDajiangReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::Proto.ZhuanPanDajiangReq instance = new global::Proto.ZhuanPanDajiangReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}


        /// <summary>
        /// Any bytes in buffer are checked for valid keys and then skipped. The returned instance
        /// carries nothing from them.
        /// </summary>
        public static global::Proto.ZhuanPanDajiangReq Deserialize(byte[] buffer)
        {
            global::Proto.ZhuanPanDajiangReq instance = new global::Proto.ZhuanPanDajiangReq();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::Proto.ZhuanPanDajiangReq Deserialize(byte[] buffer, global::Proto.ZhuanPanDajiangReq instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With no known fields, every key goes to the default branch, and the loop ends only when
        /// ReadByte returns -1.
        /// </summary>
        public static global::Proto.ZhuanPanDajiangReq Deserialize(global::System.IO.Stream stream, global::Proto.ZhuanPanDajiangReq instance)
        {
            while (true)
            { 
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        return instance;
                    default:
						// ReadKey decodes the full key starting from this byte, and SkipKey steps
						// over its value, whatever its wire type. A field number of 0 is invalid
						// on the wire and aborts the read.
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
            
        }

		public static global::Proto.ZhuanPanDajiangReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.ZhuanPanDajiangReq instance)
		{
			// endPosition is computed after the varint prefix has been read. A prefix of 0 makes
			// the loop exit on its first check.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			long endPosition = limit + stream.Position;
            while(true)
            { 
                // Stopping exactly at endPosition is a clean end. Overshooting means a skipped
                // value was longer than the declared length.
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
						// A stream that ends before endPosition means the message is truncated.
						throw new System.IO.EndOfStreamException();
                    default:
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }

            return instance;
        }

		public static global::Proto.ZhuanPanDajiangReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.ZhuanPanDajiangReq instance)
		{
			// Bounded by the caller's length. A length of 0, which matches what this message's
			// writer produces, returns immediately. Reading Position needs a stream that supports
			// it.
			long endPosition = stream.Position + length;
            while(true)
            { 
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new pb.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1:
						throw new System.IO.EndOfStreamException();
                    default:
						var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						pb.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }

            return instance;
        }


        /// <summary>
        /// There are no fields to write, so nothing reaches stream. The scratch stream is popped
        /// and pushed straight back, leaving ProtocolParser.Stack as it was.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.ZhuanPanDajiangReq instance)
        {
            var msField = pb.ProtocolParser.Stack.Pop();
            pb.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Always returns an empty array, since Serialize writes no bytes.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.ZhuanPanDajiangReq instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes only the length prefix, varint 0, as a single zero byte.
        /// DeserializeLengthDelimited reads that back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.ZhuanPanDajiangReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}

#endregion
