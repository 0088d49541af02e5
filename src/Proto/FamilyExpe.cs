#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    /// <summary>
    /// Holds one enemy entry: a nested PlayerBaseInfo as field 1, which must be set before writing,
    /// plus four unsigned counters as fields 2 to 5 and an optional string as field 6.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeEnemyInfo
    {
        public FamilyExpeEnemyInfo()
        {
        }

        /// <summary>
        /// Reads a whole stream as one message; parsing stops only at end of stream, so the stream
        /// must hold nothing after this message.
        /// </summary>
        public static FamilyExpeEnemyInfo Deserialize(global::System.IO.Stream stream)
        {
            FamilyExpeEnemyInfo instance = new FamilyExpeEnemyInfo();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// For a message preceded by its varint byte length, which is how Serialize writes nested
        /// fields; reading stops exactly at the end of that length.
        /// </summary>
        public static FamilyExpeEnemyInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeEnemyInfo instance = new FamilyExpeEnemyInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of reading a prefix; the stream must report
        /// Position, since the limit is computed from it.
        /// </summary>
        public static FamilyExpeEnemyInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeEnemyInfo instance = new FamilyExpeEnemyInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so the end of the array marks the end of the message.
        /// </summary>
        public static FamilyExpeEnemyInfo Deserialize(byte[] buffer)
        {
            FamilyExpeEnemyInfo instance = new FamilyExpeEnemyInfo();
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance rather than a new one. Fields in the buffer overwrite
        /// scalars, a nested BaseInfo is merged into the existing object, and properties absent
        /// from the buffer keep their old values.
        /// </summary>
        public static FamilyExpeEnemyInfo Deserialize(byte[] buffer, FamilyExpeEnemyInfo instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// A key byte of -1 from ReadByte means end of stream, which is the normal end of a
        /// top-level message; any other value starts a field.
        /// </summary>
        public static FamilyExpeEnemyInfo Deserialize(global::System.IO.Stream stream, FamilyExpeEnemyInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    return instance;
                }
                ReadField(stream, keyByte, instance);
            }
        }

        public static FamilyExpeEnemyInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeEnemyInfo instance)
        {
            // Example: at position 5 the prefix byte 0x03 is read and the stream moves to position
            // 6, so the limit becomes 9 and exactly three bytes of fields are consumed.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static FamilyExpeEnemyInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeEnemyInfo instance)
        {
            // Position plus length gives the absolute stream offset where the message ends, so the
            // stream must sit on the first field byte when this is called.
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Consumes fields until Position reaches limit. Landing exactly on limit is success.
        /// Overshooting means a field's encoded length ran past the message boundary and is
        /// reported as an error, and a stream that ends before limit raises EndOfStreamException.
        /// </summary>
        private static FamilyExpeEnemyInfo ReadUntil(global::System.IO.Stream stream, long limit, FamilyExpeEnemyInfo instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        return instance;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }

        /// <summary>
        /// Dispatches on the raw first key byte, which in the wire format is the field number
        /// shifted left three bits combined with the wire type. Here 10 is field 1
        /// length-delimited, 16, 24, 32 and 40 are fields 2 to 5 as varints, and 50 is field 6
        /// length-delimited. Only single-byte keys are matched directly; everything else goes
        /// through ReadKey.
        /// </summary>
        private static void ReadField(global::System.IO.Stream stream, int keyByte, FamilyExpeEnemyInfo instance)
        {
            switch (keyByte)
            {
                // A repeated occurrence of field 1 merges into the BaseInfo already read instead
                // of replacing it, which follows the protocol buffers merge rule for embedded
                // messages.
                case 10:
                    if (instance.BaseInfo == null)
                    {
                        instance.BaseInfo = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                    }
                    break;
                case 16:
                    // Varint decode; a later occurrence of the same field overwrites the earlier
                    // value. Example: the bytes 0xAC 0x02 decode to 300.
                    instance.HpPercent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
                case 24:
                    instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
                case 32:
                    instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
                case 40:
                    instance.FightCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    break;
                case 50:
                    // Field 6 is a length prefix followed by UTF-8 bytes.
                    instance.FirstKillerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    break;
                default:
                    // ReadKey builds the full key from the byte already consumed. This covers keys
                    // that need more than one byte (field numbers above 15) or that carry a wire
                    // type not matched above.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    // Field number 0 cannot occur in valid data, so seeing it means the reader is
                    // out of step with the byte stream.
                    if (key.Field == 0u)
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    // Unknown fields are skipped according to their wire type, so data carrying
                    // fields this class does not know still parses.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    break;
            }
        }

        /// <summary>
        /// Writes fields in ascending order and writes every counter even when it is zero, so a
        /// message with BaseInfo set always produces keys for fields 1 to 5.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FamilyExpeEnemyInfo instance)
        {
            // A scratch stream is taken from the shared ProtocolParser.Stack and returned at the
            // end; it is used to measure the nested message before its length prefix is written.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The null check runs before any byte is written, so a missing BaseInfo leaves the
            // output stream untouched.
            if (instance.BaseInfo == null)
            {
                throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
            }
            stream.WriteByte((byte)10);
            // Clears any contents left by an earlier user of the pooled stream.
            msField.SetLength(0L);
            Proto.PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
            // Length, not the buffer size, bounds the copy, because GetBuffer returns the whole
            // internal array, which can be longer than the data written.
            uint length = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(msField.GetBuffer(), 0, (int)length);
            stream.WriteByte((byte)16);
            // Example: a HpPercent of 50 is written as the key 0x10 followed by the single varint
            // byte 0x32.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HpPercent);
            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Con);
            stream.WriteByte((byte)32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Coin);
            stream.WriteByte((byte)40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FightCount);
            // A null FirstKillerName omits field 6 entirely, while an empty string is still
            // written as key 50 with length 0.
            if (instance.FirstKillerName != null)
            {
                stream.WriteByte((byte)50);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FirstKillerName));
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Builds the complete encoding in memory; ToArray copies only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyExpeEnemyInfo instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array first, because the varint length prefix must come
        /// before the bytes and its size depends on the total length.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeEnemyInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Must be non-null before Serialize is called, but reading leaves it null when field 1 is
        /// absent.
        /// </summary>
        public Proto.PlayerBaseInfo BaseInfo { get; set; }

        public uint HpPercent { get; set; }

        public uint Con { get; set; }

        public uint Coin { get; set; }

        public uint FightCount { get; set; }

        /// <summary>
        /// When null, field 6 is omitted on write; it stays null after reading data without field
        /// 6.
        /// </summary>
        public string FirstKillerName { get; set; }

    }

    /// <summary>
    /// Request carrying a single unsigned 64-bit id as field 1.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeStartReq
    {
        public FamilyExpeStartReq()
        {
        }

        public static FamilyExpeStartReq Deserialize(global::System.IO.Stream stream)
        {
            FamilyExpeStartReq instance = new FamilyExpeStartReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyExpeStartReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeStartReq instance = new FamilyExpeStartReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyExpeStartReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeStartReq instance = new FamilyExpeStartReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyExpeStartReq Deserialize(byte[] buffer)
        {
            FamilyExpeStartReq instance = new FamilyExpeStartReq();
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        public static FamilyExpeStartReq Deserialize(byte[] buffer, FamilyExpeStartReq instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        public static FamilyExpeStartReq Deserialize(global::System.IO.Stream stream, FamilyExpeStartReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    return instance;
                }
                ReadField(stream, keyByte, instance);
            }
        }

        public static FamilyExpeStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeStartReq instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The limit is absolute: the prefix value plus the position just after the prefix.
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static FamilyExpeStartReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeStartReq instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        private static FamilyExpeStartReq ReadUntil(global::System.IO.Stream stream, long limit, FamilyExpeStartReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        return instance;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, FamilyExpeStartReq instance)
        {
            if (keyByte == 8)
            {
                // Key byte 8 is field 1 with the varint wire type; ReadUInt64 accepts 64-bit
                // varints, so values above the uint range are kept.
                instance.FamilyId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                return;
            }
            // Any other key byte, including field 1 sent with a non-varint wire type, is completed
            // by ReadKey and skipped.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Always writes field 1, so a FamilyId of 0 produces the two bytes 0x08 0x00 rather than
        /// an empty message.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FamilyExpeStartReq instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.FamilyId);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyExpeStartReq instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Example: a FamilyId of 1 serializes to two bytes, so the output is 0x02 0x08 0x01.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeStartReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Zero when field 1 is absent from the input, since a new instance starts with the default
        /// value.
        /// </summary>
        public ulong FamilyId { get; set; }

    }
    
    /// <summary>
    /// Notification wrapping one optional nested FamilyExpeTaskNotify as field 1.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeStartNotify
    {
        public FamilyExpeStartNotify()
        {
        }

        public static FamilyExpeStartNotify Deserialize(global::System.IO.Stream stream)
        {
            FamilyExpeStartNotify instance = new FamilyExpeStartNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyExpeStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeStartNotify instance = new FamilyExpeStartNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyExpeStartNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeStartNotify instance = new FamilyExpeStartNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyExpeStartNotify Deserialize(byte[] buffer)
        {
            FamilyExpeStartNotify instance = new FamilyExpeStartNotify();
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        public static FamilyExpeStartNotify Deserialize(byte[] buffer, FamilyExpeStartNotify instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// With an empty stream the loop returns at once and the instance keeps whatever it already
        /// held.
        /// </summary>
        public static FamilyExpeStartNotify Deserialize(global::System.IO.Stream stream, FamilyExpeStartNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    return instance;
                }
                ReadField(stream, keyByte, instance);
            }
        }

        public static FamilyExpeStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeStartNotify instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static FamilyExpeStartNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeStartNotify instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Follows the same boundary rule as the other ReadUntil methods: stopping exactly on limit
        /// returns, and passing it throws.
        /// </summary>
        private static FamilyExpeStartNotify ReadUntil(global::System.IO.Stream stream, long limit, FamilyExpeStartNotify instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        return instance;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, FamilyExpeStartNotify instance)
        {
            // Field 1 arrives length-delimited; a second occurrence merges into the Task already
            // present.
            if (keyByte == 10)
            {
                if (instance.Task == null)
                {
                    instance.Task = FamilyExpeTaskNotify.DeserializeLengthDelimited(stream);
                }
                else
                {
                    FamilyExpeTaskNotify.DeserializeLengthDelimited(stream, instance.Task);
                }
                return;
            }
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// When Task is null nothing is written, so the encoding is zero bytes and deserializing it
        /// leaves Task null.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FamilyExpeStartNotify instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Task != null)
            {
                stream.WriteByte((byte)10);
                msField.SetLength(0L);
                // The nested message is measured in the scratch stream first, because its varint
                // length must be written before its bytes.
                FamilyExpeTaskNotify.Serialize(msField, instance.Task);
                uint length = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                stream.Write(msField.GetBuffer(), 0, (int)length);
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyExpeStartNotify instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeStartNotify instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public FamilyExpeTaskNotify Task { get; set; }

    }
    
    /// <summary>
    /// Request holding one boolean flag as field 1.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeChallengeInfoReq
    {
        public FamilyExpeChallengeInfoReq()
        {
        }

        public static FamilyExpeChallengeInfoReq Deserialize(global::System.IO.Stream stream)
        {
            FamilyExpeChallengeInfoReq instance = new FamilyExpeChallengeInfoReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static FamilyExpeChallengeInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyExpeChallengeInfoReq instance = new FamilyExpeChallengeInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FamilyExpeChallengeInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyExpeChallengeInfoReq instance = new FamilyExpeChallengeInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FamilyExpeChallengeInfoReq Deserialize(byte[] buffer)
        {
            FamilyExpeChallengeInfoReq instance = new FamilyExpeChallengeInfoReq();
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        public static FamilyExpeChallengeInfoReq Deserialize(byte[] buffer, FamilyExpeChallengeInfoReq instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize((global::System.IO.Stream)memory, instance);
            }
            return instance;
        }

        public static FamilyExpeChallengeInfoReq Deserialize(global::System.IO.Stream stream, FamilyExpeChallengeInfoReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    return instance;
                }
                ReadField(stream, keyByte, instance);
            }
        }

        public static FamilyExpeChallengeInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeChallengeInfoReq instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static FamilyExpeChallengeInfoReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeChallengeInfoReq instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        private static FamilyExpeChallengeInfoReq ReadUntil(global::System.IO.Stream stream, long limit, FamilyExpeChallengeInfoReq instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        return instance;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // A stream that ends before the declared length is an error here, unlike the
                // top-level Deserialize, where end of stream ends the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, FamilyExpeChallengeInfoReq instance)
        {
            if (keyByte == 8)
            {
                // Key 8 carries the flag as a varint.
                instance.Refresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                return;
            }
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, FamilyExpeChallengeInfoReq instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The flag is written even when false, giving 0x08 0x00, so a receiver sees field 1
            // present either way.
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Refresh);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FamilyExpeChallengeInfoReq instance)
        {
            using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Uses the same length-prefix framing as the other classes: for Refresh true the output is
        /// 0x02 0x08 0x01.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeChallengeInfoReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool Refresh { get; set; }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
