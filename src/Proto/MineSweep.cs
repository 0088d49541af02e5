/*
 * Reads and writes four game message types in the Protocol Buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each type has the same set of
 * static entry points. The Deserialize overloads read fields until the stream ends.
 * DeserializeLengthDelimited first reads a varint byte count. DeserializeLength takes the byte
 * count from the caller. All of them merge into an existing instance when one is passed in.
 * Serialize writes each field behind a single-byte tag; nested messages are first written into a
 * scratch MemoryStream borrowed from ProtocolParser.Stack, so their length can be written ahead of
 * their bytes, and the stream is pushed back afterwards.
 */
namespace Proto
{

    /// <summary>
    /// Message with three unsigned varint fields, numbered 1 to 3 on the wire. Serialize writes
    /// each of them on every call, so a zero value still costs two bytes: its tag and a single
    /// 0x00.
    /// </summary>
    [global::System.Serializable]
    public class ResetInfo
    {
        /// <summary>
        /// All three fields start at 0, which is also the value a reader sees for any field absent
        /// from the input.
        /// </summary>
        public ResetInfo() {}

        /// <summary>
        /// Reads fields until the stream reports end of data, so the message must be the last thing
        /// in the stream; for an embedded message use the length-bounded readers instead.
        /// </summary>
        public static ResetInfo Deserialize(global::System.IO.Stream stream)
        {
            ResetInfo instance = new ResetInfo();
            Deserialize(stream, instance);
            return instance;
        }
            
        /// <summary>
        /// Expects a varint byte count ahead of the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static ResetInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ResetInfo instance = new ResetInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, for example a length already parsed from an
        /// enclosing frame; the stream must support Position.
        /// </summary>
        public static ResetInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ResetInfo instance = new ResetInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end; a null array makes the
        /// MemoryStream constructor throw ArgumentNullException.
        /// </summary>
        public static ResetInfo Deserialize(byte[] buffer)
        {
            ResetInfo instance = new ResetInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance: fields absent from buffer keep the values the instance
        /// already had, and fields present overwrite them.
        /// </summary>
        public static ResetInfo Deserialize(byte[] buffer, ResetInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag bytes follow the protobuf rule tag = field number &lt;&lt; 3 | wire type, so 8, 16
        /// and 24 are fields 1, 2 and 3 with varint wire type 0.
        /// </summary>
        public static ResetInfo Deserialize(global::System.IO.Stream stream, ResetInfo instance)
        {
            while (true)
            {
                // Reaching end of stream between fields is the normal way this loop stops; running
                // out in the middle of a value is left to ReadUInt32.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    // If the same field appears more than once, the last value read wins.
                    case 8:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Diamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.MaxTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Any other first byte is handed, together with the stream, to ReadKey to
                    // decode the full key. This also covers a known field number sent with an
                    // unexpected wire type, such as byte 10 (field 1, length-delimited), which is
                    // skipped instead of being read as a varint.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is invalid in protobuf, so a zero tag byte, for example
                        // zero padding after the message, ends the read with an exception rather
                        // than being skipped.
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // Skipping by the key's wire type lets input that carries extra, unknown
                        // fields still parse; those fields are dropped.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
            
        /// <summary>
        /// Because the body is bounded by the prefix, this reader can take one message out of a
        /// stream that holds more data after it.
        /// </summary>
        public static ResetInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ResetInfo instance)
        {
            // The prefix is widened to long so that adding Position cannot overflow, even for a
            // prefix near uint.MaxValue.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // length now holds an absolute end position: if Position is 11 after the prefix is
            // read and the prefix is 5, the end is 16.
            length += stream.Position;
            while (true)
            {
                // Checked before every tag. Landing exactly on the end stops cleanly, while being
                // past it means the last value ran over the declared size.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Unlike the unbounded reader, running out of data before the declared end is an
                // error here.
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Diamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.MaxTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but no prefix is read from the stream.
        /// </summary>
        public static ResetInfo DeserializeLength(global::System.IO.Stream stream, int length, ResetInfo instance)
        {
            // A length of 0 returns the instance untouched; a negative length puts Position past
            // the limit at once and throws Read past max limit.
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
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Diamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.MaxTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes all three fields in field order with no length prefix. For Item = 1, Diamond =
        /// 300, MaxTimes = 0 the bytes are 08 01 10 AC 02 18 00: 300 becomes the varint 0xAC 0x02,
        /// low seven bits first, with the high bit marking a continuation.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ResetInfo instance)
        {
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Item);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Diamond);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MaxTimes);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
            
        /// <summary>
        /// Serializes into a fresh growable MemoryStream; ToArray copies only the bytes written, 7
        /// in the example above.
        /// </summary>
        public static byte[] SerializeToBytes(ResetInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
            
        /// <summary>
        /// Builds the whole body first because the varint prefix needs the byte count up front. The
        /// 7-byte example gets the prefix 07, making 8 bytes in total, which is the framing
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ResetInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1, tag byte 8.
        /// </summary>
        public uint Item { get; set; }

        /// <summary>
        /// Field 2, tag byte 16.
        /// </summary>
        public uint Diamond { get; set; }

        /// <summary>
        /// Field 3, tag byte 24.
        /// </summary>
        public uint MaxTimes { get; set; }
    }

    /// <summary>
    /// Response wrapping one optional MineSweepPanelRes as field 1. When Panel is null nothing is
    /// written, and reading a message without that field leaves Panel null.
    /// </summary>
    [global::System.Serializable]
    public class MineSweepResetRes
    {
        public MineSweepResetRes() {}

        /// <summary>
        /// Starts from a null Panel, so the result has a Panel only if the input contains field 1.
        /// </summary>
        public static MineSweepResetRes Deserialize(global::System.IO.Stream stream)
        {
            MineSweepResetRes instance = new MineSweepResetRes();
            Deserialize(stream, instance);
            return instance;
        }
            
        public static MineSweepResetRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            MineSweepResetRes instance = new MineSweepResetRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MineSweepResetRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            MineSweepResetRes instance = new MineSweepResetRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MineSweepResetRes Deserialize(byte[] buffer)
        {
            MineSweepResetRes instance = new MineSweepResetRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merging overload: an existing Panel is updated in place by a field-1 record rather than
        /// being swapped for a new object.
        /// </summary>
        public static MineSweepResetRes Deserialize(byte[] buffer, MineSweepResetRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag 10 is field 1 with wire type 2, an embedded length-delimited message, so the panel's
        /// own byte count comes right after the tag.
        /// </summary>
        public static MineSweepResetRes Deserialize(global::System.IO.Stream stream, MineSweepResetRes instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    case 10:
                        // A repeated field 1 merges into the panel already present instead of
                        // replacing it, following protobuf's rule for embedded messages. The same
                        // applies when an existing instance is passed in.
                        if (instance.Panel == null)
                            instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
            
        /// <summary>
        /// The end limit is tested only before each tag, so if a nested panel read goes beyond it,
        /// the overshoot is reported at the next check as Read past max limit.
        /// </summary>
        public static MineSweepResetRes DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepResetRes instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        if (instance.Panel == null)
                            instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Used when the caller already knows the body size; any bytes beyond limit are left unread
        /// in the stream.
        /// </summary>
        public static MineSweepResetRes DeserializeLength(global::System.IO.Stream stream, int length, MineSweepResetRes instance)
        {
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
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        if (instance.Panel == null)
                            instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The panel must be length-prefixed, but its size is unknown until it has been written. It
        /// is therefore first serialized into the scratch stream msField and then copied out after
        /// its length.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, MineSweepResetRes instance)
        {
            // Taking the scratch stream off the shared stack means any nested Serialize that also
            // pops from the stack cannot get this same stream while it is still in use.
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Panel != null)
            {
                stream.WriteByte(10);
                // Truncating to zero discards whatever an earlier user of the pooled stream left
                // in it, so the length measured below covers only this panel.
                msField.SetLength(0L);
                MineSweepPanelRes.Serialize(msField, instance.Panel);
                uint protocolParserStackLength = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, protocolParserStackLength);
                // GetBuffer returns the whole internal array, which can be longer than the data,
                // so only the measured byte count is copied.
                stream.Write(msField.GetBuffer(), 0, (int)protocolParserStackLength);
            }
            // Pushing the stream back makes it available to later Serialize calls instead of each
            // one needing a new stream.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
            
        public static byte[] SerializeToBytes(MineSweepResetRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
            
        /// <summary>
        /// The body is produced as a byte array first so that its size is known. An instance with a
        /// null Panel has an empty body and is written as the single byte 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, MineSweepResetRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Field 1, optional; null means absent.
        /// </summary>
        public MineSweepPanelRes Panel { get; set; }
    }

    /// <summary>
    /// Carries two panels: OldPanel as field 1 (tag 10) and Panel as field 2 (tag 18 = 2 &lt;&lt; 3
    /// | 2). Each is written only when non-null, OldPanel first.
    /// </summary>
    [global::System.Serializable]
    public class MineSweepOneKeyRes
    {
        public MineSweepOneKeyRes() {}

        public static MineSweepOneKeyRes Deserialize(global::System.IO.Stream stream)
        {
            MineSweepOneKeyRes instance = new MineSweepOneKeyRes();
            Deserialize(stream, instance);
            return instance;
        }
            
        public static MineSweepOneKeyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            MineSweepOneKeyRes instance = new MineSweepOneKeyRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MineSweepOneKeyRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            MineSweepOneKeyRes instance = new MineSweepOneKeyRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MineSweepOneKeyRes Deserialize(byte[] buffer)
        {
            MineSweepOneKeyRes instance = new MineSweepOneKeyRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static MineSweepOneKeyRes Deserialize(byte[] buffer, MineSweepOneKeyRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unlike in ResetInfo, tags 8 and 16 are unknown here, so they go through ReadKey and are
        /// skipped.
        /// </summary>
        public static MineSweepOneKeyRes Deserialize(global::System.IO.Stream stream, MineSweepOneKeyRes instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    case 10:
                        // Each panel field merges into its own existing object, so the two panels
                        // never mix, even if they arrive out of order or repeated.
                        if (instance.OldPanel == null)
                            instance.OldPanel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.OldPanel);
                        continue;
                    // 18 is field 2 with wire type 2, a length-delimited embedded message.
                    case 18:
                        if (instance.Panel == null)
                            instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
            
        /// <summary>
        /// Bounded by the prefix as in ResetInfo; both panel reads must finish inside it, or the
        /// next check throws.
        /// </summary>
        public static MineSweepOneKeyRes DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepOneKeyRes instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        if (instance.OldPanel == null)
                            instance.OldPanel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.OldPanel);
                        continue;
                    case 18:
                        if (instance.Panel == null)
                            instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static MineSweepOneKeyRes DeserializeLength(global::System.IO.Stream stream, int length, MineSweepOneKeyRes instance)
        {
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
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        if (instance.OldPanel == null)
                            instance.OldPanel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.OldPanel);
                        continue;
                    case 18:
                        if (instance.Panel == null)
                            instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
                        else
                            MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Both panels use the one scratch stream in turn. This works because the first panel is
        /// fully copied into stream before SetLength(0) clears msField for the second.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, MineSweepOneKeyRes instance)
        {
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.OldPanel != null)
            {
                stream.WriteByte(10);
                msField.SetLength(0L);
                MineSweepPanelRes.Serialize(msField, instance.OldPanel);
                uint protocolParserStackLength = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, protocolParserStackLength);
                stream.Write(msField.GetBuffer(), 0, (int)protocolParserStackLength);
            }
            if (instance.Panel != null)
            {
                stream.WriteByte(18);
                msField.SetLength(0L);
                MineSweepPanelRes.Serialize(msField, instance.Panel);
                uint protocolParserStackLength = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, protocolParserStackLength);
                stream.Write(msField.GetBuffer(), 0, (int)protocolParserStackLength);
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
            
        public static byte[] SerializeToBytes(MineSweepOneKeyRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
            
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, MineSweepOneKeyRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Field 1, written before Panel.
        /// </summary>
        public MineSweepPanelRes OldPanel { get; set; }

        /// <summary>
        /// Field 2, written after OldPanel when both are set.
        /// </summary>
        public MineSweepPanelRes Panel { get; set; }
    }

    /// <summary>
    /// Holds a repeated list of MineSweepShopInfo entries, all under field 1. Each entry is written
    /// as its own tag 10 plus a length-prefixed body, not as one combined block.
    /// </summary>
    [global::System.Serializable]
    public class MineSweepShopInfoRes
    {
        public MineSweepShopInfoRes() {}

        public static MineSweepShopInfoRes Deserialize(global::System.IO.Stream stream)
        {
            MineSweepShopInfoRes instance = new MineSweepShopInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
            
        public static MineSweepShopInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            MineSweepShopInfoRes instance = new MineSweepShopInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MineSweepShopInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            MineSweepShopInfoRes instance = new MineSweepShopInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Each call starts with a new instance and so a new list; entries from other reads are not
        /// carried over.
        /// </summary>
        public static MineSweepShopInfoRes Deserialize(byte[] buffer)
        {
            MineSweepShopInfoRes instance = new MineSweepShopInfoRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static MineSweepShopInfoRes Deserialize(byte[] buffer, MineSweepShopInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static MineSweepShopInfoRes Deserialize(global::System.IO.Stream stream, MineSweepShopInfoRes instance)
        {
            // The list is created before the loop, so after any read Info is non-null, and empty
            // input gives an empty list rather than null.
            if (instance.Info == null)
                instance.Info = new global::System.Collections.Generic.List<MineSweepShopInfo>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    case 10:
                        // Entries are appended in wire order. Reading into an instance that
                        // already has entries adds to them instead of replacing them, so the
                        // caller must clear the list before reusing an instance.
                        instance.Info.Add(MineSweepShopInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
            
        /// <summary>
        /// Info is set up before the prefix is read, so the instance has a list even if reading the
        /// prefix throws.
        /// </summary>
        public static MineSweepShopInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepShopInfoRes instance)
        {
            if (instance.Info == null)
                instance.Info = new global::System.Collections.Generic.List<MineSweepShopInfo>();
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        instance.Info.Add(MineSweepShopInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static MineSweepShopInfoRes DeserializeLength(global::System.IO.Stream stream, int length, MineSweepShopInfoRes instance)
        {
            // Even with a length of 0 the instance ends up with an empty, non-null list.
            if (instance.Info == null)
                instance.Info = new global::System.Collections.Generic.List<MineSweepShopInfo>();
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
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        instance.Info.Add(MineSweepShopInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes one record per list element, in list order. A null Info and an empty Info both
        /// produce no bytes, so a reader cannot tell them apart and returns an empty list.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, MineSweepShopInfoRes instance)
        {
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Info != null)
            {
                // Each element is staged, measured and copied out before the next SetLength(0)
                // reuses the stream. For example, two entries of 3 and 5 bytes produce 0A 03 … 0A
                // 05 …, 12 bytes in all.
                foreach (var i_Info in instance.Info)
                {
                    stream.WriteByte(10);
                    msField.SetLength(0L);
                    MineSweepShopInfo.Serialize(msField, i_Info);
                    uint protocolParserStackLength = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, protocolParserStackLength);
                    stream.Write(msField.GetBuffer(), 0, (int)protocolParserStackLength);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
            
        public static byte[] SerializeToBytes(MineSweepShopInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
            
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, MineSweepShopInfoRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Null only if the caller sets it to null; every Deserialize path creates the list when it
        /// is missing.
        /// </summary>
        public System.Collections.Generic.List<MineSweepShopInfo> Info { get; set; }
    }

}
