/*
 * Converts a VIP-info response between objects and protocol buffer bytes. It has an unsigned
 * count, Dimond, as field 1 and a repeated list of booleans, RewardGot, as field 2, both
 * varint-encoded. The three readers share one loop that matches single-byte keys, appends each
 * boolean in arrival order and skips unknown fields. They differ only in how the end of the
 * message is found. Serialize writes Dimond, then one key and value for each list entry.
 */
namespace Proto {
    [global::System.Serializable]
    public class GetVipInfoRes {
        public GetVipInfoRes() {}
        /// <summary>
        /// Field 1, key byte 8. It is always written, so a zero still takes two bytes: 8, 0.
        /// </summary>
        public uint Dimond { get; set; }
        /// <summary>
        /// Field 2, sent unpacked: each element has its own key byte 16. The readers match only
        /// that form, so a packed list would arrive under key byte 18 and be skipped as an unknown
        /// field. Reading into an instance whose list already has values appends to them.
        /// </summary>
        public global::System.Collections.Generic.List<bool> RewardGot { get; set; }
        public static GetVipInfoRes Deserialize(global::System.IO.Stream stream) {
            GetVipInfoRes instance = new GetVipInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static GetVipInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GetVipInfoRes instance = new GetVipInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GetVipInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
            GetVipInfoRes instance = new GetVipInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GetVipInfoRes Deserialize(byte[] buffer) {
            GetVipInfoRes instance = new GetVipInfoRes();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GetVipInfoRes Deserialize(byte[] buffer, GetVipInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to end of stream. An empty stream leaves Dimond unchanged and the list empty, or
        /// as it was before the call.
        /// </summary>
        public static GetVipInfoRes Deserialize(global::System.IO.Stream stream, GetVipInfoRes instance) {
            if (instance.RewardGot == null)
                instance.RewardGot = new global::System.Collections.Generic.List<bool>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Dimond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        // Each occurrence appends, so index i of RewardGot is the i-th boolean in
                        // the stream.
                        instance.RewardGot.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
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
        public static GetVipInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetVipInfoRes instance) {
            if (instance.RewardGot == null)
                instance.RewardGot = new global::System.Collections.Generic.List<bool>();
            // Example: a prefix of 6 read when Position becomes 1 gives limit 7, the end of the
            // six-byte body that follows.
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
                    case 8:
                        instance.Dimond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.RewardGot.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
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
        public static GetVipInfoRes DeserializeLength(global::System.IO.Stream stream, int length, GetVipInfoRes instance) {
            if (instance.RewardGot == null)
                instance.RewardGot = new global::System.Collections.Generic.List<bool>();
            // The length comes from the caller. A field that reads past it throws instead of
            // consuming the next message.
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
                        instance.Dimond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.RewardGot.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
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
        public static void Serialize(global::System.IO.Stream stream, GetVipInfoRes instance) {
            global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Example: Dimond 300 and RewardGot [true, false] give 8, 0xAC, 0x02, then 16, 1, 16,
            // 0. The value 300 needs two varint bytes because each byte carries seven bits.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dimond);
            // A null list writes nothing, and reading those bytes gives an empty list rather than
            // null.
            if (instance.RewardGot != null)
            {
                foreach (bool element in instance.RewardGot)
                {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(GetVipInfoRes instance) {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Serializes to an array first so that the varint length can precede the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetVipInfoRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
