/*
 * Defines three protocol-buffer message classes: a ranking entry with player details and an
 * optional nested sub-message, a request carrying a page number, and a response carrying a list of
 * ranking entries plus the caller's own star count, rank and page. Every Deserialize overload
 * funnels into one of two loops. One reads until the stream ends; the other, ReadUntil, stops at
 * an absolute position limit. Both hand each key byte to ReadField. Serialize writes fields in
 * field-number order and borrows a scratch MemoryStream from the shared ProtocolParser.Stack pool
 * to measure nested messages before writing their length prefix. It returns that stream to the
 * pool when it finishes.
 */
namespace Proto
{
    /// <summary>
    /// Ranking record with eight fields, numbered 1 to 8 on the wire in the order the properties
    /// are declared. Rank, Level, Ability, Id and FamilId are varints, Name and Family are UTF-8
    /// strings, and QqInfo is a nested length-delimited message.
    /// </summary>
    [global::System.Serializable]
    public class AreaRankData
    {
        public AreaRankData () {}
        public uint Rank { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        /// <summary>
        /// Ability, Id and FamilId are read and written as 64-bit varints, while Rank and Level use
        /// 32-bit varints.
        /// </summary>
        public ulong Ability { get; set; }
        public uint Level { get; set; }
        public ulong Id { get; set; }
        public ulong FamilId { get; set; }
        /// <summary>
        /// A null QqInfo means field 8 is absent: Serialize then writes nothing for it.
        /// </summary>
        public global::Proto.PlayerQQInfo QqInfo { get; set; }

        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this one message and
        /// nothing after it.
        /// </summary>
        public static AreaRankData Deserialize(global::System.IO.Stream stream)
        {
            var instance = new AreaRankData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte-count prefix before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static AreaRankData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new AreaRankData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length instead of reading a prefix; reading stops exactly
        /// that many bytes past the current Position.
        /// </summary>
        public static AreaRankData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new AreaRankData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static AreaRankData Deserialize(byte[] buffer)
        {
            var instance = new AreaRankData();
            using (var memory = new global::System.IO.MemoryStream(buffer))
                Deserialize((global::System.IO.Stream)memory, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields present in the buffer overwrite their
        /// properties, and fields absent keep their current values.
        /// </summary>
        public static AreaRankData Deserialize(byte[] buffer, AreaRankData instance)
        {
            using (var memory = new global::System.IO.MemoryStream(buffer))
                Deserialize((global::System.IO.Stream)memory, instance);
            return instance;
        }

        /// <summary>
        /// A -1 from ReadByte is the only clean exit, so a message cut off partway through a field
        /// fails inside the ProtocolParser read instead.
        /// </summary>
        public static AreaRankData Deserialize(global::System.IO.Stream stream, AreaRankData instance)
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

        public static AreaRankData DeserializeLengthDelimited(global::System.IO.Stream stream, AreaRankData instance)
        {
            // The prefix is relative, so it is turned into an absolute position. For example, if
            // the prefix reads 5 and Position is then 10, reading must end at 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static AreaRankData DeserializeLength(global::System.IO.Stream stream, int length, AreaRankData instance)
        {
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        /// <summary>
        /// Shared by the length-bounded overloads, and needs a stream that supports Position.
        /// Landing exactly on the limit ends normally. Passing it means a field ran over the
        /// declared length, and the code throws ProtocolBufferException. Hitting end of stream
        /// before the limit throws EndOfStreamException.
        /// </summary>
        private static void ReadUntil(global::System.IO.Stream stream, long limit, AreaRankData instance)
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
        }

        /// <summary>
        /// Each key byte is (field number &lt;&lt; 3) | wire type. Every field here is below 16, so
        /// each known key fits in one byte and can be matched directly.
        /// </summary>
        private static void ReadField(global::System.IO.Stream stream, int keyByte, AreaRankData instance)
        {
            switch (keyByte)
            {
                // 8 is field 1 with wire type 0 (varint). Likewise 32, 40, 48 and 56 are fields 4
                // to 7 as varints.
                case 8:
                    instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                // 18 and 26 are fields 2 and 3 with wire type 2, a length-prefixed UTF-8 string.
                case 18:
                    instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 26:
                    instance.Family = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    return;
                case 32:
                    instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 40:
                    instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 48:
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                case 56:
                    instance.FamilId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    return;
                // 66 is (8 << 3) | 2. An existing QqInfo is merged into rather than replaced, so
                // repeated occurrences of field 8 combine.
                case 66:
                    if (instance.QqInfo == null)
                        instance.QqInfo = global::Proto.PlayerQQInfo.DeserializeLengthDelimited(stream);
                    else
                        global::Proto.PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
                    return;
            }
            // Any other byte is decoded as a full key, which may span more bytes if it has the
            // continuation bit set. The key's value is then skipped by its wire type, so unknown
            // fields are tolerated.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is never valid in protobuf, so it signals a misaligned or corrupt
            // stream.
            if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Writes fields in ascending number order. Scalars are written even when zero, so the
        /// output always contains fields 1, 4, 5, 6 and 7.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, AreaRankData instance)
        {
            // The pooled scratch stream is needed only for the nested field 8. The nested
            // message's length must be known before its bytes are written.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            // Name is mandatory. A null Name throws after Rank has already been written to the
            // stream.
            if (instance.Name == null)
                throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
            // Family is optional: a null Family omits field 3 entirely, and deserializing then
            // leaves the property as it was.
            if (instance.Family != null)
            {
                stream.WriteByte(26);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Family));
            }
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.FamilId);
            if (instance.QqInfo != null)
            {
                stream.WriteByte(66);
                // The scratch stream is truncated first so leftover bytes from an earlier use of
                // the pooled stream are not counted.
                msField.SetLength(0L);
                global::Proto.PlayerQQInfo.Serialize(msField, instance.QqInfo);
                uint length = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer exposes the whole underlying array, which can be longer than the data,
                // so only the first length bytes are copied.
                stream.Write(msField.GetBuffer(), 0, (int)length);
            }
            // Returning the scratch stream to the shared pool lets later Serialize calls reuse it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Produces just the message body, with no length prefix. The result can be read back with
        /// Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(AreaRankData instance)
        {
            using (var memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first so the byte count can be written as a varint
        /// prefix before the body. For example, a 12-byte body is written as one byte 12 followed
        /// by the 12 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, AreaRankData instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
namespace Proto
{
    /// <summary>
    /// Request message with a single varint field 1 holding the page number.
    /// </summary>
    [global::System.Serializable]
    public class StageStarRankReq
    {
        public StageStarRankReq () {}
        public uint Page { get; set; }

        public static StageStarRankReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new StageStarRankReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static StageStarRankReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new StageStarRankReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static StageStarRankReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new StageStarRankReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static StageStarRankReq Deserialize(byte[] buffer)
        {
            var instance = new StageStarRankReq();
            using (var memory = new global::System.IO.MemoryStream(buffer))
                Deserialize((global::System.IO.Stream)memory, instance);
            return instance;
        }

        public static StageStarRankReq Deserialize(byte[] buffer, StageStarRankReq instance)
        {
            using (var memory = new global::System.IO.MemoryStream(buffer))
                Deserialize((global::System.IO.Stream)memory, instance);
            return instance;
        }

        public static StageStarRankReq Deserialize(global::System.IO.Stream stream, StageStarRankReq instance)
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

        public static StageStarRankReq DeserializeLengthDelimited(global::System.IO.Stream stream, StageStarRankReq instance)
        {
            // Converts the relative prefix to an absolute end position, the same way AreaRankData
            // does.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static StageStarRankReq DeserializeLength(global::System.IO.Stream stream, int length, StageStarRankReq instance)
        {
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        /// <summary>
        /// Stops exactly at the limit, throws if a field overran it, and throws
        /// EndOfStreamException if the data ends early.
        /// </summary>
        private static void ReadUntil(global::System.IO.Stream stream, long limit, StageStarRankReq instance)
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
        }

        /// <summary>
        /// Only key byte 8, field 1 as a varint, is recognised. Everything else goes through
        /// ReadKey and is skipped.
        /// </summary>
        private static void ReadField(global::System.IO.Stream stream, int keyByte, StageStarRankReq instance)
        {
            if (keyByte == 8)
            {
                instance.Page = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                return;
            }
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // A zero field number indicates a corrupt or misaligned stream and stops parsing.
            if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, StageStarRankReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Page is always written, including when it is 0, so the body is never empty.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Page);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(StageStarRankReq instance)
        {
            using (var memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count before the body so a reader can use
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StageStarRankReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
namespace Proto
{
    /// <summary>
    /// Response message. Field 1 is repeated nested ranking entries, and fields 2 to 4 are varints
    /// for the caller's stars, the caller's rank and the page.
    /// </summary>
    [global::System.Serializable]
    public class StageStarRankRes
    {
        public StageStarRankRes () {}
        /// <summary>
        /// Each occurrence of field 1 on the wire adds one element to this list. A null list
        /// serializes as zero entries.
        /// </summary>
        public global::System.Collections.Generic.List<global::Proto.StageStarRankData> Rank { get; set; }
        public uint Mystar { get; set; }
        public uint Myrank { get; set; }
        public uint Page { get; set; }

        public static StageStarRankRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new StageStarRankRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static StageStarRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new StageStarRankRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static StageStarRankRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new StageStarRankRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static StageStarRankRes Deserialize(byte[] buffer)
        {
            var instance = new StageStarRankRes();
            using (var memory = new global::System.IO.MemoryStream(buffer))
                Deserialize((global::System.IO.Stream)memory, instance);
            return instance;
        }

        public static StageStarRankRes Deserialize(byte[] buffer, StageStarRankRes instance)
        {
            using (var memory = new global::System.IO.MemoryStream(buffer))
                Deserialize((global::System.IO.Stream)memory, instance);
            return instance;
        }

        public static StageStarRankRes Deserialize(global::System.IO.Stream stream, StageStarRankRes instance)
        {
            // The list must exist before ReadField runs, because field 1 appends to it without a
            // null check.
            EnsureRankList(instance);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        /// <summary>
        /// The list is created before the limit is computed, so even a zero-length body leaves a
        /// non-null, empty Rank.
        /// </summary>
        public static StageStarRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, StageStarRankRes instance)
        {
            EnsureRankList(instance);
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static StageStarRankRes DeserializeLength(global::System.IO.Stream stream, int length, StageStarRankRes instance)
        {
            EnsureRankList(instance);
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        /// <summary>
        /// Creates the list only when missing. When merging into an existing instance, the entries
        /// already there are kept, and newly read ones are appended after them.
        /// </summary>
        private static void EnsureRankList(StageStarRankRes instance)
        {
            if (instance.Rank == null)
                instance.Rank = new global::System.Collections.Generic.List<global::Proto.StageStarRankData>();
        }

        /// <summary>
        /// Same limit rules as the other messages: an exact stop is normal, overrunning throws
        /// ProtocolBufferException, and an early end throws EndOfStreamException.
        /// </summary>
        private static void ReadUntil(global::System.IO.Stream stream, long limit, StageStarRankRes instance)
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
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, StageStarRankRes instance)
        {
            switch (keyByte)
            {
                // 10 is (1 << 3) | 2, a length-delimited nested entry. Each entry reads its own
                // length prefix, so it stops at its own boundary within the outer message.
                case 10:
                    instance.Rank.Add(global::Proto.StageStarRankData.DeserializeLengthDelimited(stream));
                    return;
                // 16, 24 and 32 are fields 2, 3 and 4 as varints, and a later occurrence
                // overwrites an earlier one.
                case 16:
                    instance.Mystar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 24:
                    instance.Myrank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:
                    instance.Page = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    return;
            }
            // Unrecognised keys are decoded fully and their values skipped, so fields unknown to
            // this class do not break parsing.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Writes every list entry first and then the three scalars, which are always emitted even
        /// when zero.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, StageStarRankRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Rank != null)
            {
                foreach (var entry in instance.Rank)
                {
                    // Each entry gets its own key byte and length prefix, so a list of three
                    // entries produces three separate field-1 records rather than one packed
                    // block.
                    stream.WriteByte(10);
                    // Clearing the reused scratch stream before each entry keeps one entry's bytes
                    // from leaking into the next entry's length.
                    msField.SetLength(0L);
                    global::Proto.StageStarRankData.Serialize(msField, entry);
                    uint length = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // Only the measured length is copied, because GetBuffer may return a larger
                    // array than the data written.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Mystar);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Myrank);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Page);
            // Hands the scratch stream back to the shared pool after all entries are written.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(StageStarRankRes instance)
        {
            using (var memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole body to an array first so its byte count can precede it as a varint
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StageStarRankRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
