/*
 * Converts a response holding a single boolean, Success, to and from protocol buffer bytes.
 * Success is field 1 encoded as a varint, key byte 8. Parsing matches that key, skips anything
 * else and stops at end of stream or at a length limit. Writing always emits the key and the
 * value.
 */
namespace Proto {
    [global::System.Serializable]
    public class GetVipRewardInfoRes {
        public GetVipRewardInfoRes() {}
        /// <summary>
        /// When the field repeats, the last value wins. An absent field leaves the current value,
        /// which is false for a new instance.
        /// </summary>
        public bool Success { get; set; }
        public static GetVipRewardInfoRes Deserialize(global::System.IO.Stream stream) {
            GetVipRewardInfoRes instance = new GetVipRewardInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static GetVipRewardInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GetVipRewardInfoRes instance = new GetVipRewardInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GetVipRewardInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
            GetVipRewardInfoRes instance = new GetVipRewardInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GetVipRewardInfoRes Deserialize(byte[] buffer) {
            GetVipRewardInfoRes instance = new GetVipRewardInfoRes();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GetVipRewardInfoRes Deserialize(byte[] buffer, GetVipRewardInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Stops only when ReadByte returns -1, so the bytes must contain only this message.
        /// </summary>
        public static GetVipRewardInfoRes Deserialize(global::System.IO.Stream stream, GetVipRewardInfoRes instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // ReadBool reads the varint value as a boolean; in the standard encoding
                        // true is 1 and false is 0.
                        instance.Success = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        // This break exits the switch only, so the while loop goes on to read the
                        // next key.
                        break;
                    default:
                        // Completes a possibly multi-byte key. Field 0 is rejected as corrupt
                        // input, and any other unknown field is skipped by its wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        public static GetVipRewardInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetVipRewardInfoRes instance) {
            // The prefix becomes an absolute end offset, which requires a stream that supports
            // Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    // An exact match with the limit is the normal end. Going past it means a field
                    // overran the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length means the message is truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Success = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        public static GetVipRewardInfoRes DeserializeLength(global::System.IO.Stream stream, int length, GetVipRewardInfoRes instance) {
            // The caller-given length replaces the prefix. A length of 0 reads nothing.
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
                    case 8:
                        instance.Success = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, GetVipRewardInfoRes instance) {
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Success is always written, so both true and false take two bytes: 8, 1 or 8, 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Success);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(GetVipRewardInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is built as an array first so that its varint length can be written ahead of
        /// it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetVipRewardInfoRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
