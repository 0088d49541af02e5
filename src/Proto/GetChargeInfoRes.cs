/*
 * Converts a charge-info response between objects and protocol buffer bytes. The outer message
 * holds a list of nested RewardInfo records, and each record carries two unsigned integers.
 * Reading takes one key byte at a time, sends known keys to their field readers and skips unknown
 * ones. Each nested record is read through RewardInfo.DeserializeLengthDelimited, which consumes
 * its own length prefix. Writing emits each record as key 10, then a varint length, then the
 * record bytes. A MemoryStream borrowed from ProtocolParser.Stack serves as scratch space and is
 * pushed back at the end.
 */
namespace Proto {
    [global::System.Serializable]
    public class GetChargeInfoRes {
        public GetChargeInfoRes() {}
        /// <summary>
        /// Repeated field 1 with wire type 2, key byte 10. Readers create the list when it is null
        /// and then append to it, so reading into an instance that already holds entries keeps
        /// those entries. Serialize writes nothing for a null or empty list, and those bytes read
        /// back as an empty list rather than null.
        /// </summary>
        public global::System.Collections.Generic.List<GetChargeInfoRes.RewardInfo> GetReward { get; set; }
        /// <summary>
        /// A record of two varint fields: Id is field 1 (key byte 8) and CanGet is field 2 (key
        /// byte 16). A key byte is (field number &lt;&lt; 3) | wire type, so both keys carry wire
        /// type 0.
        /// </summary>
        [global::System.Serializable]
        public class RewardInfo {
            public RewardInfo() {}
            public uint CanGet { get; set; }
            public uint Id { get; set; }
            /// <summary>
            /// Reads until the stream ends, so the stream must hold exactly one RewardInfo with no
            /// length prefix. Use DeserializeLengthDelimited when more data follows the record.
            /// </summary>
            public static GetChargeInfoRes.RewardInfo Deserialize(global::System.IO.Stream stream) {
                GetChargeInfoRes.RewardInfo instance = new GetChargeInfoRes.RewardInfo();
                Deserialize(stream, instance);
                return instance;
            }
            /// <summary>
            /// Expects a varint byte count before the record, which is the form that
            /// SerializeLengthDelimited and the outer Serialize write.
            /// </summary>
            public static GetChargeInfoRes.RewardInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
                GetChargeInfoRes.RewardInfo instance = new GetChargeInfoRes.RewardInfo();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            /// <summary>
            /// The caller supplies the byte count that DeserializeLengthDelimited would otherwise
            /// read from the stream.
            /// </summary>
            public static GetChargeInfoRes.RewardInfo DeserializeLength(global::System.IO.Stream stream, int length) {
                GetChargeInfoRes.RewardInfo instance = new GetChargeInfoRes.RewardInfo();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            /// <summary>
            /// The whole array is wrapped in a MemoryStream and parsed as one record; a null array
            /// makes the MemoryStream constructor throw.
            /// </summary>
            public static GetChargeInfoRes.RewardInfo Deserialize(byte[] buffer) {
                GetChargeInfoRes.RewardInfo instance = new GetChargeInfoRes.RewardInfo();
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            /// <summary>
            /// Fills a caller-supplied instance. Fields absent from the bytes keep their current
            /// values instead of being reset.
            /// </summary>
            public static GetChargeInfoRes.RewardInfo Deserialize(byte[] buffer, GetChargeInfoRes.RewardInfo instance) {
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            /// <summary>
            /// End of stream is the only normal exit: a ReadByte result of -1 ends the message. An
            /// empty stream therefore returns the instance unchanged. When a key appears twice, the
            /// later value overwrites the earlier one.
            /// </summary>
            public static GetChargeInfoRes.RewardInfo Deserialize(global::System.IO.Stream stream, GetChargeInfoRes.RewardInfo instance) {
                while (true)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;
                    switch (keyByte)
                    {
                        // Fast path: single-byte keys for the known fields are matched directly,
                        // with no key decoding.
                        case 16:
                            instance.CanGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 8:
                            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            // ReadKey finishes decoding a key whose first byte was already
                            // consumed, including multi-byte keys for field numbers above 15.
                            // Field 0 is never valid in the protocol buffer format, so it signals
                            // corrupt or misaligned input. Any other unknown field is skipped by
                            // SkipKey according to its wire type, which keeps the reader aligned
                            // on the next key.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                return instance;
            }
            public static GetChargeInfoRes.RewardInfo DeserializeLengthDelimited(global::System.IO.Stream stream, GetChargeInfoRes.RewardInfo instance) {
                // The length prefix is read first and turned into an absolute end position, so the
                // stream must support Position. Example: a prefix of 4 read when Position becomes
                // 10 gives limit 14, and reading must stop exactly at 14.
                long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (true) {
                    // Landing exactly on the limit ends the record normally. Being past it means a
                    // field value ran over the declared length, and that is reported as an error
                    // instead of reading into whatever follows.
                    if (stream.Position >= limit) {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                    int keyByte = stream.ReadByte();
                    // Inside a bounded record, running out of bytes before the limit means the
                    // message is truncated. The unbounded reader, by contrast, treats end of
                    // stream as its normal stop.
                    if (keyByte == -1)
                        throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 16:
                            instance.CanGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 8:
                            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                return instance;
            }
            public static GetChargeInfoRes.RewardInfo DeserializeLength(global::System.IO.Stream stream, int length, GetChargeInfoRes.RewardInfo instance) {
                // Same bounded loop as DeserializeLengthDelimited, but the end position comes from
                // the length argument. With length 0 the loop ends at once and nothing is read.
                long limit = stream.Position + length;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 16:
                            instance.CanGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 8:
                            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
            /// Writes both fields every time, even when they are zero: CanGet (key 16) first, then
            /// Id (key 8). The readers accept either order. Example: CanGet 1 and Id 5 give the
            /// bytes 16, 1, 8, 5, because values below 128 fit in one varint byte.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, GetChargeInfoRes.RewardInfo instance) {
                global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CanGet);
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
                SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            }
            /// <summary>
            /// ToArray copies only the bytes that were written, not the MemoryStream's possibly
            /// larger internal buffer.
            /// </summary>
            public static byte[] SerializeToBytes(GetChargeInfoRes.RewardInfo instance) {
                using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            /// <summary>
            /// The record is serialized into an array first because its byte count has to go out as
            /// a varint ahead of the body.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetChargeInfoRes.RewardInfo instance) {
                byte[] buffer = SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Parses to end of stream, so the stream must contain only this message.
        /// </summary>
        public static GetChargeInfoRes Deserialize(global::System.IO.Stream stream) {
            GetChargeInfoRes instance = new GetChargeInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static GetChargeInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GetChargeInfoRes instance = new GetChargeInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GetChargeInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
            GetChargeInfoRes instance = new GetChargeInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GetChargeInfoRes Deserialize(byte[] buffer) {
            GetChargeInfoRes instance = new GetChargeInfoRes();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GetChargeInfoRes Deserialize(byte[] buffer, GetChargeInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The list is created before reading so that case 10 can always append. Each key 10 adds
        /// exactly one RewardInfo, and the list keeps the order in which records appear in the
        /// stream.
        /// </summary>
        public static GetChargeInfoRes Deserialize(global::System.IO.Stream stream, GetChargeInfoRes instance) {
            if (instance.GetReward == null)
                instance.GetReward = new global::System.Collections.Generic.List<Proto.GetChargeInfoRes.RewardInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 10:
                        // The nested reader reads its own varint length and stops at that
                        // boundary, so the outer loop resumes at the next key. Example: the bytes
                        // 10, 4, 16, 1, 8, 5 produce one RewardInfo with CanGet 1 and Id 5.
                        instance.GetReward.Add(GetChargeInfoRes.RewardInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GetChargeInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetChargeInfoRes instance) {
            if (instance.GetReward == null)
                instance.GetReward = new global::System.Collections.Generic.List<Proto.GetChargeInfoRes.RewardInfo>();
            // The outer prefix bounds the whole message. Nested records read inside it must also
            // end within this limit, or the check below throws.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.GetReward.Add(GetChargeInfoRes.RewardInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GetChargeInfoRes DeserializeLength(global::System.IO.Stream stream, int length, GetChargeInfoRes instance) {
            if (instance.GetReward == null)
                instance.GetReward = new global::System.Collections.Generic.List<Proto.GetChargeInfoRes.RewardInfo>();
            // The end offset comes from the caller's length instead of a prefix. An element that
            // runs past it raises the limit error.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.GetReward.Add(GetChargeInfoRes.RewardInfo.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, GetChargeInfoRes instance) {
            // A scratch MemoryStream is taken from the shared ProtocolParser.Stack and pushed back
            // after all elements are written. Nothing here holds on to it after the Push.
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.GetReward != null)
            {
                foreach (GetChargeInfoRes.RewardInfo element in instance.GetReward)
                {
                    stream.WriteByte(10);
                    // The scratch stream is cleared for each element, so each length counts only
                    // that record's bytes.
                    msField.SetLength(0);
                    GetChargeInfoRes.RewardInfo.Serialize(msField, element);
                    // The length must be known before the body, which is why each element is first
                    // serialized into the scratch stream.
                    uint length = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the whole internal array, which can be longer than the
                    // data, so only the first length bytes are copied out.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(GetChargeInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Length prefix followed by body; DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetChargeInfoRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
