/*
 * Models the ShenYuanPaiMing request, a message that declares no fields, so it converts between an
 * instance and an empty protocol buffer body. Every reader sends each key it meets to the skip
 * branch. Serialize writes nothing, so the serialized form is empty, or a single zero length byte
 * when length-delimited. It keeps the same set of methods as the other message types so callers
 * can handle them all in one way.
 */
namespace Proto
{
    [System.Serializable]
    public class ShenYuanPaiMingReq
    {
        
        public ShenYuanPaiMingReq()
        {
            
        }
        
        /// <summary>
        /// Consumes the rest of the stream and discards every field found in it.
        /// </summary>
        public static ShenYuanPaiMingReq Deserialize(System.IO.Stream stream)
        {
            ShenYuanPaiMingReq instance = new ShenYuanPaiMingReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ShenYuanPaiMingReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ShenYuanPaiMingReq instance = new ShenYuanPaiMingReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ShenYuanPaiMingReq DeserializeLength(System.IO.Stream stream, int length)
        {
            ShenYuanPaiMingReq instance = new ShenYuanPaiMingReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Any well-formed array gives a new empty instance, since no field is stored.
        /// </summary>
        public static ShenYuanPaiMingReq Deserialize(byte[] buffer)
        {
            ShenYuanPaiMingReq instance = new ShenYuanPaiMingReq();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ShenYuanPaiMingReq Deserialize(byte[] buffer, ShenYuanPaiMingReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// With no known fields, every key lands in the default branch. Field 0 stops reading with
        /// an exception, and any other field is skipped according to its wire type, so the loop
        /// only advances through the data until the stream ends.
        /// </summary>
        public static ShenYuanPaiMingReq Deserialize(System.IO.Stream stream, ShenYuanPaiMingReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        public static ShenYuanPaiMingReq DeserializeLengthDelimited(System.IO.Stream stream, ShenYuanPaiMingReq instance)
        {
            // With a prefix of 0, the limit equals the current Position, the loop never runs, and
            // the final check passes.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // A skipped field that runs past the prefixed length leaves Position beyond the limit
            // and is rejected.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static ShenYuanPaiMingReq DeserializeLength(System.IO.Stream stream, int length, ShenYuanPaiMingReq instance)
        {
            // The caller gives the length, so no prefix is read; a length of 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Takes a MemoryStream from the pool and returns it without writing anything to the output
        /// stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ShenYuanPaiMingReq instance)
        {
            System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Always returns a zero-length array, because Serialize writes no bytes.
        /// </summary>
        public static byte[] SerializeToBytes(ShenYuanPaiMingReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is empty, so the output is a single varint 0 byte, which
        /// DeserializeLengthDelimited reads back as an empty message.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ShenYuanPaiMingReq instance)
        {
            byte[] buffer = ShenYuanPaiMingReq.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
