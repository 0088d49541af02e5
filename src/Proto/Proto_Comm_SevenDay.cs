/*
 * Holds three message types that each convert their properties to and from the protocol buffers
 * wire format through the SilentOrbit ProtocolParser helpers. Every type has the same entry
 * points. Deserialize reads to the end of the stream, DeserializeLengthDelimited reads a varint
 * length prefix and stops exactly there, and DeserializeLength stops after a byte count the caller
 * gives. Overloads without an instance create one and forward to the overload that fills it. In
 * each type, field 1 is a SDSTATUS value carried as a 64-bit varint, followed by unsigned 32-bit
 * varint fields. Serialize writes every field unconditionally, and SerializeLengthDelimited puts
 * the length of those bytes in front.
 */
namespace Proto
{
    /// <summary>
    /// Status is field 1 (key 8) and Day is field 2 (key 16); both are varints.
    /// </summary>
    [global::System.Serializable]
    public class SevenDayLoginInfo
    {
        public SevenDayLoginInfo()
        {
        }

        #region Serialize
        /// <summary>
        /// Reads to the end of the stream into a new instance. A field absent from the input keeps
        /// its default: numeric 0 for Status and 0 for Day.
        /// </summary>
        public static SevenDayLoginInfo Deserialize(global::System.IO.Stream stream)
        {
            SevenDayLoginInfo instance = new SevenDayLoginInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static SevenDayLoginInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            SevenDayLoginInfo instance = new SevenDayLoginInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SevenDayLoginInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            SevenDayLoginInfo instance = new SevenDayLoginInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty array gives an instance with both fields at their defaults, because the first
        /// read already returns -1.
        /// </summary>
        public static SevenDayLoginInfo Deserialize(byte[] buffer)
        {
            SevenDayLoginInfo instance = new SevenDayLoginInfo();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields that are not present in buffer keep the values the given instance had before, so
        /// the message is merged over them.
        /// </summary>
        public static SevenDayLoginInfo Deserialize(byte[] buffer, SevenDayLoginInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The only exit is ReadByte returning -1, so everything left in the stream is treated as
        /// this message. A repeated field keeps its last value.
        /// </summary>
        public static SevenDayLoginInfo Deserialize(global::System.IO.Stream stream, SevenDayLoginInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        // Status is read as a 64-bit varint, and the (int) cast keeps its low 32
                        // bits before the conversion to SDSTATUS. That matches the (ulong)
                        // widening in Serialize.
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Day = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Keys other than 8 and 16 are decoded in full by ReadKey and their values
                        // are skipped, so unknown fields are ignored. Field number 0 is not valid
                        // in protocol buffers, so parsing stops with an exception.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static SevenDayLoginInfo DeserializeLengthDelimited(global::System.IO.Stream stream, SevenDayLoginInfo instance)
        {
            // The end offset is the prefix value plus the position after the prefix. For example,
            // a one-byte prefix of 4 read at offset 10 leaves Position at 11, so the loop must
            // finish at exactly 15.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Here, reaching the end of the stream before the computed end means a truncated
                // message, and it throws.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Day = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // A Position past the end means the last value ran beyond the declared length.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static SevenDayLoginInfo DeserializeLength(global::System.IO.Stream stream, int length, SevenDayLoginInfo instance)
        {
            // The byte count comes from the caller instead of from the stream. A count of 0
            // returns the instance untouched.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Day = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SevenDayLoginInfo instance)
        {
            // The item popped from the shared ProtocolParser.Stack is pushed back after the
            // writes, leaving the stack's size as it was.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            // Status is widened to 64 bits to match the ReadUInt64 used when reading. For example,
            // Status 1 and Day 2 serialize as 08 01 10 02, with each value under 128 taking one
            // byte.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Status));
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Day));
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SevenDayLoginInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SevenDayLoginInfo instance)
        {
            // The body is built first because its length must come before it. For the 4-byte body
            // above, the stream receives 04 08 01 10 02.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Properties

        public SDSTATUS Status { get; set; }

        public uint Day { get; set; }

        #endregion

    }

    /// <summary>
    /// Status is field 1, followed by three counters: BuyCount is field 2 (key 16), LimitNum is
    /// field 3 (key 24) and MyBuyCount is field 4 (key 32), all varints.
    /// </summary>
    [global::System.Serializable]
    public class SevenDayShopInfo
    {
        public SevenDayShopInfo()
        {
        }

        #region Serialize
        /// <summary>
        /// Reads until the stream ends; any counter that is not present stays 0.
        /// </summary>
        public static SevenDayShopInfo Deserialize(global::System.IO.Stream stream)
        {
            SevenDayShopInfo instance = new SevenDayShopInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static SevenDayShopInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            SevenDayShopInfo instance = new SevenDayShopInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SevenDayShopInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            SevenDayShopInfo instance = new SevenDayShopInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SevenDayShopInfo Deserialize(byte[] buffer)
        {
            SevenDayShopInfo instance = new SevenDayShopInfo();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges buffer into the given instance, so fields missing from buffer keep their previous
        /// values.
        /// </summary>
        public static SevenDayShopInfo Deserialize(byte[] buffer, SevenDayShopInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only at the end of the stream. A repeated key overwrites the earlier value, so the
        /// last occurrence wins.
        /// </summary>
        public static SevenDayShopInfo Deserialize(global::System.IO.Stream stream, SevenDayShopInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuyCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 24 is field 3 shifted left by 3 with wire type 0, and 32 is field 4 shifted
                    // the same way.
                    case 24:
                        instance.LimitNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyBuyCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // An unknown key is decoded from this byte plus any further key bytes and
                        // its value is skipped. A field number of 0 means the input is corrupt and
                        // throws.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static SevenDayShopInfo DeserializeLengthDelimited(global::System.IO.Stream stream, SevenDayShopInfo instance)
        {
            // The limit is the prefix value plus the position after the prefix, so the stream must
            // report Position.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Reaching the end of the stream before the limit throws, because the message is
                // shorter than its prefix claims.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuyCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.LimitNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyBuyCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // An overshoot means a value straddled the declared end.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static SevenDayShopInfo DeserializeLength(global::System.IO.Stream stream, int length, SevenDayShopInfo instance)
        {
            // Stops after the byte count the caller gives; a length of 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuyCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.LimitNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyBuyCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SevenDayShopInfo instance)
        {
            // The pop from the shared ProtocolParser.Stack is matched by the push at the end, so
            // the stack's size is unchanged.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // All four fields are written even when 0. For example, Status 0, BuyCount 3, LimitNum
            // 10 and MyBuyCount 1 give 08 00 10 03 18 0A 20 01, which is 8 bytes.
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Status));
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.BuyCount));
            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.LimitNum));
            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.MyBuyCount));
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SevenDayShopInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SevenDayShopInfo instance)
        {
            // Serializing into an array first gives the length that must precede the body. The
            // 8-byte example above goes out as 08 followed by those 8 bytes.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Properties

        public SDSTATUS Status { get; set; }

        public uint BuyCount { get; set; }

        public uint LimitNum { get; set; }

        public uint MyBuyCount { get; set; }

        #endregion

    }

    /// <summary>
    /// Status is field 1, followed by Id, TitleId and Value as fields 2 to 4 (keys 16, 24 and 32).
    /// The layout and reading rules are the same as SevenDayShopInfo's, with different property
    /// names.
    /// </summary>
    [global::System.Serializable]
    public class SevenDayTaskInfo
    {
        public SevenDayTaskInfo()
        {
        }

        #region Serialize
        /// <summary>
        /// Reads to the end of the stream into a new instance; missing fields stay 0.
        /// </summary>
        public static SevenDayTaskInfo Deserialize(global::System.IO.Stream stream)
        {
            SevenDayTaskInfo instance = new SevenDayTaskInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static SevenDayTaskInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            SevenDayTaskInfo instance = new SevenDayTaskInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SevenDayTaskInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            SevenDayTaskInfo instance = new SevenDayTaskInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SevenDayTaskInfo Deserialize(byte[] buffer)
        {
            SevenDayTaskInfo instance = new SevenDayTaskInfo();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance, so fields that buffer does not carry keep their earlier
        /// values.
        /// </summary>
        public static SevenDayTaskInfo Deserialize(byte[] buffer, SevenDayTaskInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only when ReadByte returns -1. Later repeats of a key overwrite earlier ones.
        /// </summary>
        public static SevenDayTaskInfo Deserialize(global::System.IO.Stream stream, SevenDayTaskInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        // Keeping the low 32 bits of the 64-bit varint undoes the (ulong) widening
                        // done by Serialize.
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TitleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Value = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key is decoded in full by ReadKey and its value skipped. Field
                        // number 0 throws because protocol buffers never uses it.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static SevenDayTaskInfo DeserializeLengthDelimited(global::System.IO.Stream stream, SevenDayTaskInfo instance)
        {
            // The end is the prefix value plus the position reached after the prefix.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // A stream that ends before the computed end holds a truncated message, so this
                // throws.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TitleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Value = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Rejects a value that ran past the declared length.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static SevenDayTaskInfo DeserializeLength(global::System.IO.Stream stream, int length, SevenDayTaskInfo instance)
        {
            // The limit comes from the caller's length instead of a prefix; the stream must report
            // Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Status = (SDSTATUS)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TitleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Value = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, SevenDayTaskInfo instance)
        {
            // The pop and the later push on the shared ProtocolParser.Stack leave its size
            // unchanged.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Every field is written, including zeros. Values of 128 or more take extra varint
            // bytes: Status 1, Id 300, TitleId 5 and Value 0 give 08 01 10 AC 02 18 05 20 00,
            // which is 9 bytes.
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Status));
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Id));
            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.TitleId));
            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Value));
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(SevenDayTaskInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, SevenDayTaskInfo instance)
        {
            // The body is serialized first so its length can be written ahead of it. The 9-byte
            // example above is preceded by the prefix 09.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Field 1 on the wire, read through a 64-bit varint and narrowed to 32 bits.
        /// </summary>
        public SDSTATUS Status { get; set; }

        public uint Id { get; set; }

        public uint TitleId { get; set; }

        public uint Value { get; set; }

        #endregion

    }

}
