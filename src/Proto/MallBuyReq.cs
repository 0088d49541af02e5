/*
 * Encodes and decodes a purchase request holding two unsigned integers: Id as protobuf field 1 and
 * Num as field 2, both varints. The static Deserialize overloads share one decode loop. It matches
 * single-byte tags directly, parses any other key with ProtocolParser.ReadKey and skips unknown
 * fields. The overloads differ only in where reading stops: end of stream, a varint length prefix,
 * or a caller-given byte count. Serialize writes both fields unconditionally, and SerializeToBytes
 * and SerializeLengthDelimited wrap it to produce a byte array or a length-prefixed copy.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class MallBuyReq
	{
		public MallBuyReq()
		{
		}

        /// <summary>
        /// Reads until the stream reports end, so the stream must hold this message and nothing
        /// after it.
        /// </summary>
        public static MallBuyReq Deserialize(Stream stream)
        {
            MallBuyReq instance = new MallBuyReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static MallBuyReq DeserializeLengthDelimited(Stream stream)
        {
            MallBuyReq instance = new MallBuyReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static MallBuyReq DeserializeLength(Stream stream, int length)
        {
            MallBuyReq instance = new MallBuyReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MallBuyReq Deserialize(byte[] buffer)
        {
            MallBuyReq instance = new MallBuyReq();
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance: fields absent from the buffer keep their current
        /// values, and a field present more than once ends with the last value read.
        /// </summary>
        public static MallBuyReq Deserialize(byte[] buffer, MallBuyReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Tag 8 is field 1 with varint wire type (1 &lt;&lt; 3 | 0) and 16 is field 2 (2 &lt;&lt;
        /// 3 | 0). Reaching end of stream between fields ends decoding normally, with no check that
        /// either field was seen.
        /// </summary>
        public static MallBuyReq Deserialize(Stream stream, MallBuyReq instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 8:
                        {
                            instance.Id = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Num = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                }
                // Any other first byte starts an unknown or multi-byte key. Field number zero
                // never occurs in valid data, and any other field is skipped according to its wire
                // type, so extra fields from a sender are passed over.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static MallBuyReq DeserializeLengthDelimited(Stream stream, MallBuyReq instance)
        {
            // The varint prefix counts the message body only, so the end offset is taken after
            // reading it: a prefix of 5 read with Position then at 10 stops decoding at 15. This
            // requires a stream that reports Position.
            long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
            num += (long)stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        {
                            instance.Id = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Num = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // Position past the end means the last field ran over the declared length.
            if (stream.Position != num)
            {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static MallBuyReq DeserializeLength(Stream stream, int length, MallBuyReq instance)
        {
            // Same loop as the prefixed form, but the caller supplies the body length and no
            // prefix is read.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        {
                            instance.Id = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Num = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
            {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Both fields are always written, zeros included. Id 1 and Num 300 give 08 01 10 AC 02,
        /// since 300 takes two varint bytes.
        /// </summary>
        public static void Serialize(Stream stream, MallBuyReq instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, ((uint)instance.Id));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, ((uint)instance.Num));
            ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(MallBuyReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its length as a varint, so the 5-byte example above becomes 05 08
        /// 01 10 AC 02, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, MallBuyReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        public uint Id { get; set; }
        public uint Num { get; set; }
    }
	

}
