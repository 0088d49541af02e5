/*
 * Holds the rewards of one sweep as a list of Reward messages and converts it to and from the
 * protobuf wire format. Each list entry is field 1 with wire type 2 (key byte 10), followed by a
 * varint length and the nested Reward bytes. The Deserialize overloads differ only in where the
 * input ends: at the end of the stream, at a varint length prefix, or at a byte count the caller
 * gives. The byte-array forms wrap the buffer in a MemoryStream and run the end-of-stream reader.
 * Serialize writes the list, SerializeToBytes gathers that output into an array, and
 * SerializeLengthDelimited prefixes the array with its length so DeserializeLengthDelimited can
 * read it back inside a larger stream.
 */
namespace Proto {
    
    
    /// <summary>
    /// 挂机扫荡奖励
    /// </summary>
    [System.Serializable()]
    public class GJSaoDangReward {
        
        /// <summary>
        /// Leaves Rwd null. Every deserializer creates the list when it finds it null, and
        /// Serialize writes nothing for a null list.
        /// </summary>
        public GJSaoDangReward() {
        }
        
        public static GJSaoDangReward Deserialize(System.IO.Stream stream) {
            GJSaoDangReward instance = new GJSaoDangReward();
            // The instance is new, so Rwd starts empty and ends up holding only the entries read
            // here.
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GJSaoDangReward DeserializeLengthDelimited(System.IO.Stream stream) {
            GJSaoDangReward instance = new GJSaoDangReward();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GJSaoDangReward DeserializeLength(System.IO.Stream stream, int length) {
            GJSaoDangReward instance = new GJSaoDangReward();
            // length counts bytes from the current position. Reading stops exactly there and
            // throws if a nested entry runs past it.
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GJSaoDangReward Deserialize(byte[] buffer) {
            GJSaoDangReward instance = new GJSaoDangReward();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance rather than a new one, so the entries read are added after any
        /// already in its Rwd list.
        /// </summary>
        public static GJSaoDangReward Deserialize(byte[] buffer, GJSaoDangReward instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GJSaoDangReward Deserialize(System.IO.Stream stream, GJSaoDangReward instance) {
            // Creating the list up front means a message with no field-1 entries still yields an
            // empty list rather than null. An existing list is kept, so its entries stay ahead of
            // the new ones.
            if ((instance.Rwd == null)) {
                instance.Rwd = new System.Collections.Generic.List<Reward>();
            }
            while (true) {
                // Reading until ReadByte returns -1 means every remaining byte is treated as part
                // of this message, so the stream must hold nothing after it.
                int rawKey = stream.ReadByte();
                if (rawKey == -1) {
                    break;
                }
                switch (rawKey) {
                    // 10 is (1 << 3) | 2, which is field 1 with the length-delimited wire type.
                    // Each occurrence appends one Reward, so the list keeps wire order and keeps
                    // duplicates.
                    case 10:
                        instance.Rwd.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Keys other than the known single byte go through ReadKey, which combines
                        // the byte already read with any further varint bytes from the stream.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawKey)), stream);
                        switch (k.Field) {
                            case 0:
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        // Unknown field numbers are skipped according to their wire type, so
                        // messages that carry extra fields still parse.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }
            return instance;
        }
        
        public static GJSaoDangReward DeserializeLengthDelimited(System.IO.Stream stream, GJSaoDangReward instance) {
            if ((instance.Rwd == null)) {
                instance.Rwd = new System.Collections.Generic.List<Reward>();
            }
            // The prefix is a varint byte count. limit marks where this message ends inside the
            // larger stream and relies on stream.Position, so the stream must report its position.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = (stream.Position + length);
            while (true) {
                // Stopping at exactly limit leaves the stream on the byte that follows this
                // message. Landing beyond limit means a nested entry overran the declared length,
                // for example a prefix of 3 followed by a Reward whose own length reaches byte 5.
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int rawKey = stream.ReadByte();
                if (rawKey == -1) {
                    // Here, end of stream before limit means the input is truncated. In the
                    // unbounded reader, -1 is the normal end instead.
                    throw new System.IO.EndOfStreamException();
                }
                switch (rawKey) {
                    case 10:
                        instance.Rwd.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawKey)), stream);
                        switch (k.Field) {
                            case 0:
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }
            return instance;
        }
        
        public static GJSaoDangReward DeserializeLength(System.IO.Stream stream, int length, GJSaoDangReward instance) {
            if ((instance.Rwd == null)) {
                instance.Rwd = new System.Collections.Generic.List<Reward>();
            }
            long limit = (stream.Position + length);
            while (true) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int rawKey = stream.ReadByte();
                if (rawKey == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (rawKey) {
                    case 10:
                        instance.Rwd.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(rawKey)), stream);
                        switch (k.Field) {
                            case 0:
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        continue;
                }
            }
            return instance;
        }
        
        public static void Serialize(System.IO.Stream stream, GJSaoDangReward instance) {
            System.IO.MemoryStream ms;
            // The pooled MemoryStream serves as a scratch buffer: each Reward is written into it
            // first so its byte length is known before the length prefix goes out.
            ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if ((instance.Rwd != null)) {
                foreach (Reward element in instance.Rwd) {
                    stream.WriteByte(10);
                    // Resetting to length 0 clears the previous element's bytes, so each prefix
                    // counts only one Reward.
                    ms.SetLength(0);
                    Reward.Serialize(ms, element);
                    uint msLen = ((uint)(ms.Length));
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only msLen bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, ((int)(msLen)));
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(GJSaoDangReward instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // An instance with an empty or null list produces an empty array.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GJSaoDangReward instance) {
            byte[] buffer = SerializeToBytes(instance);
            // For an empty list the buffer is empty, so only a single length byte of 0 is written.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        ///单次奖励
        /// </summary>
        public System.Collections.Generic.List<Reward> Rwd {
            // Null and empty both serialize to no bytes, and both read back as an empty list.
            get;
            set;
        }
    }
}
