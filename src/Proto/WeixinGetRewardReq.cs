/*
 * Represents a protocol buffer message with no fields: deserializing reads and skips whatever keys
 * are present, and serializing writes nothing. Callers can create a new instance or pass one in,
 * and can choose whether reading stops at end of stream, at a varint length prefix, or at a given
 * byte count. The byte-array overloads wrap the buffer in a MemoryStream and defer to the stream
 * loop. SerializeLengthDelimited therefore always emits a single zero byte.
 */
namespace Proto {
    [global::System.Serializable]
    public class WeixinGetRewardReq
    {
        public WeixinGetRewardReq() {}
        #region Static Serialization Methods
        // Deserialize
        public static Proto.WeixinGetRewardReq Deserialize(global::System.IO.Stream stream) {
            Proto.WeixinGetRewardReq instance = new Proto.WeixinGetRewardReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            Proto.WeixinGetRewardReq instance = new Proto.WeixinGetRewardReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length) {
            Proto.WeixinGetRewardReq instance = new Proto.WeixinGetRewardReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardReq Deserialize(byte[] buffer) {
            Proto.WeixinGetRewardReq instance = new Proto.WeixinGetRewardReq();
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// The instance passed in is returned as it was, since no field is ever assigned.
        /// </summary>
        public static Proto.WeixinGetRewardReq Deserialize(byte[] buffer, Proto.WeixinGetRewardReq instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardReq Deserialize(global::System.IO.Stream stream, Proto.WeixinGetRewardReq instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the only way this loop finishes without an exception.
                if (keyByte == -1) { break; }
                // With no known fields there is no switch on the key byte, so every key is decoded
                // by ReadKey and then skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // A field number of 0 cannot come from a valid encoder, so parsing stops with an
                // exception.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.WeixinGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.WeixinGetRewardReq instance) {
            // The prefix is a varint byte count. It is added to the position after the prefix to
            // get an absolute end offset.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Exactly at limit is a clean end. Beyond it means a skipped value ran past the
                // declared length.
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                // A stream that ends before the limit is an error, because the prefix promised
                // more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.WeixinGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.WeixinGetRewardReq instance) {
            // The caller supplies the length. A length of 0 returns immediately, and a negative
            // length throws on the first check.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        // Serialize
        public static void Serialize(global::System.IO.Stream stream, Proto.WeixinGetRewardReq instance) {
            // The scratch stream from ProtocolParser.Stack is returned at once, because there is
            // nothing to encode.
            global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        public static byte[] SerializeToBytes(Proto.WeixinGetRewardReq instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                // Nothing was written, so the result is an empty array.
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.WeixinGetRewardReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix for the empty body is the varint 0, a single 00 byte.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
}
