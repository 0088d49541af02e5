/*
 * Represents a message with no fields of its own, so its serializers write no payload and its
 * deserializers only consume and discard whatever fields the input contains. It offers the same
 * operations as the other message types. The stream readers differ only in where the input ends:
 * at the end of the stream, at a varint length prefix, or at a given byte count. The byte-array
 * forms wrap the buffer in a MemoryStream, and SerializeLengthDelimited adds a length prefix to
 * the empty body. After parsing, the instance holds nothing that depends on the input.
 */
namespace Proto {
    
    
    /// <summary>
    /// 被掠夺通知
    /// </summary>
    [System.Serializable()]
    public class GuajiPvpBeStealNotify {
        
        /// <summary>
        /// The type holds no state, so any two instances carry the same content.
        /// </summary>
        public GuajiPvpBeStealNotify() {
        }
        
        public static GuajiPvpBeStealNotify Deserialize(System.IO.Stream stream) {
            GuajiPvpBeStealNotify instance = new GuajiPvpBeStealNotify();
            // The returned instance is the new one, and the call still reads the stream to its
            // end.
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GuajiPvpBeStealNotify DeserializeLengthDelimited(System.IO.Stream stream) {
            GuajiPvpBeStealNotify instance = new GuajiPvpBeStealNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Consumes exactly length bytes from the current position and throws if a skipped field
        /// runs past them.
        /// </summary>
        public static GuajiPvpBeStealNotify DeserializeLength(System.IO.Stream stream, int length) {
            GuajiPvpBeStealNotify instance = new GuajiPvpBeStealNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GuajiPvpBeStealNotify Deserialize(byte[] buffer) {
            GuajiPvpBeStealNotify instance = new GuajiPvpBeStealNotify();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// The instance argument is returned as it was passed, since no field can be set.
        /// </summary>
        public static GuajiPvpBeStealNotify Deserialize(byte[] buffer, GuajiPvpBeStealNotify instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GuajiPvpBeStealNotify Deserialize(System.IO.Stream stream, GuajiPvpBeStealNotify instance) {
            while (true) {
                // Reads to the end of the stream, so every remaining byte is taken as part of this
                // message.
                int rawKey = stream.ReadByte();
                if (rawKey == -1) {
                    break;
                }
                switch (rawKey) {
                    // With no known fields, every key lands here. ReadKey completes the varint key
                    // from its first byte, field 0 is rejected as corrupt input, and any other
                    // field is skipped by its wire type. For example, the bytes 08 05 parse as
                    // field 1 with varint value 5 and are discarded.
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
        
        public static GuajiPvpBeStealNotify DeserializeLengthDelimited(System.IO.Stream stream, GuajiPvpBeStealNotify instance) {
            // The varint prefix gives the body length. A prefix of 0, which is what
            // SerializeLengthDelimited writes, ends the loop at once without reading any key.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = (stream.Position + length);
            while (true) {
                // Ending exactly at limit leaves the stream at the start of whatever follows. A
                // skipped field that crossed limit throws instead.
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
                    // End of stream before limit means the declared length is larger than the data
                    // available.
                    throw new System.IO.EndOfStreamException();
                }
                switch (rawKey) {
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
        
        public static GuajiPvpBeStealNotify DeserializeLength(System.IO.Stream stream, int length, GuajiPvpBeStealNotify instance) {
            // A length of 0 returns at once. A negative length puts Position past limit and throws
            // "Read past max limit" before any byte is read.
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
        
        public static void Serialize(System.IO.Stream stream, GuajiPvpBeStealNotify instance) {
            System.IO.MemoryStream ms;
            // The pooled buffer is taken and handed straight back with nothing written, so the
            // output stream receives no bytes.
            ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(GuajiPvpBeStealNotify instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // This is always an empty array, because Serialize writes nothing.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, GuajiPvpBeStealNotify instance) {
            byte[] buffer = SerializeToBytes(instance);
            // Writes the single byte 0, the varint for an empty body.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
