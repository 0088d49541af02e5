// Stand-in for zlib.net's ZOutputStream: inflates the zlib data written to it into the stream it wraps (System.IO.Compression.ZLibStream does the work).
using System;
using System.IO;
using System.IO.Compression;

namespace zlib
{
    /// <summary>
    /// Disposing this stub leaves the wrapped stream and the inflater open, while zlib.net's Close
    /// finishes the stream and closes the one it wraps.
    /// </summary>
    public class ZOutputStream : Stream
    {
        private readonly Stream _out;
        private readonly Pending _pending = new Pending();
        private readonly ZLibStream _inflater;
        private readonly byte[] _buffer = new byte[4096];

        public ZOutputStream(Stream output)
        {
            _out = output;
            _inflater = new ZLibStream(_pending, CompressionMode.Decompress);
        }

        /// <summary>
        /// Inflates as much as the bytes written so far allow; the inflater keeps its state for the next write.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            _pending.Set(buffer, offset, count);
            int n;
            // Corrupt data throws InvalidDataException here, not zlib.net's ZStreamException.
            while ((n = _inflater.Read(_buffer, 0, _buffer.Length)) > 0)
            {
                _out.Write(_buffer, 0, n);
            }
        }

        public override void Flush()
        {
            _out.Flush();
        }

        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }

        /// <summary>
        /// The inflater's source: the part of the last write it has not read yet.
        /// </summary>
        private class Pending : Stream
        {
            private byte[] _data;
            private int _offset;
            private int _count;

            public void Set(byte[] data, int offset, int count)
            {
                _data = data;
                _offset = offset;
                _count = count;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                int n = Math.Min(count, _count);
                if (n > 0) Array.Copy(_data, _offset, buffer, offset, n);
                _offset += n;
                _count -= n;
                return n;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        }
    }
}
