/*
 * Converts a request carrying one unsigned number, Num, to and from protocol buffer bytes. Num is
 * field 1 with varint encoding, key byte 8. Parsing loops over key bytes, reads Num when key 8
 * appears and skips any other field. Writing emits key 8 and the value, even when the value is
 * zero.
 */
namespace Proto {
    [global::System.Serializable]
    public class GetVipRewardInfoReq {
        public GetVipRewardInfoReq() {}
        /// <summary>
        /// When the field repeats, the last Num in the stream wins. An absent field leaves the
        /// instance's value, which is 0 for a new instance.
        /// </summary>
        public uint Num { get; set; }
        public static GetVipRewardInfoReq Deserialize(global::System.IO.Stream stream) {
            GetVipRewardInfoReq instance = new GetVipRewardInfoReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static GetVipRewardInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GetVipRewardInfoReq instance = new GetVipRewardInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GetVipRewardInfoReq DeserializeLength(global::System.IO.Stream stream, int length) {
            GetVipRewardInfoReq instance = new GetVipRewardInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GetVipRewardInfoReq Deserialize(byte[] buffer) {
            GetVipRewardInfoReq instance = new GetVipRewardInfoReq();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GetVipRewardInfoReq Deserialize(byte[] buffer, GetVipRewardInfoReq instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Runs until ReadByte returns -1, so the stream must contain only this message.
        /// </summary>
        public static GetVipRewardInfoReq Deserialize(global::System.IO.Stream stream, GetVipRewardInfoReq instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        // In C# this break leaves only the switch, not the while loop. Parsing
                        // therefore continues with the next key, just as continue does in the
                        // other message types.
                        break;
                    default:
                        // ReadKey completes a possibly multi-byte key from the byte already read.
                        // Field 0 cannot occur in valid input, and any other unknown field is
                        // skipped according to its wire type.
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
        public static GetVipRewardInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, GetVipRewardInfoReq instance) {
            // The stream must support Position. The varint prefix is added to the current position
            // to form an absolute end offset.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Stopping exactly at the limit is normal. Overshooting it means a value crossed
                // the declared length.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before the limit means the message is truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        public static GetVipRewardInfoReq DeserializeLength(global::System.IO.Stream stream, int length, GetVipRewardInfoReq instance) {
            // With length 0 the loop exits immediately and the instance is returned untouched.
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
                        instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(global::System.IO.Stream stream, GetVipRewardInfoReq instance) {
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Example: Num 5 serializes to 8, 5, and Num 0 to 8, 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(GetVipRewardInfoReq instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the length prefix, then the body; DeserializeLengthDelimited reverses this.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetVipRewardInfoReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
