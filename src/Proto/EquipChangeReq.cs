/*
 * Converts an EquipChangeReq, made of the three unsigned integers Hero, Item and Place, to and
 * from protocol buffer bytes through the SilentOrbit ProtocolParser. Every public Deserialize
 * overload ends in one of three loops. Each loop stops at a different point: at end of stream,
 * after a varint length prefix read first, or after a byte count passed by the caller. Serialize
 * always emits all three fields with the one-byte keys 8, 16 and 24, and the byte-array and
 * length-prefixed writers wrap it. The only state is the three properties, which decoding into an
 * existing instance overwrites one field at a time.
 */
namespace Proto
{
    
    // 装备替换
    [global::System.Serializable]
    public class EquipChangeReq
    {
        public EquipChangeReq() {
            
        }
        // optional uint64 hero = 1
        // optional uint64 item = 2
        // optional uint32 place = 3
        public static EquipChangeReq Deserialize(global::System.IO.Stream stream)
        { 
            // Fields that the stream lacks stay 0 on this new instance.
            var instance = new EquipChangeReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads the varint size written by SerializeLengthDelimited and then only that many bytes,
        /// so further messages may follow on the stream.
        /// </summary>
        public static EquipChangeReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            EquipChangeReq instance = new EquipChangeReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the body size, since no prefix is read.
        /// </summary>
        public static EquipChangeReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            EquipChangeReq instance = new EquipChangeReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as a single message body with no prefix.
        /// </summary>
        public static EquipChangeReq Deserialize(byte[] buffer)
        {
            EquipChangeReq instance = new EquipChangeReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given object: fields found in buffer overwrite it, and the rest keep their
        /// values.
        /// </summary>
        public static EquipChangeReq Deserialize(byte[] buffer, EquipChangeReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Runs until end of stream, so the stream must end exactly where this message ends.
        /// </summary>
        public static EquipChangeReq Deserialize(global::System.IO.Stream stream, EquipChangeReq instance)
        { 
            while (true)
            {
                var k = stream.ReadByte();
                if (k == -1)
                    break;
                // Keys 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type, and each fits
                // in one byte.
                switch (k)
                {
                    case 8:
                        instance.Hero = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // If the Item key appears again, the later value replaces the earlier one.
                        instance.Item = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Place = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Multi-byte or unexpected keys land here and are decoded starting from
                        // the byte already read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        // Field 0 is invalid in protocol buffers, so it is treated as damaged
                        // input rather than skipped.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static EquipChangeReq DeserializeLengthDelimited(global::System.IO.Stream stream, EquipChangeReq instance)
        { 
            // Example: a prefix 06 read at position 4 leaves Position at 5, so limit is 11 and six
            // body bytes are read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                // End of stream before limit means the body is truncated, so this throws.
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.Hero = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Item = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Place = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Catches a last field whose varint ran past limit.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static EquipChangeReq DeserializeLength(global::System.IO.Stream stream, int length, EquipChangeReq instance)
        { 
            // The limit counts from wherever the stream currently stands, with no prefix read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.Hero = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Item = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Place = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Always writes all three fields, zeros included: Hero 1, Item 2 and Place 3 become 08 01
        /// 10 02 18 03.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, EquipChangeReq instance)
        { 
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Hero);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Item);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Place);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// The array holds just the body, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(EquipChangeReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its exact size can be written as the varint prefix in front
        /// of it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, EquipChangeReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// All three default to 0, and Deserialize leaves them at 0 when a field is missing.
        /// </summary>
        public ulong Hero { get; set; }
        public ulong Item { get; set; }
        public uint Place { get; set; }
    }
    
}
