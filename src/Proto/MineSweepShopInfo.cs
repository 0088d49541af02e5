/*
 * Reads a protocol buffers message and keeps none of its fields. Each key read is checked for
 * field number 0, which protobuf does not allow, and its value is skipped. Overloads without an
 * instance make a new one, and byte-array overloads wrap the buffer in a MemoryStream; all of them
 * end in the stream overloads that take an instance. Deserialize(Stream, instance) runs to the end
 * of the stream, DeserializeLength runs to a byte limit, and DeserializeLengthDelimited first
 * reads that limit as a varint. Serialize emits nothing.
 */
namespace Proto
{
    /// <summary>
    /// One shop entry of MineSweepShopInfoRes.Info (field 1) and TowerInfoRes.Info (field 3). No
    /// field of it is known; everything read is skipped.
    /// </summary>
    [global::System.Serializable]
    public class MineSweepShopInfo
    {
        public MineSweepShopInfo() {}

        public static MineSweepShopInfo Deserialize(global::System.IO.Stream stream)
        {
            MineSweepShopInfo instance = new MineSweepShopInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static MineSweepShopInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            MineSweepShopInfo instance = new MineSweepShopInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MineSweepShopInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            MineSweepShopInfo instance = new MineSweepShopInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MineSweepShopInfo Deserialize(byte[] buffer)
        {
            MineSweepShopInfo instance = new MineSweepShopInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static MineSweepShopInfo Deserialize(byte[] buffer, MineSweepShopInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static MineSweepShopInfo Deserialize(global::System.IO.Stream stream, MineSweepShopInfo instance)
        {
            while (true)
            {
                // A -1 means end of stream, which is the only way this overload stops, so a stream
                // holding more than this message makes it skip the following data too.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static MineSweepShopInfo DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepShopInfo instance)
        {
            // A length over int.MaxValue becomes negative in the cast, so the limit lies before
            // Position and DeserializeLength throws at once.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static MineSweepShopInfo DeserializeLength(global::System.IO.Stream stream, int length, MineSweepShopInfo instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                // This is checked before each key. Landing exactly on the limit ends the message;
                // being beyond it means the last skipped value ran over the limit, for example a
                // limit of 10 reached at 12.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Here end of stream is an error, since the limit says more bytes belong to the
                // message.
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes no bytes, so a MineSweepShopInfo serializes to an empty message whatever was
        /// read.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, MineSweepShopInfo instance)
        {
        }

        public static byte[] SerializeToBytes(MineSweepShopInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, MineSweepShopInfo instance)
        {
            // data is empty, so only a one-byte varint 0 reaches the stream.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
