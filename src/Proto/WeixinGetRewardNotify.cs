/*
 * Carries one boolean, Cangetreward, as protocol buffer field 1, and converts it to and from the
 * wire format. The Deserialize overloads either create an instance or fill one that is passed in.
 * All of them run one of three loops, which stop at end of stream, at the end given by a varint
 * length prefix, or after a length the caller gives. Each loop recognises key byte 8 directly and
 * passes every other key to ProtocolParser to be decoded and skipped. Serialize always writes the
 * field, even when it is false.
 */
namespace Proto {
    [global::System.Serializable]
    public class WeixinGetRewardNotify
    {
        public WeixinGetRewardNotify() {}
        #region Static Serialization Methods
        // Deserialize
        public static Proto.WeixinGetRewardNotify Deserialize(global::System.IO.Stream stream) {
            Proto.WeixinGetRewardNotify instance = new Proto.WeixinGetRewardNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
            Proto.WeixinGetRewardNotify instance = new Proto.WeixinGetRewardNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardNotify DeserializeLength(global::System.IO.Stream stream, int length) {
            Proto.WeixinGetRewardNotify instance = new Proto.WeixinGetRewardNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The array is read as one complete message, through a MemoryStream that is disposed when
        /// parsing ends.
        /// </summary>
        public static Proto.WeixinGetRewardNotify Deserialize(byte[] buffer) {
            Proto.WeixinGetRewardNotify instance = new Proto.WeixinGetRewardNotify();
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance. If field 1 is absent from the buffer, Cangetreward keeps its
        /// previous value.
        /// </summary>
        public static Proto.WeixinGetRewardNotify Deserialize(byte[] buffer, Proto.WeixinGetRewardNotify instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardNotify Deserialize(global::System.IO.Stream stream, Proto.WeixinGetRewardNotify instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the normal way this unbounded form stops, so it reads
                // everything that is left in the stream.
                if (keyByte == -1) { break; }
                // key is declared before the switch because only bytes that the switch does not
                // match need a full decode.
                SilentOrbit.ProtocolBuffers.Key key;
                switch (keyByte) {
                    // 8 is field 1 with the varint wire type, and its varint value is read as a
                    // bool. If the field repeats, the last occurrence wins.
                    case 8:
                        instance.Cangetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                // Any other byte starts a key that ReadKey decodes, using the byte already
                // consumed plus any further key bytes.
                key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field 0 cannot be a real field, so it means the stream is misaligned or corrupt.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                // Unknown fields are skipped by wire type, so input with extra fields still yields
                // Cangetreward.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.WeixinGetRewardNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.WeixinGetRewardNotify instance) {
            // The varint prefix gives the body length. Adding Position makes limit an absolute
            // offset, which requires a stream that supports Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends the message. Going past it means a value crossed
                // the declared boundary, and that throws.
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error in this bounded form, because
                // the prefix promised more data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key;
                switch (keyByte) {
                    case 8:
                        instance.Cangetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.WeixinGetRewardNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.WeixinGetRewardNotify instance) {
            // The caller gives the length directly. Zero returns the instance unchanged, and a
            // negative length throws on the first check.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key;
                switch (keyByte) {
                    case 8:
                        instance.Cangetreward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        // Serialize
        public static void Serialize(global::System.IO.Stream stream, Proto.WeixinGetRewardNotify instance) {
            // A scratch stream is borrowed from ProtocolParser.Stack and pushed back at the end,
            // after the field has been written.
            global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // The field is written unconditionally. true encodes as 08 01 and false as 08 00, so
            // the body is always two bytes.
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Cangetreward);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        public static byte[] SerializeToBytes(Proto.WeixinGetRewardNotify instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                // ToArray copies only the written bytes.
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.WeixinGetRewardNotify instance) {
            // Serializing to a buffer first gives the byte count needed for the prefix. Here the
            // body is two bytes, so the prefix is 02.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Implementation of WeixinGetRewardNotify
        /// <summary>Field 1</summary>
        public bool Cangetreward { get; set; }
        #endregion
    }
}
