/*
 * Converts an ItemHechengReq, an unsigned 64-bit ItemId and an unsigned 32-bit Count, to and from
 * protocol buffer bytes with the SilentOrbit ProtocolParser. The static Deserialize overloads
 * create or receive an instance and fill it in one of three loops. The loops end at end of stream,
 * after a varint length prefix, or after a caller-given byte count, and any unknown field is
 * skipped. Serialize writes both fields every time, and the byte-array and length-prefixed writers
 * call it.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ItemHechengReq
    {
        public ItemHechengReq() {
            
        }
        // optional uint64 itemId = 1
        // optional uint32 count = 2
        public static ItemHechengReq Deserialize(global::System.IO.Stream stream)
        { 
            // Starts empty, so a stream holding only one of the two keys leaves the other at 0.
            var instance = new ItemHechengReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Pairs with SerializeLengthDelimited, which writes the size this reads.
        /// </summary>
        public static ItemHechengReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ItemHechengReq instance = new ItemHechengReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length body bytes, with no prefix expected.
        /// </summary>
        public static ItemHechengReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ItemHechengReq instance = new ItemHechengReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The array is read to its end, so it must contain one message and nothing more.
        /// </summary>
        public static ItemHechengReq Deserialize(byte[] buffer)
        {
            ItemHechengReq instance = new ItemHechengReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields decoded from buffer overwrite the given object, and the others keep their values.
        /// </summary>
        public static ItemHechengReq Deserialize(byte[] buffer, ItemHechengReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only at end of stream, so it cannot separate this message from data that follows
        /// it.
        /// </summary>
        public static ItemHechengReq Deserialize(global::System.IO.Stream stream, ItemHechengReq instance)
        { 
            while (true)
            {
                var k = stream.ReadByte();
                if (k == -1)
                    break;
                // 8 is field 1 and 16 is field 2, both with the varint wire type.
                switch (k)
                {
                    case 8:
                        instance.ItemId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Handles keys that are longer than one byte or unexpected, decoding them
                        // from the first byte already read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        // A field number of 0 cannot occur in valid protocol buffers, so decoding
                        // stops with an error.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // Skipping by wire type keeps the reader on the next key boundary.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static ItemHechengReq DeserializeLengthDelimited(global::System.IO.Stream stream, ItemHechengReq instance)
        { 
            // Example: for 04 08 01 10 02, the prefix 04 is read at position 0, leaving Position
            // at 1 and limit at 5, so exactly ItemId 1 and Count 2 are read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                // A stream that ends before limit holds a cut-off body, so this throws.
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.ItemId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)k, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Position past limit means the last field overran the declared size.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ItemHechengReq DeserializeLength(global::System.IO.Stream stream, int length, ItemHechengReq instance)
        { 
            // The limit counts from the current Position, and length covers only body bytes.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            { 
                int k = stream.ReadByte();
                if(k == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (k)
                {
                    case 8:
                        instance.ItemId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        /// Both keys are written even for zero values, so the body is never empty.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ItemHechengReq instance)
        { 
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // ItemId 1 with Count 2 gives 08 01 10 02.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemId);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Count);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// The result has no prefix and can be passed back to Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(ItemHechengReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body size as a varint and then the body, so the example above becomes 04 08
        /// 01 10 02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ItemHechengReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Both default to 0, which is also what a missing field decodes to.
        /// </summary>
        public ulong ItemId { get; set; }
        public uint Count { get; set; }
    }
    
}
