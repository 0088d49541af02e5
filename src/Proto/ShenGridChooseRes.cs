/*
 * Represents a protocol buffer message that has no fields of its own. Every deserialize path reads
 * keys only to check them and skip them, and Serialize writes no bytes. The Deserialize overloads
 * cover the usual three stopping rules (end of stream, a varint length prefix, or a length given
 * by the caller), and the byte-array forms wrap the buffer in a MemoryStream. On the output side,
 * SerializeToBytes yields an empty array and SerializeLengthDelimited emits only a zero length
 * prefix.
 */
namespace Proto {
    [global::System.Serializable]
    public class ShenGridChooseRes
    {
        public ShenGridChooseRes() {}
        #region Static Serialization Methods
        // Deserialize
        public static Proto.ShenGridChooseRes Deserialize(global::System.IO.Stream stream) {
            Proto.ShenGridChooseRes instance = new Proto.ShenGridChooseRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            Proto.ShenGridChooseRes instance = new Proto.ShenGridChooseRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseRes DeserializeLength(global::System.IO.Stream stream, int length) {
            Proto.ShenGridChooseRes instance = new Proto.ShenGridChooseRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static Proto.ShenGridChooseRes Deserialize(byte[] buffer) {
            Proto.ShenGridChooseRes instance = new Proto.ShenGridChooseRes();
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseRes Deserialize(byte[] buffer, Proto.ShenGridChooseRes instance) {
            // Returns the instance it was given, unchanged, because no field is ever assigned.
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseRes Deserialize(global::System.IO.Stream stream, Proto.ShenGridChooseRes instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of stream is the normal way to stop here, so this form consumes the
                // rest of the stream.
                if (keyByte == -1) { break; }
                // No field is recognised, so every key goes straight to ReadKey and is then
                // skipped. Input written for a message that does have fields still parses.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // A valid encoder never produces field 0, so it signals a misaligned or corrupt
                // stream.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.ShenGridChooseRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ShenGridChooseRes instance) {
            // The prefix is turned into an absolute end offset. For example, with a prefix of 0
            // and the stream then at position 4, limit is 4 and the loop exits without reading
            // anything.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at limit is a clean end. Going past it means a skipped field
                // overran the declared size.
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                // End of stream before the limit is an error, because the prefix promised more
                // bytes.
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
        public static Proto.ShenGridChooseRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.ShenGridChooseRes instance) {
            // The caller supplies the length. Zero returns at once, and a negative value throws on
            // the first check because Position already exceeds limit.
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
        public static void Serialize(global::System.IO.Stream stream, Proto.ShenGridChooseRes instance) {
            // The scratch stream from ProtocolParser.Stack is pushed straight back, and nothing is
            // written to the target stream.
            global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        public static byte[] SerializeToBytes(Proto.ShenGridChooseRes instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                // Because nothing is written, this returns a zero-length array.
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ShenGridChooseRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            // For an empty body the prefix is the varint 0, so exactly one byte, 00, reaches the
            // stream.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
}
