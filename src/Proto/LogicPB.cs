/*
 * Defines four message types that are converted to and from the protocol buffers wire format with
 * the SilentOrbit ProtocolParser helpers. Each type has the same shape. The byte-array and stream
 * overloads of Deserialize lead into one decoding loop for each framing mode: read to end of
 * stream, read a varint length prefix and then that many bytes, or read a length the caller gives.
 * Decoding matches a field by its single tag byte, reads a varint into the matching property, and
 * passes any other tag to ReadKey and SkipKey. Serialize writes the fields in field-number order,
 * SerializeToBytes buffers that output in memory, and SerializeLengthDelimited puts the buffer's
 * length in front of it.
 */
namespace Proto
{
    /// <summary>
    /// Message with a repeated uint as field 1 and a single uint as field 2. The constructor leaves
    /// the list null, but every decoding overload allocates it first, so a decoded instance always
    /// has a list, even if it is empty.
    /// </summary>
    [global::System.Serializable]
    public class MineSweepSingleRewardRes
    {
        public MineSweepSingleRewardRes() {}
        /// <summary>
        /// Creates a new instance and decodes into it until the stream ends. The whole remaining
        /// stream must therefore be this one message; anything after it would be read as more
        /// fields.
        /// </summary>
        public static MineSweepSingleRewardRes Deserialize(global::System.IO.Stream stream)
        {
            Proto.MineSweepSingleRewardRes instance = new Proto.MineSweepSingleRewardRes();
            MineSweepSingleRewardRes.Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Creates a new instance and reads a varint byte count before the body, so several
        /// messages can follow one another in the same stream.
        /// </summary>
        public static MineSweepSingleRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            Proto.MineSweepSingleRewardRes instance = new Proto.MineSweepSingleRewardRes();
            MineSweepSingleRewardRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Use this when the framing layer already knows the body size. It reads exactly length
        /// bytes from the current position and reads no prefix.
        /// </summary>
        public static MineSweepSingleRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            Proto.MineSweepSingleRewardRes instance = new Proto.MineSweepSingleRewardRes();
            MineSweepSingleRewardRes.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream and treats the entire array as one message body, with
        /// no length prefix. The stream is disposed before the instance is returned.
        /// </summary>
        public static MineSweepSingleRewardRes Deserialize(byte[] buffer)
        {
            Proto.MineSweepSingleRewardRes instance = new Proto.MineSweepSingleRewardRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                MineSweepSingleRewardRes.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into a caller-supplied object. Repeated fields are appended to any ids it
        /// already holds, and scalar fields are overwritten only if they appear in the buffer.
        /// </summary>
        public static Proto.MineSweepSingleRewardRes Deserialize(byte[] buffer, Proto.MineSweepSingleRewardRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                MineSweepSingleRewardRes.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decode loop: each pass reads one tag byte and dispatches on it. The loop only
        /// ends cleanly at end of stream, so this overload cannot tell where one message stops and
        /// the next begins.
        /// </summary>
        public static Proto.MineSweepSingleRewardRes Deserialize(global::System.IO.Stream stream, Proto.MineSweepSingleRewardRes instance)
        {
            // Allocates the list only when missing. An existing list is kept and not cleared, so
            // decoding twice into the same instance doubles its entries.
            if (instance.HaveGetId == null)
                instance.HaveGetId = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream between fields is the normal exit here. An end of stream inside a
                // value is left to the ProtocolParser read calls.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Tag byte 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8.
                    // Each occurrence adds one element, which matches the one-tag-per-element form
                    // that Serialize writes.
                    case 8:
                        instance.HaveGetId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    // Tag byte 16 is field 2, varint: (2 << 3) | 0 = 16. If the field appears more
                    // than once, the last value read wins.
                    case 16:
                        instance.MyScore = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other tag, including a multi-byte tag for field numbers of 16 and
                        // above, or field 1 or 2 sent with a different wire type, is decoded in
                        // full from this first byte plus any following bytes. For example, a
                        // packed list under tag byte 10 (field 1, length-delimited) arrives here
                        // and is skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protocol buffers. A zero here means the
                        // reader is misaligned, so it throws instead of skipping data it cannot
                        // size.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // Uses the key's wire type to step over the value, so unknown fields from
                        // a newer schema do not stop decoding.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static Proto.MineSweepSingleRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.MineSweepSingleRewardRes instance)
        {
            if (instance.HaveGetId == null)
                instance.HaveGetId = new global::System.Collections.Generic.List<uint>();
            // Reads the varint body length that SerializeLengthDelimited writes before the
            // message. The stream must support Position, because the end is tracked as an absolute
            // offset.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The limit is measured from the position after the prefix. For example, at offset 0
            // the bytes 06 08 01 08 02 10 05 give length 6, Position 1 and limit 7.
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message. Going beyond it means a field
                    // value spanned the declared boundary, so the data is rejected instead of
                    // reading into the next message.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes before the declared length is
                // reached is an error here.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.HaveGetId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.MyScore = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static Proto.MineSweepSingleRewardRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.MineSweepSingleRewardRes instance)
        {
            if (instance.HaveGetId == null)
                instance.HaveGetId = new global::System.Collections.Generic.List<uint>();
            // Same bounded loop as the length-delimited form, but the byte count comes from the
            // caller, so the stream is positioned at the first tag byte.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.HaveGetId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.MyScore = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field order with no defaults omitted, so MyScore is written
        /// even when it is zero. For example, HaveGetId [1, 2] and MyScore 5 produce 08 01 08 02 10
        /// 05.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, Proto.MineSweepSingleRewardRes instance)
        {
            // Takes an item from the parser's shared Stack and pushes it back after the fields are
            // written, leaving the stack as it was when the method returns normally.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.HaveGetId != null)
            {
                // Each element gets its own tag byte 8, the unpacked encoding that the decoding
                // loops read one value at a time. A null list writes nothing for field 1, and an
                // empty list does the same.
                foreach (uint element in instance.HaveGetId)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
                }
            }
            // A score of 300 is written as 16, 0xAC, 0x02: the low seven bits 44 with the
            // continuation bit set, then 300 >> 7 = 2.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyScore);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// Serializes into a growable MemoryStream and copies its contents out, producing the bare
        /// body with no length prefix. The Deserialize(byte[]) overload reads exactly this form.
        /// </summary>
        public static byte[] SerializeToBytes(Proto.MineSweepSingleRewardRes instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Proto.MineSweepSingleRewardRes.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// The whole body is encoded to a byte array first because its length must be known and
        /// written as a varint before it. A 6-byte body is written as 06 followed by those six
        /// bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.MineSweepSingleRewardRes instance)
        {
            byte[] data = Proto.MineSweepSingleRewardRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 已经领过的Id (Index)
        /// </summary>
        public System.Collections.Generic.List<uint> HaveGetId { get; set; }
        /// <summary>
        /// Field 2. It is read and written as an unsigned varint, so its encoded size grows with
        /// the value, from 1 to 5 bytes.
        /// </summary>
        public uint MyScore { get; set; }
    }

}
namespace Proto
{
    /// <summary>
    /// Request message with a repeated 64-bit unsigned field 1 and a 32-bit unsigned field 2. As in
    /// the other list-holding message, decoding allocates the list when it is null, and serializing
    /// skips it in that case.
    /// </summary>
    [global::System.Serializable]
    public class HeroTransReq
    {
        public HeroTransReq() {}
        public static HeroTransReq Deserialize(global::System.IO.Stream stream)
        {
            Proto.HeroTransReq instance = new Proto.HeroTransReq();
            HeroTransReq.Deserialize(stream, instance);
            return instance;
        }
        public static HeroTransReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            Proto.HeroTransReq instance = new Proto.HeroTransReq();
            HeroTransReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static HeroTransReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            Proto.HeroTransReq instance = new Proto.HeroTransReq();
            HeroTransReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static HeroTransReq Deserialize(byte[] buffer)
        {
            Proto.HeroTransReq instance = new Proto.HeroTransReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                HeroTransReq.Deserialize(ms, instance);
            return instance;
        }
        public static Proto.HeroTransReq Deserialize(byte[] buffer, Proto.HeroTransReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                HeroTransReq.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decode that reads until end of stream. The ulong list gains one entry per
        /// field-1 tag, and ToId takes the last field-2 value seen.
        /// </summary>
        public static Proto.HeroTransReq Deserialize(global::System.IO.Stream stream, Proto.HeroTransReq instance)
        {
            // Allocated here so that the Add calls below always have a list, even when the
            // instance came from the caller with the property unset.
            if (instance.OldId == null)
                instance.OldId = new global::System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Field 1 values are read as 64-bit varints, so each can take up to 10 bytes
                    // on the wire, while field 2 is limited to 32 bits.
                    case 8:
                        instance.OldId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Tag 16 is field 2, varint. A message without this tag leaves ToId at its
                    // current value, which is 0 on a new instance.
                    case 16:
                        instance.ToId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static Proto.HeroTransReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.HeroTransReq instance)
        {
            if (instance.OldId == null)
                instance.OldId = new global::System.Collections.Generic.List<ulong>();
            // The prefix is read as a 32-bit varint and widened to long before the position is
            // added, so the sum of a large length and a large offset does not overflow.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.OldId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.ToId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static Proto.HeroTransReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.HeroTransReq instance)
        {
            if (instance.OldId == null)
                instance.OldId = new global::System.Collections.Generic.List<ulong>();
            // The caller-supplied int is added to the current Position. A negative length makes
            // the limit fall behind the position, so the first check fails and throws at once.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.OldId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.ToId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes every OldId element with tag 8 and a 64-bit varint, then always writes ToId with
        /// tag 16. For example, OldId [7] and ToId 3 produce 08 07 10 03.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, Proto.HeroTransReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.OldId != null)
            {
                // Elements are written in list order, and decoding appends them in stream order,
                // so a round trip keeps their order.
                foreach (ulong element in instance.OldId)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
                }
            }
            // ToId is written even when it is zero, so the decoded message always contains field
            // 2.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ToId);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(Proto.HeroTransReq instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Proto.HeroTransReq.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// The body has to be fully buffered first because a varint length prefix cannot be written
        /// until the size is known.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.HeroTransReq instance)
        {
            byte[] data = Proto.HeroTransReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Field 1. After any decoding overload this is never null, but code that builds the
        /// message must assign it or Serialize will omit the field.
        /// </summary>
        public System.Collections.Generic.List<ulong> OldId { get; set; }
        /// <summary>
        /// Field 2, a 32-bit unsigned value that is always serialized.
        /// </summary>
        public uint ToId { get; set; }
    }

}
namespace Proto
{
    /// <summary>
    /// Request message with one unsigned varint, field 1. It has no list, so decoding needs no
    /// setup and only overwrites Country when the tag appears.
    /// </summary>
    [global::System.Serializable]
    public class CrossArenaSelectCountryReq
    {
        public CrossArenaSelectCountryReq() {}
        public static CrossArenaSelectCountryReq Deserialize(global::System.IO.Stream stream)
        {
            Proto.CrossArenaSelectCountryReq instance = new Proto.CrossArenaSelectCountryReq();
            CrossArenaSelectCountryReq.Deserialize(stream, instance);
            return instance;
        }
        public static CrossArenaSelectCountryReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            Proto.CrossArenaSelectCountryReq instance = new Proto.CrossArenaSelectCountryReq();
            CrossArenaSelectCountryReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CrossArenaSelectCountryReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            Proto.CrossArenaSelectCountryReq instance = new Proto.CrossArenaSelectCountryReq();
            CrossArenaSelectCountryReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CrossArenaSelectCountryReq Deserialize(byte[] buffer)
        {
            Proto.CrossArenaSelectCountryReq instance = new Proto.CrossArenaSelectCountryReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CrossArenaSelectCountryReq.Deserialize(ms, instance);
            return instance;
        }
        public static Proto.CrossArenaSelectCountryReq Deserialize(byte[] buffer, Proto.CrossArenaSelectCountryReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CrossArenaSelectCountryReq.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until end of stream. Country keeps its prior value if no field-1 tag is present,
        /// which is 0 on an instance made by the constructor.
        /// </summary>
        public static Proto.CrossArenaSelectCountryReq Deserialize(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Tag byte 8 is field 1, varint. Repeated occurrences overwrite one another,
                    // so the last one read is kept.
                    case 8:
                        instance.Country = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static Proto.CrossArenaSelectCountryReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryReq instance)
        {
            // The prefix gives the body length. For example, bytes 02 08 05 read from offset 0
            // give limit 3, and Country becomes 5.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Country = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static Proto.CrossArenaSelectCountryReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.CrossArenaSelectCountryReq instance)
        {
            // Reads exactly length bytes from the current Position. A length of 0 ends immediately
            // and leaves Country unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Country = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Always emits exactly one field, so a Country of 0 still produces the two bytes 08 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Tag byte 8 is (1 << 3) | 0, which marks field 1 as a varint and matches the case in
            // the decoding loops.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Country);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(Proto.CrossArenaSelectCountryReq instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Proto.CrossArenaSelectCountryReq.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryReq instance)
        {
            byte[] data = Proto.CrossArenaSelectCountryReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Field 1, carried as an unsigned 32-bit varint.
        /// </summary>
        public uint Country { get; set; }
    }

}
namespace Proto
{
    /// <summary>
    /// Response message with one boolean, field 1, carried as a varint. Decoding reads it with
    /// ReadBool, and Serialize writes it with WriteBool after tag byte 8.
    /// </summary>
    [global::System.Serializable]
    public class CrossArenaSelectCountryRes
    {
        public CrossArenaSelectCountryRes() {}
        public static CrossArenaSelectCountryRes Deserialize(global::System.IO.Stream stream)
        {
            Proto.CrossArenaSelectCountryRes instance = new Proto.CrossArenaSelectCountryRes();
            CrossArenaSelectCountryRes.Deserialize(stream, instance);
            return instance;
        }
        public static CrossArenaSelectCountryRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            Proto.CrossArenaSelectCountryRes instance = new Proto.CrossArenaSelectCountryRes();
            CrossArenaSelectCountryRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CrossArenaSelectCountryRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            Proto.CrossArenaSelectCountryRes instance = new Proto.CrossArenaSelectCountryRes();
            CrossArenaSelectCountryRes.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CrossArenaSelectCountryRes Deserialize(byte[] buffer)
        {
            Proto.CrossArenaSelectCountryRes instance = new Proto.CrossArenaSelectCountryRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CrossArenaSelectCountryRes.Deserialize(ms, instance);
            return instance;
        }
        public static Proto.CrossArenaSelectCountryRes Deserialize(byte[] buffer, Proto.CrossArenaSelectCountryRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CrossArenaSelectCountryRes.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decode. Result stays false on a new instance unless a field-1 tag is read, so
        /// an empty buffer decodes to false.
        /// </summary>
        public static Proto.CrossArenaSelectCountryRes Deserialize(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // The boolean shares tag byte 8 with the uint fields of the other messages
                    // because wire type 0 covers both integers and booleans.
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static Proto.CrossArenaSelectCountryRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryRes instance)
        {
            // Bounded by the varint prefix. For example, 02 08 01 gives a limit two bytes past the
            // prefix and sets Result to true.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static Proto.CrossArenaSelectCountryRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.CrossArenaSelectCountryRes instance)
        {
            // Bounded by the caller's length, which must cover the whole body. A length shorter
            // than the tag and its value makes the read overshoot and throws "Read past max
            // limit".
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes Result unconditionally, so false is sent as 08 00 and true as 08 01, instead of
        /// an empty body for false.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Field 1, varint wire type, read back by the case for tag byte 8 in each decoding
            // loop.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Result);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(Proto.CrossArenaSelectCountryRes instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Proto.CrossArenaSelectCountryRes.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CrossArenaSelectCountryRes instance)
        {
            byte[] data = Proto.CrossArenaSelectCountryRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Field 1. It is false on a new instance and stays false after decoding unless the message
        /// carries the field.
        /// </summary>
        public bool Result { get; set; }
    }

}
