// Stand-in for the SilentOrbit protocol-buffer runtime: varints, keys and length-delimited values of the protobuf wire format.
using System;
using System.IO;
using System.Text;

namespace SilentOrbit.ProtocolBuffers
{
    public static class ProtocolParser
    {
        /// <summary>
        /// Scratch streams for nested messages; the generated Serialize methods Pop one and Push it back.
        /// </summary>
        public static MemoryStreamStack Stack = new AllocationStack();

        /// <summary>
        /// A varint: seven bits a byte, low group first, the high bit set on every byte but the last.
        /// Wider values (a negative int32 is sent as ten bytes) are cut to their low 32 bits.
        /// </summary>
        public static uint ReadUInt32(Stream stream)
        {
            return (uint)ReadUInt64(stream);
        }

        public static ulong ReadUInt64(Stream stream)
        {
            ulong value = 0;
            for (int shift = 0; shift < 70; shift += 7)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    throw new EndOfStreamException();
                value |= (ulong)(b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                    return value;
            }
            throw new ProtocolBufferException("Varint longer than ten bytes");
        }

        public static void WriteUInt32(Stream stream, uint value)
        {
            WriteUInt64(stream, value);
        }

        public static void WriteUInt64(Stream stream, ulong value)
        {
            while (value >= 0x80)
            {
                stream.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }
            stream.WriteByte((byte)value);
        }

        public static bool ReadBool(Stream stream)
        {
            return ReadUInt64(stream) != 0;
        }

        public static void WriteBool(Stream stream, bool value)
        {
            stream.WriteByte(value ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// A length-delimited value: its byte count as a varint, then the bytes.
        /// </summary>
        public static byte[] ReadBytes(Stream stream)
        {
            byte[] buffer = new byte[ReadUInt32(stream)];
            stream.ReadExactly(buffer, 0, buffer.Length);
            return buffer;
        }

        public static void WriteBytes(Stream stream, byte[] value)
        {
            WriteUInt32(stream, (uint)value.Length);
            stream.Write(value, 0, value.Length);
        }

        public static string ReadString(Stream stream)
        {
            return Encoding.UTF8.GetString(ReadBytes(stream));
        }

        /// <summary>
        /// A key is the varint field &lt;&lt; 3 | wire type; firstByte is its first byte, already read.
        /// </summary>
        public static Key ReadKey(byte firstByte, Stream stream)
        {
            uint value = firstByte;
            if (firstByte >= 0x80)
                value = (firstByte & 0x7Fu) | (ReadUInt32(stream) << 7);
            return new Key { Field = value >> 3, Type = (Wire)(value & 7) };
        }

        public static void WriteKey(Stream stream, Key key)
        {
            WriteUInt32(stream, (key.Field << 3) | (uint)key.WireType);
        }

        /// <summary>
        /// Reads past the value that follows the key.
        /// </summary>
        public static void SkipKey(Stream stream, Key key)
        {
            switch (key.WireType)
            {
                case Wire.Varint:
                    ReadUInt64(stream);
                    return;
                case Wire.Fixed64:
                    stream.ReadExactly(new byte[8], 0, 8);
                    return;
                case Wire.LengthDelimited:
                    ReadBytes(stream);
                    return;
                case Wire.Fixed32:
                    stream.ReadExactly(new byte[4], 0, 4);
                    return;
                default:
                    throw new ProtocolBufferException("Unknown wire type: " + (int)key.WireType);
            }
        }
    }

    public class Key
    {
        public uint Field { get; set; }

        public Wire WireType { get; set; }

        /// <summary>
        /// The wire type again, under the name the object initializers use.
        /// </summary>
        public Wire Type
        {
            get { return WireType; }
            set { WireType = value; }
        }
    }

    public class ProtocolBufferException : Exception
    {
        public ProtocolBufferException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Hands out a new stream on each Pop and lets pushed ones go to the garbage collector.
    /// </summary>
    public class AllocationStack : MemoryStreamStack
    {
        public MemoryStream Pop()
        {
            return new MemoryStream();
        }

        public void Push(MemoryStream stream)
        {
        }

        public void Dispose()
        {
        }
    }
}
