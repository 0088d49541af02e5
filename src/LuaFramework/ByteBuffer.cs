/*
 * Reads a received packet body from front to back out of an in-memory stream: fixed-length byte
 * runs, big-endian 32-bit integers and UTF-8 strings whose byte length the caller supplies. Each
 * read moves the position forward.
 */
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace LuaFramework
{
    /// <summary>
    /// 字节缓冲：整数按网络字节序（大端）读取
    /// </summary>
    public class ByteBuffer
    {
        private MemoryStream stream;

        public ByteBuffer(byte[] data)
        {
            stream = new MemoryStream(data);
        }

        /// <summary>
        /// 剩余可读字节数
        /// </summary>
        public int GetReadLength()
        {
            // Bytes between the current position and the end; zero once everything is read.
            return (int)(stream.Length - stream.Position);
        }

        /// <summary>
        /// Throws EndOfStreamException when fewer than len bytes are left.
        /// </summary>
        public byte[] ReadBytesByLength(int len)
        {
            byte[] bytes = new byte[len];
            stream.ReadExactly(bytes, 0, len);
            return bytes;
        }

        public int ReadIntByByte()
        {
            // Example: bytes 00 00 01 02 give 258.
            return BinaryPrimitives.ReadInt32BigEndian(ReadBytesByLength(4));
        }

        public string ReadStringByLength(int len)
        {
            // len counts bytes, not characters.
            return Encoding.UTF8.GetString(ReadBytesByLength(len));
        }

        public void Close()
        {
            stream.Close();
        }
    }
}
