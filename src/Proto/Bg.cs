/*
 * Defines five message classes (BgRegNotify, BgLeaveNotify, BgBtlLeaveNotify, BgEnterReq and
 * BgCheckRes) that convert between objects and protocol-buffer wire bytes using the SilentOrbit
 * ProtocolParser. In each class, the convenience Deserialize overloads create an instance and hand
 * it to a fill-in-place reader. There are three such readers, and they differ only in how they
 * find the end of the message: end of stream, a varint length prefix, or a length the caller
 * supplies. Serialize writes every field, and SerializeToBytes and SerializeLengthDelimited are
 * built on top of it. Output from SerializeLengthDelimited must be read back with
 * DeserializeLengthDelimited, while plain Serialize output must be read to end of stream or with a
 * known length. Each Serialize call briefly borrows from the parser's shared Stack.
 */
namespace Proto
{
    #region Messages
    /// <summary>
    /// Holds a two-field message: RegStamp is field 1 and Status is field 2, both varint-encoded.
    /// The Serializable attribute concerns .NET runtime serialization only; the protobuf encoding
    /// comes solely from the static methods below.
    /// </summary>
    [global::System.Serializable]
    public class BgRegNotify
    {
        public BgRegNotify()
        {
        }

        /// <summary>
        /// Allocates a fresh instance and reads the stream to its end, so it suits a stream that
        /// holds exactly one message; any bytes after the message would be parsed as more fields of
        /// it.
        /// </summary>
        public static BgRegNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new BgRegNotify();
            BgRegNotify.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body, as SerializeLengthDelimited writes it. It
        /// stops after that many bytes and leaves the stream positioned at whatever follows, so
        /// several messages can be read back to back.
        /// </summary>
        public static BgRegNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BgRegNotify instance = new BgRegNotify();
            BgRegNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For a body whose size the caller already knows, for example from an outer frame header;
        /// the stream must support Position.
        /// </summary>
        public static BgRegNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BgRegNotify instance = new BgRegNotify();
            BgRegNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream and parses to its end; a null array makes the
        /// MemoryStream constructor throw ArgumentNullException before any parsing.
        /// </summary>
        public static BgRegNotify Deserialize(byte[] buffer)
        {
            BgRegNotify instance = new BgRegNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgRegNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance instead of a new one. Fields absent from the buffer
        /// keep whatever values the instance already held, so a reused object can carry RegStamp or
        /// Status over from an earlier message.
        /// </summary>
        public static BgRegNotify Deserialize(byte[] buffer, BgRegNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgRegNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses tag and value pairs until ReadByte returns -1; an empty stream returns the
        /// instance unchanged. A field that appears twice is assigned twice, so the last occurrence
        /// wins.
        /// </summary>
        public static BgRegNotify Deserialize(global::System.IO.Stream stream, BgRegNotify instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                // Single-byte tags are matched directly. A tag is the field number shifted left
                // three bits, ORed with the wire type, so 8 is field 1 as a varint and 16 is field
                // 2 as a varint. Any other tag, including field 1 or 2 sent with another wire
                // type, falls to the default branch.
                switch (t)
                {
                    case 8:
                        instance.RegStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        // The 64-bit value is cast to BGSTATUS without checking that it names a
                        // defined member, so an unrecognised status number is stored as it came.
                        instance.Status = (global::Proto.BGSTATUS) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // ReadKey receives the tag byte that was already consumed and reads any
                        // continuation bytes itself. This is how tags of two or more bytes, for
                        // field numbers 16 and above, are decoded.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        // Field number zero never occurs in valid data and usually means the
                        // reader has lost its place in the bytes, so parsing stops instead of
                        // guessing how much to skip.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey discards the value according to its wire type, which lets older
                        // readers accept messages that carry fields they do not know.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgRegNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgRegNotify instance)
        {
            // The prefix is read first and the limit is computed afterwards, so the limit counts
            // from the first body byte. Example: prefix 05 read at position 10 leaves Position at
            // 11 and sets limit to 16. Position must be supported by the stream.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The bound is checked only before each tag, not inside a field read, so a value
                // that straddles the limit is read in full and the overrun is reported on the next
                // pass. Example: limit 2 over bytes 08 AC 02 stores 300 in RegStamp, reaches
                // position 3 and then throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Running out of data inside the announced length is treated as an error here,
                // unlike the unbounded reader, where end of stream is the normal finish.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.RegStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Status = (global::Proto.BGSTATUS) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgRegNotify DeserializeLength(global::System.IO.Stream stream, int length, BgRegNotify instance)
        {
            // A length of 0 sets the limit to the current position, so the loop ends at once and
            // the instance is returned untouched. A negative length puts the limit behind
            // Position, so the first check throws.
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.RegStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Status = (global::Proto.BGSTATUS) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
        /// Writes both fields unconditionally, even at their defaults, so zero RegStamp and zero
        /// Status still produce the four bytes 08 00 10 00. Example: RegStamp 300 and Status 1 give
        /// 08 AC 02 10 01, because 300 as a varint is AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BgRegNotify instance)
        {
            // Pops a buffer from the parser's shared Stack and pushes it back after the writes, so
            // each call leaves the stack as it found it when the writes succeed.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RegStamp);
            stream.WriteByte((byte)16);
            // The enum is widened to ulong before encoding, matching the ReadUInt64 and cast used
            // when reading.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Status);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a new growable MemoryStream and copies its contents out with ToArray;
        /// the result carries no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(BgRegNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                BgRegNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the whole message first, because its byte count must be written as a varint
        /// before the body. For the five-byte example above, the stream receives 05 08 AC 02 10 01.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgRegNotify instance)
        {
            byte[] data = BgRegNotify.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Properties

        public uint RegStamp { get; set; }

        public BGSTATUS Status { get; set; }

        #endregion
    }
    #endregion
    #region Messages
    /// <summary>
    /// One-field message: PlayerId is field 1, encoded as an unsigned 64-bit varint.
    /// </summary>
    [global::System.Serializable]
    public class BgLeaveNotify
    {
        public BgLeaveNotify()
        {
        }

        /// <summary>
        /// Reads to end of stream, so the stream must end where this message ends; bytes after it
        /// would be parsed as more fields.
        /// </summary>
        public static BgLeaveNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new BgLeaveNotify();
            BgLeaveNotify.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count and then exactly that many body bytes, so messages framed this
        /// way can sit one after another on a single stream.
        /// </summary>
        public static BgLeaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BgLeaveNotify instance = new BgLeaveNotify();
            BgLeaveNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static BgLeaveNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BgLeaveNotify instance = new BgLeaveNotify();
            BgLeaveNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Convenience form that parses a whole array into a new instance; every byte of the array
        /// belongs to the message.
        /// </summary>
        public static BgLeaveNotify Deserialize(byte[] buffer)
        {
            BgLeaveNotify instance = new BgLeaveNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgLeaveNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given instance, so PlayerId keeps its previous value if the buffer has no
        /// field 1.
        /// </summary>
        public static BgLeaveNotify Deserialize(byte[] buffer, BgLeaveNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgLeaveNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Only tag 8 is recognised and everything else is skipped. Example: bytes 08 05 18 07 set
        /// PlayerId to 5 and then skip field 3, because 0x18 is 3 shifted left three bits with wire
        /// type 0.
        /// </summary>
        public static BgLeaveNotify Deserialize(global::System.IO.Stream stream, BgLeaveNotify instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgLeaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgLeaveNotify instance)
        {
            // The prefix is decoded as a 32-bit unsigned value and then held in a long, so adding
            // Position cannot overflow even for a prefix near uint.MaxValue.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly is the only clean exit; ending beyond it means a
                // field's value ran past the declared body and is reported as an error.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
        /// The limit is measured from the stream's current Position, so the caller must position
        /// the stream on the first body byte before calling.
        /// </summary>
        public static BgLeaveNotify DeserializeLength(global::System.IO.Stream stream, int length, BgLeaveNotify instance)
        {
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
        /// Always writes tag 8 and then PlayerId. Values up to 127 take one byte and ulong.MaxValue
        /// takes ten, so the message is between 2 and 11 bytes long.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BgLeaveNotify instance)
        {
            // Takes a pooled buffer from the parser's shared Stack and returns it before leaving;
            // each Serialize in this namespace follows the same pop and push pair.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Returns the raw body only; use SerializeLengthDelimited when the receiver needs to find
        /// where the message ends.
        /// </summary>
        public static byte[] SerializeToBytes(BgLeaveNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                BgLeaveNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Example: PlayerId 5 serializes to 08 05, so the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgLeaveNotify instance)
        {
            byte[] data = BgLeaveNotify.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Properties

        public ulong PlayerId { get; set; }

        #endregion
    }
    #endregion
    #region Messages
    /// <summary>
    /// Same layout as BgLeaveNotify, with PlayerId as field 1 and a 64-bit varint. The two classes
    /// produce identical bytes for the same PlayerId, so which type a message is has to be known
    /// from outside the bytes.
    /// </summary>
    [global::System.Serializable]
    public class BgBtlLeaveNotify
    {
        public BgBtlLeaveNotify()
        {
        }

        /// <summary>
        /// Parses to end of stream into a new instance; an empty stream gives PlayerId 0.
        /// </summary>
        public static BgBtlLeaveNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new BgBtlLeaveNotify();
            BgBtlLeaveNotify.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads one length-prefixed message and stops at its end, so the next message on the
        /// stream can be read afterwards.
        /// </summary>
        public static BgBtlLeaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BgBtlLeaveNotify instance = new BgBtlLeaveNotify();
            BgBtlLeaveNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Takes the body size from the caller instead of from a prefix; a length of 0 returns an
        /// instance with PlayerId 0.
        /// </summary>
        public static BgBtlLeaveNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BgBtlLeaveNotify instance = new BgBtlLeaveNotify();
            BgBtlLeaveNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BgBtlLeaveNotify Deserialize(byte[] buffer)
        {
            BgBtlLeaveNotify instance = new BgBtlLeaveNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgBtlLeaveNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so a PlayerId left from an earlier parse survives if this
        /// buffer lacks field 1.
        /// </summary>
        public static BgBtlLeaveNotify Deserialize(byte[] buffer, BgBtlLeaveNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgBtlLeaveNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// A repeated field 1 overwrites PlayerId, so bytes 08 01 08 02 end with PlayerId 2.
        /// </summary>
        public static BgBtlLeaveNotify Deserialize(global::System.IO.Stream stream, BgBtlLeaveNotify instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgBtlLeaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgBtlLeaveNotify instance)
        {
            // The varint prefix gives the body size. The limit is set after reading the prefix, so
            // a prefix of 0 ends the loop at once with nothing read.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // End of stream before the limit means the prefix promised more bytes than exist,
                // so it throws instead of returning a partial message.
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgBtlLeaveNotify DeserializeLength(global::System.IO.Stream stream, int length, BgBtlLeaveNotify instance)
        {
            // Uses the caller's length as-is. A length larger than the remaining data leads to
            // EndOfStreamException at the next tag read or inside ReadUInt64.
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
        /// The field is written even when PlayerId is 0, which gives 08 00; readers therefore
        /// always see field 1 present.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BgBtlLeaveNotify instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Each call allocates a new MemoryStream, and ToArray copies out exactly the bytes
        /// written.
        /// </summary>
        public static byte[] SerializeToBytes(BgBtlLeaveNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                BgBtlLeaveNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix is the byte count of the serialized body, written as a varint, so a
        /// body under 128 bytes costs one prefix byte.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgBtlLeaveNotify instance)
        {
            byte[] data = BgBtlLeaveNotify.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Properties

        public ulong PlayerId { get; set; }

        #endregion
    }
    #endregion
    #region Messages
    /// <summary>
    /// One-field message: Accept is field 1, a boolean carried as a varint.
    /// </summary>
    [global::System.Serializable]
    public class BgEnterReq
    {
        public BgEnterReq()
        {
        }

        /// <summary>
        /// Parses the stream to its end; with no field 1 present, Accept stays false.
        /// </summary>
        public static BgEnterReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new BgEnterReq();
            BgEnterReq.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads the varint length first and stops at exactly that many body bytes, leaving the
        /// remainder of the stream unread.
        /// </summary>
        public static BgEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BgEnterReq instance = new BgEnterReq();
            BgEnterReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Caller-sized read; the stream's Position marks where the body starts.
        /// </summary>
        public static BgEnterReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BgEnterReq instance = new BgEnterReq();
            BgEnterReq.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BgEnterReq Deserialize(byte[] buffer)
        {
            BgEnterReq instance = new BgEnterReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgEnterReq.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Because nothing is reset, an input without field 1 leaves Accept at its old value on a
        /// reused instance, not false.
        /// </summary>
        public static BgEnterReq Deserialize(byte[] buffer, BgEnterReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgEnterReq.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag 8 is field 1 with wire type 0. A field 1 written with another wire type goes to the
        /// default branch and is skipped, leaving Accept unchanged.
        /// </summary>
        public static BgEnterReq Deserialize(global::System.IO.Stream stream, BgEnterReq instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        instance.Accept = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream, BgEnterReq instance)
        {
            // The length is counted from after the prefix. Example: a prefix of 2 over 08 01 sets
            // Accept from the 01 and then stops exactly at the limit.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.Accept = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgEnterReq DeserializeLength(global::System.IO.Stream stream, int length, BgEnterReq instance)
        {
            // A negative length puts the limit before Position, and the first check throws "Read
            // past max limit" before any byte is read.
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.Accept = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
        /// Writes tag 8 and then the boolean; false is written explicitly rather than left out, so
        /// the field is always present in the output.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BgEnterReq instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Accept);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Returns the unprefixed body, suitable for DeserializeLength when the caller keeps track
        /// of the size.
        /// </summary>
        public static byte[] SerializeToBytes(BgEnterReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                BgEnterReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint and then the body, which is the exact form
        /// DeserializeLengthDelimited consumes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgEnterReq instance)
        {
            byte[] data = BgEnterReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Properties

        public bool Accept { get; set; }

        #endregion
    }
    #endregion
    #region Messages
    /// <summary>
    /// One-field message: InBg is field 1, a boolean encoded as a varint.
    /// </summary>
    [global::System.Serializable]
    public class BgCheckRes
    {
        public BgCheckRes()
        {
        }

        /// <summary>
        /// New instance filled from the stream up to its end; an empty stream gives InBg false.
        /// </summary>
        public static BgCheckRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new BgCheckRes();
            BgCheckRes.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Length-prefixed read that stops at the end of the body, allowing several framed messages
        /// on one stream.
        /// </summary>
        public static BgCheckRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            BgCheckRes instance = new BgCheckRes();
            BgCheckRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller provides the body length; the read must end exactly on it or an exception is
        /// thrown.
        /// </summary>
        public static BgCheckRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            BgCheckRes instance = new BgCheckRes();
            BgCheckRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static BgCheckRes Deserialize(byte[] buffer)
        {
            BgCheckRes instance = new BgCheckRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgCheckRes.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so InBg keeps its previous value when the buffer carries no
        /// field 1.
        /// </summary>
        public static BgCheckRes Deserialize(byte[] buffer, BgCheckRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                BgCheckRes.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops until ReadByte reports end of stream. Unknown fields are skipped through ReadKey
        /// and SkipKey, so only field 1 affects InBg.
        /// </summary>
        public static BgCheckRes Deserialize(global::System.IO.Stream stream, BgCheckRes instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        instance.InBg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgCheckRes DeserializeLengthDelimited(global::System.IO.Stream stream, BgCheckRes instance)
        {
            // The prefix is a varint read before the limit is fixed, so the limit points one byte
            // past the end of the body.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // A field that runs past the limit is detected only at the next pass, after its
                // value has already been stored in InBg.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.InBg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static BgCheckRes DeserializeLength(global::System.IO.Stream stream, int length, BgCheckRes instance)
        {
            // The limit is the current Position plus the given length, computed in long
            // arithmetic.
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.InBg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
        /// Always emits tag 8 and InBg, so a default instance still serializes to a non-empty
        /// message.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, BgCheckRes instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.InBg);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Copies the written bytes out with ToArray; disposing the MemoryStream afterwards does
        /// not affect the returned array.
        /// </summary>
        public static byte[] SerializeToBytes(BgCheckRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                BgCheckRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Measures the body by serializing it first and then writes the varint length and the body
        /// bytes in that order.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgCheckRes instance)
        {
            byte[] data = BgCheckRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Properties

        public bool InBg { get; set; }

        #endregion
    }
    #endregion
}
