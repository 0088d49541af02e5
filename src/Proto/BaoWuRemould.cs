/*
 * Converts three messages to and from the protocol buffers wire format using the SilentOrbit
 * ProtocolParser helpers: a request with two 64-bit and two 32-bit varint fields, a response
 * wrapping one nested Proto.BaoWu message, and a request holding a single bool. Each class follows
 * the same path. The public Deserialize overloads pick an end condition: end of stream, a varint
 * length prefix, or an explicit length. Each key byte then goes to a private ReadField, which
 * decodes known fields and skips unknown ones. Serialize writes every field in field-number order,
 * and SerializeLengthDelimited buffers that output so it can be prefixed with its byte count.
 */
namespace Proto
{
    /// <summary>
    /// Request with four varint fields. ReadField and Serialize map them to key bytes 8, 16, 24 and
    /// 32.
    /// </summary>
    [global::System.Serializable]
    public class BaoWuRemouldReq
    {
        /// <summary>
        /// Backing value for wire field 1. It stays 0 until key byte 8 is read, so a decoded 0 and
        /// an absent field look the same.
        /// </summary>
        private ulong _Id;
        public ulong Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private ulong _Hero;
        public ulong Hero
        {
            get { return _Hero; }
            set { _Hero = value; }
        }
    
        private uint _Kind;
        public uint Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        private uint _Attr;
        public uint Attr
        {
            get { return _Attr; }
            set { _Attr = value; }
        }

        /// <summary>
        /// Reads fields until the stream reports end of data, so it consumes everything after the
        /// current position. Use DeserializeLengthDelimited or DeserializeLength when other data
        /// follows in the same stream.
        /// </summary>
        public static BaoWuRemouldReq Deserialize(global::System.IO.Stream stream)
        {
            return Deserialize(stream, new BaoWuRemouldReq());
        }

        public static BaoWuRemouldReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            return DeserializeLengthDelimited(stream, new BaoWuRemouldReq());
        }

        public static BaoWuRemouldReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            return DeserializeLength(stream, length, new BaoWuRemouldReq());
        }

        public static BaoWuRemouldReq Deserialize(byte[] buffer)
        {
            return Deserialize(buffer, new BaoWuRemouldReq());
        }

        /// <summary>
        /// Fills the given instance rather than a new one, so fields absent from the buffer keep
        /// the values the instance already had. An empty buffer returns it unchanged.
        /// </summary>
        public static BaoWuRemouldReq Deserialize(byte[] buffer, BaoWuRemouldReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static BaoWuRemouldReq Deserialize(global::System.IO.Stream stream, BaoWuRemouldReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // -1 at a field boundary is the normal end of the message here. Any other byte
                // starts the next field.
                if (keyByte == -1)
                    break;
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static BaoWuRemouldReq DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuRemouldReq instance)
        {
            // The prefix is a varint byte count, and adding the position after it turns that count
            // into an absolute end offset. For example, prefix byte 0x08 read at position 0 leaves
            // Position at 1, so limit becomes 9 and ReadUntil stops after exactly eight body
            // bytes. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static BaoWuRemouldReq DeserializeLength(global::System.IO.Stream stream, int length, BaoWuRemouldReq instance)
        {
            // Length counts bytes from the current position, so the caller must already have
            // consumed any length prefix.
            return ReadUntil(stream, stream.Position + length, instance);
        }

        /// <summary>
        /// Stops only when Position lands exactly on limit. If the last field runs past the
        /// declared length, Position overshoots and an exception is thrown rather than reading on
        /// into whatever follows.
        /// </summary>
        private static BaoWuRemouldReq ReadUntil(global::System.IO.Stream stream, long limit, BaoWuRemouldReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the open-ended Deserialize, reaching end of stream before the limit means
                // the data is truncated, so it is an error here.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        /// <summary>
        /// Receives a key byte the caller has already read. A protobuf key is the field number
        /// times 8 plus the wire type, so 8, 16, 24 and 32 are fields 1 to 4 with varint wire type
        /// 0, matched without further decoding.
        /// </summary>
        private static void ReadField(global::System.IO.Stream stream, int keyByte, BaoWuRemouldReq instance)
        {
            switch (keyByte)
            {
                case 8:
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.Hero = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 24:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:
                    instance.Attr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
            }
            // Any other byte is treated as the start of a possibly multi-byte key. ReadKey
            // finishes decoding it so that SkipKey can step over the value by its wire type, and
            // unknown fields are passed over instead of rejected.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not valid in protobuf, so a zero here means the stream is
            // misaligned or corrupt.
            if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Writes all four fields every time, zeros included, in field order. With Id=1, Hero=2,
        /// Kind=3 and Attr=4 the output is the eight bytes 08 01 10 02 18 03 20 04.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BaoWuRemouldReq instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hero);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Attr);
        }

        public static byte[] SerializeToBytes(BaoWuRemouldReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, so the array length is the exact encoded
                // size.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array first because the varint length prefix must be written
        /// before the body. For the example above, the prefix is the single byte 08, followed by
        /// the eight body bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuRemouldReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Response whose only field, number 1, holds a nested Proto.BaoWu encoded as a
    /// length-delimited sub-message.
    /// </summary>
    [global::System.Serializable]
    public class BaoWuRemouldRes
    {
        /// <summary>
        /// Null until field 1 is read. Serialize throws if it is still null.
        /// </summary>
        private Proto.BaoWu _Info;
    
        public Proto.BaoWu Info {
            get { return _Info; }
            set { _Info = value; }
        }

        public static BaoWuRemouldRes Deserialize(global::System.IO.Stream stream)
        {
            return Deserialize(stream, new BaoWuRemouldRes());
        }

        public static BaoWuRemouldRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            return DeserializeLengthDelimited(stream, new BaoWuRemouldRes());
        }

        public static BaoWuRemouldRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            return DeserializeLength(stream, length, new BaoWuRemouldRes());
        }

        public static BaoWuRemouldRes Deserialize(byte[] buffer)
        {
            return Deserialize(buffer, new BaoWuRemouldRes());
        }

        public static BaoWuRemouldRes Deserialize(byte[] buffer, BaoWuRemouldRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static BaoWuRemouldRes Deserialize(global::System.IO.Stream stream, BaoWuRemouldRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static BaoWuRemouldRes DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuRemouldRes instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static BaoWuRemouldRes DeserializeLength(global::System.IO.Stream stream, int length, BaoWuRemouldRes instance)
        {
            return ReadUntil(stream, stream.Position + length, instance);
        }

        /// <summary>
        /// Same bounded loop as in the request type. The nested Info carries its own length prefix,
        /// so this loop only checks the outer boundary.
        /// </summary>
        private static BaoWuRemouldRes ReadUntil(global::System.IO.Stream stream, long limit, BaoWuRemouldRes instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, BaoWuRemouldRes instance)
        {
            if (keyByte == 10)
            {
                // Key byte 10 is field 1 with wire type 2. The first occurrence creates a new
                // nested object. A repeated occurrence, or an instance passed in with Info already
                // set, goes to the instance-taking overload with the existing object instead of
                // replacing it.
                if (instance.Info == null)
                    instance.Info = Proto.BaoWu.DeserializeLengthDelimited(stream);
                else
                    Proto.BaoWu.DeserializeLengthDelimited(stream, instance.Info);
                return;
            }
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, BaoWuRemouldRes instance)
        {
            // Field 1 is required, so a null Info is rejected before anything is written, leaving
            // the output stream untouched.
            if (instance.Info == null)
                throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
            // The nested message must be encoded before its length is known, so it goes into a
            // MemoryStream taken from the shared ProtocolParser.Stack pool. The stream is pushed
            // back at the end so later calls can reuse it.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(10);
            // A pooled stream may still hold bytes from an earlier use. Truncating it to zero
            // makes its Length equal the nested message size alone.
            msField.SetLength(0L);
            Proto.BaoWu.Serialize(msField, instance.Info);
            uint size = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            // GetBuffer returns the underlying array, which can be larger than the data, so only
            // the first size bytes are copied.
            stream.Write(msField.GetBuffer(), 0, (int)size);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(BaoWuRemouldRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuRemouldRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Request with one bool in wire field 1, key byte 8.
    /// </summary>
    [global::System.Serializable]
    public class GetShenYuanInfoReq
    {
        /// <summary>
        /// Defaults to false, and decoding leaves it false when field 1 is absent.
        /// </summary>
        private bool _ContiChanllge;
	    public bool ContiChanllge {
            get { return _ContiChanllge; }
            set { _ContiChanllge = value; }
        }

        public static GetShenYuanInfoReq Deserialize(global::System.IO.Stream stream)
        {
            return Deserialize(stream, new GetShenYuanInfoReq());
        }

        public static GetShenYuanInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            return DeserializeLengthDelimited(stream, new GetShenYuanInfoReq());
        }

        public static GetShenYuanInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            return DeserializeLength(stream, length, new GetShenYuanInfoReq());
        }

        public static GetShenYuanInfoReq Deserialize(byte[] buffer)
        {
            return Deserialize(buffer, new GetShenYuanInfoReq());
        }

        public static GetShenYuanInfoReq Deserialize(byte[] buffer, GetShenYuanInfoReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static GetShenYuanInfoReq Deserialize(global::System.IO.Stream stream, GetShenYuanInfoReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static GetShenYuanInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, GetShenYuanInfoReq instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static GetShenYuanInfoReq DeserializeLength(global::System.IO.Stream stream, int length, GetShenYuanInfoReq instance)
        {
            return ReadUntil(stream, stream.Position + length, instance);
        }

        private static GetShenYuanInfoReq ReadUntil(global::System.IO.Stream stream, long limit, GetShenYuanInfoReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, GetShenYuanInfoReq instance)
        {
            // Only key byte 8, field 1 as a varint, is recognized. Anything else is skipped the
            // same way as in the other types.
            if (keyByte == 8)
            {
                instance.ContiChanllge = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                return;
            }
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, GetShenYuanInfoReq instance)
        {
            // Always written, so false still produces the two bytes 08 00, and true produces 08
            // 01.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.ContiChanllge);
        }

        public static byte[] SerializeToBytes(GetShenYuanInfoReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Same buffering as the other types. The body here is always two bytes, so the prefix is
        /// 02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetShenYuanInfoReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
