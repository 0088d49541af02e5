/*
 * Carries a single unsigned module id as protobuf field 1 with the varint wire type and converts
 * it to and from bytes. Serialize always writes key byte 8 followed by the id as a varint. The
 * readers set ModuleId whenever they see key 8, skip every other field, and reject field number 0.
 * The three stream readers differ only in where the message ends: at the end of the stream, at a
 * varint length prefix, or at a byte count the caller gives. The byte-array overloads run the
 * end-of-stream reader over a MemoryStream, and SerializeLengthDelimited adds the length prefix
 * that DeserializeLengthDelimited expects.
 */
namespace Proto {
    
    
    /// <summary>
    /// 开启特定模块
    /// </summary>
    [System.Serializable()]
    public class OpenModuleReq {
        
        /// <summary>
        /// ModuleId starts at 0 and stays 0 after parsing input that lacks field 1.
        /// </summary>
        public OpenModuleReq() {
        }
        
        public static OpenModuleReq Deserialize(System.IO.Stream stream) {
            OpenModuleReq instance = new OpenModuleReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static OpenModuleReq DeserializeLengthDelimited(System.IO.Stream stream) {
            OpenModuleReq instance = new OpenModuleReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, for callers that already know the
        /// body size.
        /// </summary>
        public static OpenModuleReq DeserializeLength(System.IO.Stream stream, int length) {
            OpenModuleReq instance = new OpenModuleReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static OpenModuleReq Deserialize(byte[] buffer) {
            OpenModuleReq instance = new OpenModuleReq();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance. ModuleId keeps its old value if the buffer has no field 1.
        /// </summary>
        public static OpenModuleReq Deserialize(byte[] buffer, OpenModuleReq instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static OpenModuleReq Deserialize(System.IO.Stream stream, OpenModuleReq instance) {
            while (true) {
                // Reads until the end of the stream, so the buffer or stream must contain only
                // this message.
                int rawKey = stream.ReadByte();
                if (rawKey == -1) {
                    break;
                }
                switch (rawKey) {
                    // 8 is field 1 shifted left by 3 with wire type 0. A second occurrence
                    // overwrites the first, so the last value wins: for example, 08 03 08 09
                    // leaves ModuleId at 9.
                    case 8:
                        instance.ModuleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Other keys are completed by ReadKey from their first byte and skipped by
                        // wire type, so unknown fields are ignored. Field number 0 never occurs in
                        // valid input and stops parsing.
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
        
        public static OpenModuleReq DeserializeLengthDelimited(System.IO.Stream stream, OpenModuleReq instance) {
            // The varint prefix is the body size, and the stream must support Position for limit
            // to be computed.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = (stream.Position + length);
            while (true) {
                // The message must end exactly at limit. If ModuleId's varint runs past it, for
                // instance with a prefix of 01 followed by 08 05, the check throws after the value
                // is read.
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
                    // End of input before limit signals a truncated message.
                    throw new System.IO.EndOfStreamException();
                }
                switch (rawKey) {
                    case 8:
                        instance.ModuleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static OpenModuleReq DeserializeLength(System.IO.Stream stream, int length, OpenModuleReq instance) {
            // A length of 0 returns at once with ModuleId unchanged. A negative length throws
            // before any byte is read.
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
                        instance.ModuleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(System.IO.Stream stream, OpenModuleReq instance) {
            System.IO.MemoryStream ms;
            ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The key is written even when ModuleId is 0, giving the two bytes 08 00.
            stream.WriteByte(8);
            // Varint form: a ModuleId of 5 is the single byte 05, and a ModuleId of 200 is C8 01.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ModuleId);
            // The pooled buffer is returned unused, since no nested message needs measuring.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(OpenModuleReq instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                // For a ModuleId of 5 this returns 08 05.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, OpenModuleReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            // For a ModuleId of 5 the output is 02 08 05: a length byte, then the body.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        ///模块ID
        /// </summary>
        public uint ModuleId {
            // Any uint value is accepted on write, and the encoded form grows from one byte up to
            // five as the value grows.
            get;
            set;
        }
    }
}
