/*
 * Carries three unsigned values, Status, Id and Value, as protobuf fields 1, 2 and 3, all
 * varint-encoded. The convenience overloads allocate an instance or wrap a byte array and pass it
 * to a stream reader. The stream readers dispatch on the key byte and leave any absent field at 0
 * whatever order the fields arrive in. The writers always emit all three fields in numeric order.
 * Status is a uint here, so any 32-bit value survives a round trip, not just 0 and 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class FourteenDayTaskInfo
    {
        public uint Status { get; set; }

        public uint Id { get; set; }

        public uint Value { get; set; }

        public static FourteenDayTaskInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FourteenDayTaskInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static FourteenDayTaskInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new FourteenDayTaskInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes of message body from the current position; no prefix is read,
        /// so the caller must already know the size.
        /// </summary>
        public static FourteenDayTaskInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new FourteenDayTaskInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FourteenDayTaskInfo Deserialize(byte[] buffer)
        {
            var instance = new FourteenDayTaskInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one, so properties not present in buffer keep
        /// what they held before.
        /// </summary>
        public static FourteenDayTaskInfo Deserialize(byte[] buffer, FourteenDayTaskInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FourteenDayTaskInfo Deserialize(global::System.IO.Stream stream, FourteenDayTaskInfo instance)
        {
            while (true)
            {
                // Reads until the stream is exhausted; any bytes that follow the message in the
                // same stream would be parsed as more fields of it.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // 24 is the key for field 3 with the varint wire type (3 << 3 | 0); each case
                // overwrites its property, so a duplicated field keeps the last value read.
                switch (keyByte)
                {
                    case 8:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Value = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Keys not matched above are skipped rather than rejected, so fields this
                        // type does not know are passed over; only a decoded field number of 0
                        // aborts the read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static FourteenDayTaskInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenDayTaskInfo instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The message occupies the bytes from just after the varint prefix up to limit; a
            // prefix of 7 covers exactly the seven-byte example in Serialize.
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
                // A stream that ends before limit throws EndOfStreamException; the instance passed
                // in may already hold the fields read before the failure.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Value = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static FourteenDayTaskInfo DeserializeLength(global::System.IO.Stream stream, int length, FourteenDayTaskInfo instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but with the byte count supplied by
            // the caller instead of read from the stream.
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
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Value = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        /// Example: Status 1, Id 5, Value 200 serialize to 08 01 10 05 18 C8 01, with 200 taking
        /// two varint bytes because it exceeds 127.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FourteenDayTaskInfo instance)
        {
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(0x08);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(0x18);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Value);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// A fresh MemoryStream is used per call, and ToArray returns a new array containing only
        /// the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(FourteenDayTaskInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For the example above, the output is 07 followed by the seven message bytes, which
        /// DeserializeLengthDelimited reads back into equal values.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenDayTaskInfo instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
