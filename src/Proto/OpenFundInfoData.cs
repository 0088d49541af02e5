/*
 * Defines a message with four yes/no flags and converts it to and from the protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. The parameterless Deserialize,
 * DeserializeLengthDelimited and DeserializeLength overloads each create a new instance and pass
 * it to the matching overload that fills an existing instance, so the parsing lives in three
 * loops. These loops differ only in where they stop: at end of stream, at a length read from a
 * prefix, or at a length the caller supplies. Serialize writes the fields, SerializeToBytes
 * buffers that output, and SerializeLengthDelimited puts the buffered size in front of it.
 */
namespace Proto
{

    [global::System.Serializable]
    public class OpenFundInfoData
    {
        public OpenFundInfoData() {}
        

        /// <summary>
        /// All four flags start as false, and a parse only assigns the flags whose keys appear in
        /// the input. A reused instance therefore keeps its earlier value for any flag the stream
        /// leaves out.
        /// </summary>
        private bool _hasfund;
        public bool Hasfund
        {
            get { return _hasfund; }
            set { _hasfund = value; }
        }

        private bool _canfund;
        public bool Canfund
        {
            get { return _canfund; }
            set { _canfund = value; }
        }

        private bool _candrawreward;
        public bool Candrawreward
        {
            get { return _candrawreward; }
            set { _candrawreward = value; }
        }

        private bool _cangetwelfare;
        public bool Cangetwelfare
        {
            get { return _cangetwelfare; }
            set { _cangetwelfare = value; }
        }
        /// <summary>
        /// Reads until the stream is exhausted, so the stream must hold exactly one message with
        /// nothing after it.
        /// </summary>
        public static OpenFundInfoData Deserialize(global::System.IO.Stream stream)
        {
            OpenFundInfoData instance = new OpenFundInfoData();
            Deserialize(stream, instance);
            return instance;
        }


        /// <summary>
        /// Expects a varint byte count before the message body, which is the layout
        /// SerializeLengthDelimited produces.
        /// </summary>
        public static OpenFundInfoData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            OpenFundInfoData instance = new OpenFundInfoData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body size, so no prefix is read from the stream.
        /// </summary>
        public static OpenFundInfoData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            OpenFundInfoData instance = new OpenFundInfoData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream over the buffer is disposed once parsing ends, and the returned
        /// instance holds no reference to it.
        /// </summary>
        public static OpenFundInfoData Deserialize(byte[] buffer)
        {
            OpenFundInfoData instance = new OpenFundInfoData();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites only the flags found in the buffer, leaving the others on the passed instance
        /// as they were, and returns that same instance.
        /// </summary>
        public static OpenFundInfoData Deserialize(byte[] buffer, OpenFundInfoData instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Each pass reads one key byte and then that field's value. If a key appears twice, the
        /// later value wins.
        /// </summary>
        public static OpenFundInfoData Deserialize(global::System.IO.Stream stream, OpenFundInfoData instance)
        {
            while (true)
            {
                // A -1 from ReadByte is the only normal exit, so an empty stream yields an
                // instance with every flag unchanged.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // The key byte is field number shifted left by three, OR wire type. For
                    // example, (1<<3)|0 = 8 is field 1 as a varint, and 16, 24 and 32 are fields
                    // 2, 3 and 4.
                    case 8:
                        instance.Hasfund = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.Canfund = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.Candrawreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.Cangetwelfare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                    {
                        // Any other byte is treated as the first byte of a possibly multi-byte
                        // varint key. ReadKey finishes decoding it into a field number and a wire
                        // type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        
                        // Field number 0 is not allowed in the protocol buffer format, so it
                        // signals misaligned or corrupt input rather than an unknown field.
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        // Unknown fields are skipped by their wire type so that newer senders can
                        // add fields without breaking this parser.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static OpenFundInfoData DeserializeLengthDelimited(global::System.IO.Stream stream, OpenFundInfoData instance)
        {
            // The prefix is read as a varint before the body. Stream.Position is used after this,
            // so the stream must support seeking.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Reaching the limit exactly ends the message. Landing beyond it means the last
                // value ran across the declared boundary, and the method throws.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Unlike the unbounded Deserialize, running out of bytes before the limit is an
                // error, because the prefix promised more data.
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hasfund = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.Canfund = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.Candrawreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.Cangetwelfare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static OpenFundInfoData DeserializeLength(global::System.IO.Stream stream, int length, OpenFundInfoData instance)
        {
            // A length of 0 returns at once with nothing read. A negative length puts the limit
            // behind the current position, so the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hasfund = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.Canfund = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.Candrawreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.Cangetwelfare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Every flag is written, including false ones, so the output always holds four key and
        /// value pairs in field order 1 to 4.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, OpenFundInfoData instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Each flag is written as one key byte followed by a one-byte varint of 0 or 1.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Hasfund);

            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Canfund);

            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Candrawreward);

            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Cangetwelfare);

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// ToArray copies the written bytes into an array of exactly the written length, so the
        /// result can outlive the disposed stream.
        /// </summary>
        public static byte[] SerializeToBytes(OpenFundInfoData instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is buffered first because its size must be written before it. Four fields of
        /// two bytes each make an 8-byte body, so the output is the byte 8 followed by those 8
        /// bytes, 9 in all.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, OpenFundInfoData instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
