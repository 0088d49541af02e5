/*
 * Encodes a single unsigned Day as protobuf field 1 with the varint wire type and decodes it back.
 * The readers differ only in where a message ends: at end of stream, after a varint length prefix,
 * or after a byte count the caller gives. The byte-array and single-argument overloads allocate or
 * wrap their input and then delegate. The writers emit the field unconditionally, so every
 * serialized request is at least two bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class FourteenInfoReq
    {
        /// <summary>
        /// Stays 0 when the field is absent from the input, and Serialize sends 08 00 for 0, so
        /// after reading, an absent Day and an explicit 0 look the same.
        /// </summary>
        public uint Day { get; set; }

        public static FourteenInfoReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FourteenInfoReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static FourteenInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new FourteenInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FourteenInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new FourteenInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty buffer is a valid message and yields Day 0.
        /// </summary>
        public static FourteenInfoReq Deserialize(byte[] buffer)
        {
            var instance = new FourteenInfoReq();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FourteenInfoReq Deserialize(byte[] buffer, FourteenInfoReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FourteenInfoReq Deserialize(global::System.IO.Stream stream, FourteenInfoReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the only way out of this loop besides an exception.
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0; if the stream carries field 1 twice, Day
                    // ends up with the second value.
                    case 8:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Everything else is decoded as a full key and skipped; a field number of
                        // 0 means the bytes are not a valid message.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static FourteenInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenInfoReq instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // With the input 02 08 0E, the prefix 2 puts limit two bytes past it, and the loop
            // reads Day 14 before stopping exactly at limit.
            long limit = stream.Position + length;
            while (true)
            {
                // Reaching the limit exactly is success; a Position beyond it means the last field
                // overran the declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Running out of bytes before the declared length is consumed is an error here,
                // not a normal end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static FourteenInfoReq DeserializeLength(global::System.IO.Stream stream, int length, FourteenInfoReq instance)
        {
            // length counts from the current Position; with length 0 the loop stops immediately
            // and the instance keeps its existing Day.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Day 14 serializes to 08 0E; any Day from 0 to 127 fits in these two bytes, and larger
        /// values add more varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FourteenInfoReq instance)
        {
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(0x08);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Day);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        public static byte[] SerializeToBytes(FourteenInfoReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For Day 14 this writes 02 08 0E.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenInfoReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
