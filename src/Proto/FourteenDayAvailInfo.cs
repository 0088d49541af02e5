/*
 * Converts a record of two unsigned numbers, Day and Num, to and from the protocol buffers wire
 * format with the SilentOrbit ProtocolParser helpers. The Deserialize overloads differ only in
 * where reading stops: at the end of the stream, after a varint length prefix, or after a byte
 * count the caller gives. Overloads that take no instance create one and forward to the overload
 * that fills a given instance. Serialize writes both fields, SerializeToBytes captures that output
 * as an array, and SerializeLengthDelimited puts the array's length in front so that
 * DeserializeLengthDelimited can read it back.
 */
namespace Proto
{
    [global::System.Serializable]
    public class FourteenDayAvailInfo
    {
        public FourteenDayAvailInfo()
        {
        }

        #region Serialize
        /// <summary>
        /// Reads the rest of the stream into a new instance, so a field that is absent from the
        /// input stays 0.
        /// </summary>
        public static FourteenDayAvailInfo Deserialize(global::System.IO.Stream stream)
        {
            FourteenDayAvailInfo instance = new FourteenDayAvailInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static FourteenDayAvailInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FourteenDayAvailInfo instance = new FourteenDayAvailInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static FourteenDayAvailInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FourteenDayAvailInfo instance = new FourteenDayAvailInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream ends where the array ends, so the message is the whole array; an empty
        /// array gives Day and Num both 0.
        /// </summary>
        public static FourteenDayAvailInfo Deserialize(byte[] buffer)
        {
            FourteenDayAvailInfo instance = new FourteenDayAvailInfo();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so fields missing from buffer keep the values the instance
        /// already held, and the message is merged over them.
        /// </summary>
        public static FourteenDayAvailInfo Deserialize(byte[] buffer, FourteenDayAvailInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The loop ends only when ReadByte returns -1, so every byte left in the stream is read as
        /// this one message. If a field repeats, the later value overwrites the earlier one.
        /// </summary>
        public static FourteenDayAvailInfo Deserialize(global::System.IO.Stream stream, FourteenDayAvailInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // A protobuf key is the field number shifted left by 3, ORed with the wire
                    // type. So 8 is field 1 as a varint and 16 is field 2 as a varint.
                    case 8:
                        instance.Day = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // For any other key, ReadKey decodes the full key starting from the byte
                        // already read, and SkipKey then skips its value, so unknown fields do not
                        // stop parsing.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static FourteenDayAvailInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenDayAvailInfo instance)
        {
            // The end offset is the prefix value plus the position just after the prefix. For
            // example, a one-byte prefix of 4 read at offset 0 leaves Position at 1, so reading
            // must stop at exactly 5. The stream must report Position.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the computed end means the message is truncated. In
                // the unbounded Deserialize, -1 is the normal exit instead.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Day = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // If a field's value crosses the end, Position ends up past length and the message is
            // rejected instead of borrowing bytes from what follows.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static FourteenDayAvailInfo DeserializeLength(global::System.IO.Stream stream, int length, FourteenDayAvailInfo instance)
        {
            // Uses the same bounded loop as DeserializeLengthDelimited, but the caller gives the
            // byte count instead of a prefix in the stream. A length of 0 reads nothing and
            // returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Day = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, FourteenDayAvailInfo instance)
        {
            // The item popped from the shared ProtocolParser.Stack is pushed back at the end, so
            // the stack is the same size after the call.
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Both fields are written in field order even when they are 0. For example, Day = 3
            // and Num = 5 give the bytes 08 03 10 05.
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Day));
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Num));
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FourteenDayAvailInfo instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized first because its length has to be written before it. For the
        /// 4-byte example above, the stream receives 04 08 03 10 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenDayAvailInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Field 1 on the wire, key byte 8.
        /// </summary>
        public uint Day { get; set; }

        /// <summary>
        /// Field 2 on the wire, key byte 16.
        /// </summary>
        public uint Num { get; set; }

        #endregion

    }

}
