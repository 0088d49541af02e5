/*
 * Converts four message types to and from the protocol-buffer wire format through the SilentOrbit
 * ProtocolParser helpers: an id with a time, an id with a count, a list of such count entries, and
 * a sign-in state response. Each class offers the same reads, all funnelling into one key-dispatch
 * loop per variant: to end of input, from a byte array, after a varint length prefix, or within a
 * caller-given length. Writing goes the other way: Serialize emits each field's one-byte key and
 * then its value, SerializeToBytes captures that in a memory stream, and SerializeLengthDelimited
 * adds a byte-count prefix. FunctionTimesNotify nests FunctionTimesInfo entries as
 * length-delimited submessages, so the two classes must agree on field layout. Every serializer
 * pops a scratch stream from the parser's shared stack and pushes it back before returning.
 */
namespace Proto
{
    /// <summary>
    /// Message with two unsigned fields, field 1 FuncId and field 2 Time, both varint-encoded with
    /// wire type 0. A default instance has both at zero, and Serialize writes them even then, so
    /// every encoded instance carries both keys.
    /// </summary>
    [global::System.Serializable]
    public class FunctionOpenTimeInfo
    {
        public FunctionOpenTimeInfo() {}

        /// <summary>
        /// Reads fields until the stream reports end of input, so the stream must hold this message
        /// and nothing after it; trailing bytes of another message would be parsed as more fields
        /// of this one.
        /// </summary>
        public static FunctionOpenTimeInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FunctionOpenTimeInfo();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and then exactly that many bytes, which lets several
        /// messages sit back to back in one stream.
        /// </summary>
        public static FunctionOpenTimeInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FunctionOpenTimeInfo instance = new FunctionOpenTimeInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Like the length-delimited read, but the caller supplies the byte count instead of it
        /// being read from the stream.
        /// </summary>
        public static FunctionOpenTimeInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FunctionOpenTimeInfo instance = new FunctionOpenTimeInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a memory stream, so the whole array is treated as one message; the
        /// stream is disposed once parsing ends.
        /// </summary>
        public static FunctionOpenTimeInfo Deserialize(byte[] buffer)
        {
            var instance = new FunctionOpenTimeInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance rather than a new one: fields present in the buffer
        /// overwrite, and fields absent keep whatever value the instance already had.
        /// </summary>
        public static FunctionOpenTimeInfo Deserialize(byte[] buffer, FunctionOpenTimeInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Dispatches on the first key byte: each known field fits its key in one byte (field
        /// number shifted left three bits, plus wire type 0), so a byte compare suffices. ReadByte
        /// returning -1 at end of input is the normal exit here, so an empty stream yields an
        /// instance with FuncId and Time at zero.
        /// </summary>
        public static FunctionOpenTimeInfo Deserialize(global::System.IO.Stream stream, FunctionOpenTimeInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint; a repeated key simply overwrites, so the last
                    // occurrence in the stream wins.
                    case 8:
                        instance.FuncId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 16 is field 2 as a varint.
                    case 16:
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte starts a key this class does not know; ReadKey decodes it
                        // from this byte onward so that SkipKey can step over its value by wire
                        // type, letting unknown fields pass without derailing the parse.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in the wire format, so reaching it means the
                        // reader has lost its place, for example after a truncated or corrupted
                        // value.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The prefix is read as a varint and widened to long before adding the current position,
        /// giving an absolute end offset. Example: a prefix byte 05 that leaves the stream at
        /// position 11 gives a limit of 16. The stream must support Position.
        /// </summary>
        public static FunctionOpenTimeInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FunctionOpenTimeInfo instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on the limit is success; overshooting means a value ran across
                // the boundary, which is reported rather than accepting bytes that belong to the
                // following data.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Inside the limit, end of input is an error, because the prefix promised more
                // bytes than the stream holds.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.FuncId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The limit is relative to where the stream stands on entry; a length of 0 returns at once
        /// with the instance untouched.
        /// </summary>
        public static FunctionOpenTimeInfo DeserializeLength(global::System.IO.Stream stream, int length, FunctionOpenTimeInfo instance)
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.FuncId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes field 1 then field 2 unconditionally, each as a key byte followed by a varint.
        /// Example: FuncId 1 and Time 300 give 08 01 10 AC 02, five bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FunctionOpenTimeInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.FuncId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Time);
            // Returns the scratch stream taken at the start, keeping the shared stack balanced for
            // the next serializer.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh memory stream and copies out exactly the written bytes with
        /// ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(FunctionOpenTimeInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes the body to a byte array first because its length must be written as a varint
        /// prefix before it; this is the form DeserializeLengthDelimited reads back. Example: the
        /// five-byte body above goes out as 05 followed by those five bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FunctionOpenTimeInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1 on the wire, key byte 8.
        /// </summary>
        public uint FuncId { get; set; }

        /// <summary>
        /// Field 2 on the wire, key byte 16, same varint encoding as FuncId.
        /// </summary>
        public uint Time { get; set; }

    }

}
namespace Proto
{
    /// <summary>
    /// Message holding one repeated field, field 1, whose elements are FunctionTimesInfo
    /// submessages, each written as a length-delimited value under key byte 10.
    /// </summary>
    [global::System.Serializable]
    public class FunctionTimesNotify
    {
        public FunctionTimesNotify() {}

        /// <summary>
        /// Parses until the stream ends; the entry list is non-null afterwards even when the stream
        /// is empty.
        /// </summary>
        public static FunctionTimesNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FunctionTimesNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static FunctionTimesNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FunctionTimesNotify instance = new FunctionTimesNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FunctionTimesNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FunctionTimesNotify instance = new FunctionTimesNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as one notify message.
        /// </summary>
        public static FunctionTimesNotify Deserialize(byte[] buffer)
        {
            var instance = new FunctionTimesNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Entries parsed here are appended to any already in instance.TimesInfos, since the list
        /// is reused rather than cleared.
        /// </summary>
        public static FunctionTimesNotify Deserialize(byte[] buffer, FunctionTimesNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FunctionTimesNotify Deserialize(global::System.IO.Stream stream, FunctionTimesNotify instance)
        {
            // The list is created only when missing; an existing list keeps its items and new
            // entries go after them.
            if(instance.TimesInfos == null)
                instance.TimesInfos = new global::System.Collections.Generic.List<FunctionTimesInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, length-delimited. The entry reads its
                    // own varint length and stops exactly at it, so this loop resumes at the next
                    // key; each occurrence adds one element, in stream order.
                    case 10:
                        instance.TimesInfos.Add(FunctionTimesInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The outer limit bounds the whole notify body, while each nested entry enforces its own
        /// smaller limit inside it.
        /// </summary>
        public static FunctionTimesNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FunctionTimesNotify instance)
        {
            if(instance.TimesInfos == null)
                instance.TimesInfos = new global::System.Collections.Generic.List<FunctionTimesInfo>();
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
                    case 10:
                        // A nested entry whose declared length runs past the outer limit is caught
                        // on the next pass, when the position check finds the stream beyond the
                        // limit.
                        instance.TimesInfos.Add(FunctionTimesInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same parse with a caller-supplied byte count; the list is prepared before the limit
        /// check, so even a zero length leaves it non-null.
        /// </summary>
        public static FunctionTimesNotify DeserializeLength(global::System.IO.Stream stream, int length, FunctionTimesNotify instance)
        {
            if(instance.TimesInfos == null)
                instance.TimesInfos = new global::System.Collections.Generic.List<FunctionTimesInfo>();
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
                    case 10:
                        instance.TimesInfos.Add(FunctionTimesInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// A null list and an empty list both write nothing, and both decode to an empty list. Each
        /// element is first encoded into the scratch stream so its length is known before anything
        /// is written for it.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FunctionTimesNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.TimesInfos != null)
            {
                foreach (var subElem in instance.TimesInfos)
                {
                    stream.WriteByte(10);
                    // Truncating the reused scratch stream matters: without it, each entry would
                    // be written after the previous entry's bytes and the length would count both.
                    msField.SetLength(0);
                    FunctionTimesInfo.Serialize(msField, subElem);
                    // The length comes from the stream's logical length, not its buffer, because
                    // GetBuffer returns the whole underlying array, which can be larger than the
                    // bytes written.
                    uint len = (uint) msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
                    // Example: an entry with FuncId 1 and Times 2 encodes to 08 01 10 02, so the
                    // outer stream receives 0A 04 08 01 10 02.
                    stream.Write(msField.GetBuffer(), 0, (int) len);
                }
            }
            // Hands the scratch stream back so later serializers can reuse it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FunctionTimesNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is the byte count of the whole notify body, the entries' own length prefixes
        /// included.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FunctionTimesNotify instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// May be null on an instance built directly; each deserialize path replaces null with an
        /// empty list.
        /// </summary>
        public global::System.Collections.Generic.List<FunctionTimesInfo> TimesInfos { get; set; }

    }

}
namespace Proto
{
    /// <summary>
    /// Same two-field varint layout as FunctionOpenTimeInfo, field 1 FuncId and field 2 Times, so
    /// equal values encode to the same bytes; this is the element type carried inside
    /// FunctionTimesNotify.
    /// </summary>
    [global::System.Serializable]
    public class FunctionTimesInfo
    {
        public FunctionTimesInfo() {}

        public static FunctionTimesInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FunctionTimesInfo();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// This is the entry point FunctionTimesNotify uses for each nested entry.
        /// </summary>
        public static FunctionTimesInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FunctionTimesInfo instance = new FunctionTimesInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FunctionTimesInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FunctionTimesInfo instance = new FunctionTimesInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FunctionTimesInfo Deserialize(byte[] buffer)
        {
            var instance = new FunctionTimesInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FunctionTimesInfo Deserialize(byte[] buffer, FunctionTimesInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to end of input; the two fields may arrive in either order and unknown keys are
        /// skipped.
        /// </summary>
        public static FunctionTimesInfo Deserialize(global::System.IO.Stream stream, FunctionTimesInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.FuncId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        // Key 16, field 2, as a varint.
                        instance.Times = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The prefix here is the per-entry length written by FunctionTimesNotify.Serialize, so the
        /// loop ends exactly at the entry's last byte. Example: a prefix 04 that leaves the stream
        /// at position 2 gives a limit of 6.
        /// </summary>
        public static FunctionTimesInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FunctionTimesInfo instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
                // Running out of input before the limit raises EndOfStreamException, which
                // propagates out through the enclosing notify parse.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.FuncId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Times = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // A field this class does not define is skipped with its value, so extra
                        // fields inside an entry do not break the list parse.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static FunctionTimesInfo DeserializeLength(global::System.IO.Stream stream, int length, FunctionTimesInfo instance)
        {
            // Bounded by the caller's length from the current position; overshoot and early end of
            // input are errors as in the prefixed form.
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
                        instance.FuncId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Times = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Both fields are written even when zero. Example: FuncId 7 and Times 0 encode as 08 07 10
        /// 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FunctionTimesInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.FuncId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Times);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FunctionTimesInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Used when an entry is written alone with a prefix; FunctionTimesNotify.Serialize builds
        /// each entry's prefix itself through its scratch stream instead.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FunctionTimesInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Field 1 on the wire, key byte 8.
        /// </summary>
        public uint FuncId { get; set; }

        /// <summary>
        /// Field 2 on the wire, key byte 16, varint-encoded like FuncId.
        /// </summary>
        public uint Times { get; set; }

    }

}
namespace Proto
{
    /// <summary>
    /// Message with eight fields: field 1 is a repeated unsigned Ids list, fields 3 and 7 are
    /// bools, and fields 2, 4, 5, 6 and 8 are unsigned varints. Every field uses wire type 0, so
    /// each key byte is eight times the field number.
    /// </summary>
    [global::System.Serializable]
    public class GetSignInInfoRes
    {
        public GetSignInInfoRes() {}

        public static GetSignInInfoRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GetSignInInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static GetSignInInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GetSignInInfoRes instance = new GetSignInInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GetSignInInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GetSignInInfoRes instance = new GetSignInInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GetSignInInfoRes Deserialize(byte[] buffer)
        {
            var instance = new GetSignInInfoRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GetSignInInfoRes Deserialize(byte[] buffer, GetSignInInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GetSignInInfoRes Deserialize(global::System.IO.Stream stream, GetSignInInfoRes instance)
        {
            // The list is created only when missing, so parsing into a reused instance appends ids
            // after existing ones while the scalar fields are overwritten.
            if(instance.Ids == null)
                instance.Ids = new global::System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Each id arrives under its own key 8, one value per key, and is appended in
                    // stream order; duplicates are kept.
                    case 8:
                        instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.Turn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 24, field 3, read as a bool.
                    case 24:
                        instance.SignIn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Key 32, field 4.
                    case 32:
                        instance.NowOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 40, field 5.
                    case 40:
                        instance.Month = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 48, field 6.
                    case 48:
                        instance.Days = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 56, field 7, read as a bool.
                    case 56:
                        instance.ExtraReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Key 64, field 8.
                    case 64:
                        instance.ExtraOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Unknown keys, including any field numbered above 8, are skipped by wire
                        // type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GetSignInInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetSignInInfoRes instance)
        {
            if(instance.Ids == null)
                instance.Ids = new global::System.Collections.Generic.List<uint>();
            // Example: a prefix of 18 that leaves the stream at position 1 gives a limit of 19;
            // all fields must end at or before it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
                        instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.Turn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.SignIn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.NowOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Month = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Days = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.ExtraReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.ExtraOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GetSignInInfoRes DeserializeLength(global::System.IO.Stream stream, int length, GetSignInInfoRes instance)
        {
            if(instance.Ids == null)
                instance.Ids = new global::System.Collections.Generic.List<uint>();
            // Caller-supplied length; the Ids list is prepared first, so even a zero length leaves
            // it non-null.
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
                        instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 16:
                        instance.Turn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.SignIn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.NowOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Month = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Days = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.ExtraReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.ExtraOrder = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes the ids first, one key and value per element in list order, then fields 2 to 8
        /// unconditionally. Example: Ids [3, 5], Turn 1 and everything else zero or false give 08
        /// 03 08 05 10 01 18 00 20 00 28 00 30 00 38 00 40 00, eighteen bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GetSignInInfoRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null Ids writes no field 1 entries at all; it reads back as an empty list, not
            // null.
            if (instance.Ids != null)
            {
                foreach (var subElem in instance.Ids)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) subElem);
                }
            }
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Turn);
            stream.WriteByte(24);
            // Written through WriteBool to match the ReadBool used for key 24 on the read side.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.SignIn);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.NowOrder);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Month);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Days);
            stream.WriteByte(56);
            // Field 7 is the second bool, paired with ReadBool for key 56.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.ExtraReward);
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.ExtraOrder);
            // Returns the scratch stream to the shared stack.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(GetSignInInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is the varint length of the whole body, ids included.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetSignInInfoRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Repeated field 1; null only on instances built directly, since each deserialize path
        /// creates the list.
        /// </summary>
        public global::System.Collections.Generic.List<uint> Ids { get; set; }

        public uint Turn { get; set; }

        /// <summary>
        /// Field 3, encoded as a bool.
        /// </summary>
        public bool SignIn { get; set; }

        public uint NowOrder { get; set; }

        public uint Month { get; set; }

        public uint Days { get; set; }

        /// <summary>
        /// Field 7, encoded as a bool.
        /// </summary>
        public bool ExtraReward { get; set; }

        public uint ExtraOrder { get; set; }

    }

}
