/*
 * Carries two numbers, Nodeid and Heroid, as protocol buffer fields 1 and 2, and converts them to
 * and from that wire format. Every Deserialize overload ends up in one of three loops, and the
 * loops differ only in where they stop: at end of stream, at the end given by a varint length
 * prefix read first, or at a byte count supplied by the caller. Each loop matches the one-byte
 * keys 8 and 16 directly and hands any other key to ProtocolParser to decode and skip. Serialize
 * writes both fields every time, and SerializeToBytes and SerializeLengthDelimited wrap it.
 */
namespace Proto {
    [global::System.Serializable]
    public class ShenGridChooseReq
    {
        public ShenGridChooseReq() {}
        #region Static Serialization Methods
        // Deserialize
        public static Proto.ShenGridChooseReq Deserialize(global::System.IO.Stream stream) {
            // This form reads until the stream reports its end, so it consumes everything left in
            // the stream. A message followed by other data has to be read with the
            // length-delimited or length-bounded form instead.
            Proto.ShenGridChooseReq instance = new Proto.ShenGridChooseReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            Proto.ShenGridChooseReq instance = new Proto.ShenGridChooseReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseReq DeserializeLength(global::System.IO.Stream stream, int length) {
            Proto.ShenGridChooseReq instance = new Proto.ShenGridChooseReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole array is treated as one message. It is wrapped in a MemoryStream that is
        /// disposed once parsing finishes.
        /// </summary>
        public static Proto.ShenGridChooseReq Deserialize(byte[] buffer) {
            Proto.ShenGridChooseReq instance = new Proto.ShenGridChooseReq();
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Fills the caller's instance instead of a new one. Any field that is absent from the
        /// buffer keeps the value the instance already had.
        /// </summary>
        public static Proto.ShenGridChooseReq Deserialize(byte[] buffer, Proto.ShenGridChooseReq instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        public static Proto.ShenGridChooseReq Deserialize(global::System.IO.Stream stream, Proto.ShenGridChooseReq instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // ReadByte returns -1 only at end of stream, and that is the normal way this
                // unbounded loop finishes.
                if (keyByte == -1) { break; }
                switch (keyByte) {
                    // A key byte is (field number << 3) | wire type, so 8 is field 1 as a varint
                    // and 16 is field 2 as a varint. If a field appears twice, the later value
                    // overwrites the earlier one.
                    case 8:
                        instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte is the first byte of a key. ReadKey decodes the full key from it,
                // reading more bytes if the key is multi-byte, for example a field with a higher
                // number or a different wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // 0 is not a legal protobuf field number, so seeing it means the stream is
                // misaligned or corrupt.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                // Unknown fields are skipped according to their wire type, so input that carries
                // extra fields still parses into the two known ones.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.ShenGridChooseReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ShenGridChooseReq instance) {
            // The prefix is a varint byte count. Adding the position after the prefix turns it
            // into an absolute end offset, so the stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Passing it means a field value
                // ran across the declared boundary, and that is reported as an error.
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes before the limit is an error
                // here, because the prefix promised more data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.ShenGridChooseReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.ShenGridChooseReq instance) {
            // No prefix is read; the caller supplies the byte count. A length of 0 returns the
            // instance untouched. A negative length makes the first check throw, because Position
            // is already beyond limit.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        // Serialize
        public static void Serialize(global::System.IO.Stream stream, Proto.ShenGridChooseReq instance) {
            // A scratch MemoryStream is taken from ProtocolParser.Stack and must be pushed back
            // before the method returns.
            global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Both fields are written even when they are zero. For example, Nodeid 5 and Heroid
            // 300 produce the bytes 08 05 10 AC 02.
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Heroid);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        public static byte[] SerializeToBytes(Proto.ShenGridChooseReq instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                // ToArray copies only the bytes that were written, not the stream's spare
                // capacity.
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ShenGridChooseReq instance) {
            // The body is serialized into a buffer first, because its byte count has to be written
            // as the varint prefix before the body itself.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Implementation of ShenGridChooseReq
        /// <summary>Field 1</summary>
        public uint Nodeid { get; set; }
        /// <summary>Field 2</summary>
        public ulong Heroid { get; set; }
        #endregion
    }
}
