/*
 * Holds a sweep result made of a list of GJSaoDangReward entries plus an unsigned rank, and
 * converts it to and from the protobuf wire format. Field 1 (key byte 10) repeats once per entry,
 * each as a varint length followed by that entry's bytes, which GJSaoDangReward reads and writes
 * in turn. Parsing therefore nests three levels: the result, the per-sweep rewards, and the Reward
 * items inside them. Field 2 (key byte 16) carries the rank as a varint and is always written
 * after the entries. The stream readers differ only in where the message ends, the byte-array
 * forms wrap a MemoryStream, and SerializeLengthDelimited adds the prefix that
 * DeserializeLengthDelimited expects.
 */
namespace Proto {
    
    
    /// <summary>
    /// 挂机扫荡返回
    /// </summary>
    [System.Serializable()]
    public class GuajiSaoDangRes {
        
        /// <summary>
        /// SdRwd starts null and Rank starts at 0. The readers replace the null list with an empty
        /// one before reading.
        /// </summary>
        public GuajiSaoDangRes() {
        }
        
        public static GuajiSaoDangRes Deserialize(System.IO.Stream stream) {
            GuajiSaoDangRes instance = new GuajiSaoDangRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GuajiSaoDangRes DeserializeLengthDelimited(System.IO.Stream stream) {
            GuajiSaoDangRes instance = new GuajiSaoDangRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GuajiSaoDangRes DeserializeLength(System.IO.Stream stream, int length) {
            GuajiSaoDangRes instance = new GuajiSaoDangRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GuajiSaoDangRes Deserialize(byte[] buffer) {
            GuajiSaoDangRes instance = new GuajiSaoDangRes();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reuses the given instance: new entries are appended after any already in SdRwd, and Rank
        /// changes only if the buffer contains field 2.
        /// </summary>
        public static GuajiSaoDangRes Deserialize(byte[] buffer, GuajiSaoDangRes instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GuajiSaoDangRes Deserialize(System.IO.Stream stream, GuajiSaoDangRes instance) {
            // Creating the list before the loop guarantees a non-null SdRwd after parsing, even
            // when no entries arrive.
            if ((instance.SdRwd == null)) {
                instance.SdRwd = new System.Collections.Generic.List<GJSaoDangReward>();
            }
            while (true) {
                int rawKey = stream.ReadByte();
                // This overload treats the rest of the stream as the whole message, so it fits a
                // buffer that holds exactly one result.
                if (rawKey == -1) {
                    break;
                }
                switch (rawKey) {
                    // Each entry carries its own varint length.
                    // GJSaoDangReward.DeserializeLengthDelimited stops exactly at that length,
                    // which leaves the stream on the next key of this message. Entries are
                    // appended in wire order.
                    case 10:
                        instance.SdRwd.Add(GJSaoDangReward.DeserializeLengthDelimited(stream));
                        continue;
                    // 16 is (2 << 3) | 0, which is field 2 with the varint wire type. Fields may
                    // arrive in any order, and a repeated Rank keeps the last value.
                    case 16:
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Keys for other fields, or keys longer than one byte, are read in full
                        // and skipped by wire type. Field 0 is rejected.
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
        
        public static GuajiSaoDangRes DeserializeLengthDelimited(System.IO.Stream stream, GuajiSaoDangRes instance) {
            if ((instance.SdRwd == null)) {
                instance.SdRwd = new System.Collections.Generic.List<GJSaoDangReward>();
            }
            // The prefix gives the body length in bytes. The limit computed next is its absolute
            // end, and each nested entry must finish inside it.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = (stream.Position + length);
            while (true) {
                // Entries are read by nested length-prefixed calls, so the position passes limit
                // only when an entry or the rank varint reaches beyond the declared body. That
                // case is reported as "Read past max limit".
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
                    // Input that ends before limit means the length prefix promised more bytes
                    // than exist.
                    throw new System.IO.EndOfStreamException();
                }
                switch (rawKey) {
                    case 10:
                        instance.SdRwd.Add(GJSaoDangReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static GuajiSaoDangRes DeserializeLength(System.IO.Stream stream, int length, GuajiSaoDangRes instance) {
            if ((instance.SdRwd == null)) {
                instance.SdRwd = new System.Collections.Generic.List<GJSaoDangReward>();
            }
            // length takes the place of the varint prefix, and the same exact-end check applies.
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
                        instance.SdRwd.Add(GJSaoDangReward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(System.IO.Stream stream, GuajiSaoDangRes instance) {
            System.IO.MemoryStream ms;
            // The pooled scratch buffer receives each entry first, so the entry's length can be
            // written before its bytes. GJSaoDangReward.Serialize also calls Pop for its own
            // Reward entries while this buffer is held.
            ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if ((instance.SdRwd != null)) {
                foreach (GJSaoDangReward element in instance.SdRwd) {
                    stream.WriteByte(10);
                    // Clearing the buffer before each entry keeps the previous entry's bytes out
                    // of the next length.
                    ms.SetLength(0);
                    GJSaoDangReward.Serialize(ms, element);
                    uint msLen = ((uint)(ms.Length));
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // Only the first msLen bytes of the backing array returned by GetBuffer are
                    // valid data.
                    stream.Write(ms.GetBuffer(), 0, ((int)(msLen)));
                }
            }
            // Rank is written whether or not it is 0. Example: one entry with an empty Rwd list
            // and a Rank of 7 gives 0A 00 10 07. With SdRwd null or empty, the output is just 10
            // 07.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(GuajiSaoDangRes instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // The result holds the field-1 entries in list order, followed by the rank.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GuajiSaoDangRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            // Lets the result be embedded in a larger stream and read back with
            // DeserializeLengthDelimited. For the example above, the output is 04 0A 00 10 07.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        ///扫荡结果
        /// </summary>
        public System.Collections.Generic.List<GJSaoDangReward> SdRwd {
            // Null and empty lists serialize the same way, and both read back as an empty list.
            get;
            set;
        }
        
        /// <summary>
        ///当前挂机排名
        /// </summary>
        public uint Rank {
            // Stored as unsigned. A value read from the wire replaces any earlier one.
            get;
            set;
        }
    }
}
