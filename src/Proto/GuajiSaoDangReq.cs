/*
 * Carries one unsigned count, sent as protobuf field 1 with the varint wire type, and converts it
 * to and from bytes. Serialize always writes key byte 8 and the count as a varint, even when the
 * count is 0. The readers set Count each time they meet key 8 and skip every other field. The
 * stream readers differ only in where the message ends: at the end of the stream, at a varint
 * length prefix, or at a byte count the caller gives, with the byte-array forms wrapping the
 * buffer in a MemoryStream. SerializeLengthDelimited prefixes the serialized bytes with their
 * length so DeserializeLengthDelimited can pull the message out of a longer stream.
 */
namespace Proto {
    
    
    /// <summary>
    /// 挂机扫荡请求
    /// </summary>
    [System.Serializable()]
    public class GuajiSaoDangReq {
        
        /// <summary>
        /// Count starts at 0, which is also what a reader leaves when the input holds no field 1.
        /// </summary>
        public GuajiSaoDangReq() {
        }
        
        public static GuajiSaoDangReq Deserialize(System.IO.Stream stream) {
            GuajiSaoDangReq instance = new GuajiSaoDangReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GuajiSaoDangReq DeserializeLengthDelimited(System.IO.Stream stream) {
            GuajiSaoDangReq instance = new GuajiSaoDangReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GuajiSaoDangReq DeserializeLength(System.IO.Stream stream, int length) {
            GuajiSaoDangReq instance = new GuajiSaoDangReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GuajiSaoDangReq Deserialize(byte[] buffer) {
            GuajiSaoDangReq instance = new GuajiSaoDangReq();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance. A Count already set is kept when the buffer has no field 1
        /// and overwritten when it has one.
        /// </summary>
        public static GuajiSaoDangReq Deserialize(byte[] buffer, GuajiSaoDangReq instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GuajiSaoDangReq Deserialize(System.IO.Stream stream, GuajiSaoDangReq instance) {
            while (true) {
                int rawKey = stream.ReadByte();
                // End of stream is the normal end here, so this overload takes all remaining bytes
                // as the message. An empty stream yields Count 0 on a new instance.
                if (rawKey == -1) {
                    break;
                }
                switch (rawKey) {
                    // 8 is (1 << 3) | 0, which is field 1 with the varint wire type. If the field
                    // appears twice, the later value wins, because each read simply overwrites
                    // Count.
                    case 8:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key, including a multi-byte one, is completed by ReadKey and
                        // then skipped. The exception is field 0, which cannot be valid and is
                        // reported as stream corruption.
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
        
        public static GuajiSaoDangReq DeserializeLengthDelimited(System.IO.Stream stream, GuajiSaoDangReq instance) {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // limit is the absolute position where this message ends, so the stream must support
            // Position. Example: a prefix of 02 followed by 08 05 puts limit two bytes past the
            // prefix and gives Count 5.
            long limit = (stream.Position + length);
            while (true) {
                // The message must finish exactly at limit. If the prefix says 2 but the body is
                // 08 AC 02, the varint read ends one byte past limit and "Read past max limit" is
                // thrown.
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
                    // Running out of input before limit is treated as truncation.
                    throw new System.IO.EndOfStreamException();
                }
                switch (rawKey) {
                    case 8:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static GuajiSaoDangReq DeserializeLength(System.IO.Stream stream, int length, GuajiSaoDangReq instance) {
            // Uses the same bounds as the length-prefixed reader, but the caller supplies the
            // length instead of it being read from a prefix.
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
                    case 8:
                        instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(System.IO.Stream stream, GuajiSaoDangReq instance) {
            System.IO.MemoryStream ms;
            ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The key is written unconditionally, so a Count of 0 still takes two bytes (08 00).
            stream.WriteByte(8);
            // Varint encoding: a Count of 300 becomes AC 02, giving 08 AC 02 in total.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
            // The pooled buffer goes back unused, because this type has no nested field that would
            // need it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(GuajiSaoDangReq instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // For a Count of 300 this returns the three bytes 08 AC 02.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GuajiSaoDangReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            // For a Count of 300 the output is 03 08 AC 02: the body length, then the body.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        ///扫荡次数
        /// </summary>
        public uint Count {
            // The value is an unsigned 32-bit integer, so it cannot be negative. Any value in
            // range is written as a varint of one to five bytes.
            get;
            set;
        }
    }
}
