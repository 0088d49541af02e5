/*
 * Holds a boolean Status and an unsigned Day and converts them to and from the protobuf wire
 * format, with field 1 as a varint bool and field 2 as a varint uint32. Every reader overload
 * either creates an instance or wraps a byte array, then hands off to one of three stream loops.
 * The loops differ only in where the message ends: at the end of the stream, after a varint length
 * prefix, or after a byte count the caller gives. Serialize writes both fields in field order.
 * SerializeToBytes captures that output, and SerializeLengthDelimited puts its varint length in
 * front, which is the form DeserializeLengthDelimited reads.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    /// <summary>
    /// Both properties start at false and 0, and a reader leaves a property untouched when its
    /// field is absent from the input.
    /// </summary>
    [global::System.Serializable]
    public class FourteenDayLoginInfo
    {
        public bool Status { get; set; }

        public uint Day { get; set; }

        /// <summary>
        /// Reads from the current position to the end of the stream, so the stream must hold only
        /// this message; use DeserializeLengthDelimited when more data follows.
        /// </summary>
        public static FourteenDayLoginInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FourteenDayLoginInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static FourteenDayLoginInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new FourteenDayLoginInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FourteenDayLoginInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new FourteenDayLoginInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static FourteenDayLoginInfo Deserialize(byte[] buffer)
        {
            var instance = new FourteenDayLoginInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the caller's instance: fields present in buffer overwrite, absent ones keep
        /// their current values.
        /// </summary>
        public static FourteenDayLoginInfo Deserialize(byte[] buffer, FourteenDayLoginInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static FourteenDayLoginInfo Deserialize(global::System.IO.Stream stream, FourteenDayLoginInfo instance)
        {
            while (true)
            {
                // ReadByte returning -1 is the only normal exit, so an empty stream returns the
                // instance unchanged.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // 8 and 16 are the single-byte keys (field << 3 | wire type) for fields 1 and 2
                // with the varint wire type; a field seen twice is simply assigned again, so the
                // last occurrence wins.
                switch (keyByte)
                {
                    case 8:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other key, including a known field number sent with a different wire
                        // type, is decoded by ReadKey from this first byte and the stream, and its
                        // value is then passed over with SkipKey; field number 0 is never valid,
                        // so it is treated as a corrupt stream.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static FourteenDayLoginInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenDayLoginInfo instance)
        {
            // limit is an absolute position taken after the prefix is consumed, e.g. a prefix byte
            // 4 read at position 0 leaves Position at 1 and limit at 5; the stream must support
            // reading Position.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // The limit is checked only between fields, so a value that runs past it is read
                // completely and then reported as "Read past max limit"; landing exactly on the
                // limit ends the message, and a length of 0 returns at once.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                // Inside the limit, an end of stream means the input was cut short, so unlike the
                // unbounded reader this throws instead of returning.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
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

        public static FourteenDayLoginInfo DeserializeLength(global::System.IO.Stream stream, int length, FourteenDayLoginInfo instance)
        {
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
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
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
        /// Both fields are always written, even at defaults: Status true and Day 3 give 08 01 10
        /// 03, Status false and Day 0 still give 08 00 10 00, and Day 300 becomes the two varint
        /// bytes AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FourteenDayLoginInfo instance)
        {
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(0x08);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Status);
            stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Day);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }

        /// <summary>
        /// ToArray copies just the written bytes, giving an array whose length is exactly the
        /// message size.
        /// </summary>
        public static byte[] SerializeToBytes(FourteenDayLoginInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its length is known before the prefix; the four-byte example
        /// above is emitted as 04 08 01 10 03.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenDayLoginInfo instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
