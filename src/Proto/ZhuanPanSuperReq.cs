/*
 * Reads and writes a message holding one unsigned integer, Kind, as protocol-buffer field 1 with
 * varint encoding and key byte 8. The factory overloads create an instance and pass it to one of
 * three readers, which stop at end of stream, after a varint length prefix, or after a
 * caller-given length. The two bounded readers check that the last field ended exactly on the
 * limit. Serialize always writes both key and value, and SerializeLengthDelimited prefixes that
 * output with its length.
 */
#pragma warning disable CS0612

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanSuperReq
    {
        public ZhuanPanSuperReq() {}

        /// <summary>
        /// Consumes the stream to its end. Kind stays 0 if field 1 never appears.
        /// </summary>
        public static ZhuanPanSuperReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ZhuanPanSuperReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length first and stops after that many bytes, leaving any further data in
        /// the stream.
        /// </summary>
        public static ZhuanPanSuperReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ZhuanPanSuperReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ZhuanPanSuperReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ZhuanPanSuperReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ZhuanPanSuperReq Deserialize(byte[] buffer)
        {
            var instance = new ZhuanPanSuperReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ZhuanPanSuperReq Deserialize(byte[] buffer, ZhuanPanSuperReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #region Members

        /// <summary>
        /// Field 1 as a varint. If it appears more than once, the last value read wins.
        /// </summary>
        public uint Kind { get; set; }
        #endregion
        

        public static ZhuanPanSuperReq Deserialize(global::System.IO.Stream stream, ZhuanPanSuperReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // 8 is (1 << 3) | 0, which is field 1 with the varint wire type. Any other first
                // byte goes to the generic key decoder.
                switch (keyByte)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field 0 cannot occur in a well-formed message, so this signals a
                        // misaligned stream.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        public static ZhuanPanSuperReq DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanSuperReq instance)
        {
            // The limit counts from after the prefix. For example, a prefix of 2 read at position
            // 10 leaves Position at 11 and sets the limit to 13, which is just enough for key 8
            // plus a one-byte value such as Kind 5.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Catches a value whose bytes ran past the limit, for example a Kind varint that
            // starts at the last allowed byte but continues beyond it.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static ZhuanPanSuperReq DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanSuperReq instance)
        {
            // No prefix is read here. The caller supplies the body length, and the stream must
            // expose Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanSuperReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A Kind of 0 still produces the two bytes 8, 0, so the output is never empty. A Kind
            // of 150 gives 8, 0x96, 0x01.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(ZhuanPanSuperReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanSuperReq instance)
        {
            // Serializing to an array first gives the length to write ahead of the body. For a
            // Kind of 5, the output is the bytes 2, 8, 5.
            byte[] data = ZhuanPanSuperReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
