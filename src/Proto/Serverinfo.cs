/*
 * Defines a message with two unsigned integers and three text fields, and converts it to and from
 * the protocol buffer wire format through the SilentOrbit ProtocolParser. The parameterless
 * deserialize overloads create an instance and pass it to the overloads that fill an existing one,
 * where three near-identical loops do the parsing. These loops stop at end of stream, at a
 * prefixed length, or at a caller-given length. Serialize always writes the two integers but
 * writes a string only when it is non-null. SerializeToBytes and SerializeLengthDelimited build on
 * Serialize.
 */
namespace Proto
{

    [global::System.Serializable]
    public class ServerInfo
    {
        public ServerInfo() {}


        /// <summary>
        /// Both integers default to 0 and are always serialized, even when 0.
        /// </summary>
        private uint _opentime;
        public uint Opentime
        {
            get { return _opentime; }
            set { _opentime = value; }
        }

        private uint _dist;
        public uint Dist
        {
            get { return _dist; }
            set { _dist = value; }
        }

        /// <summary>
        /// The three strings default to null. Serialize leaves out any null string, so a null one
        /// stays null when parsed into a fresh instance.
        /// </summary>
        private string _distName;
        public string DistName
        {
            get { return _distName; }
            set { _distName = value; }
        }

        private string _opName;
        public string OpName
        {
            get { return _opName; }
            set { _opName = value; }
        }

        private string _opId;
        public string OpId
        {
            get { return _opId; }
            set { _opId = value; }
        }
        /// <summary>
        /// Reads to end of stream, so the stream must carry one message and nothing after it.
        /// </summary>
        public static ServerInfo Deserialize(global::System.IO.Stream stream)
        {
            ServerInfo instance = new ServerInfo();
            Deserialize(stream, instance);
            return instance;
        }


        /// <summary>
        /// The input must begin with a varint byte count for the body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static ServerInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ServerInfo instance = new ServerInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The body size comes from the caller instead of a prefix in the stream.
        /// </summary>
        public static ServerInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ServerInfo instance = new ServerInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed after parsing.
        /// </summary>
        public static ServerInfo Deserialize(byte[] buffer)
        {
            ServerInfo instance = new ServerInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Only fields present in the buffer are assigned, so absent strings or numbers on the
        /// passed instance keep their earlier values.
        /// </summary>
        public static ServerInfo Deserialize(byte[] buffer, ServerInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// One key byte, then its value, on each pass. A repeated field number overwrites the
        /// earlier value.
        /// </summary>
        public static ServerInfo Deserialize(global::System.IO.Stream stream, ServerInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is (1<<3)|0, field 1 as a varint, and 16 is field 2.
                    case 8:
                        instance.Opentime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 26 is (3<<3)|2, field 3 with wire type 2. Its value is a varint length
                    // followed by that many UTF-8 bytes, and 34 and 42 are fields 4 and 5 in the
                    // same form.
                    case 26:
                        instance.DistName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.OpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.OpId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                    {
                        // Other bytes begin a key that ReadKey decodes, possibly reading further
                        // varint bytes, before the field is checked and skipped.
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

        public static ServerInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ServerInfo instance)
        {
            // The length prefix is consumed first, and the limit is measured from the position
            // just after it.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // This arithmetic needs a seekable stream with a working Position. For example, a
            // prefix of 10 read when Position becomes 1 gives a limit of 11.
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
                // Hitting the end of the data before the limit throws, because the prefix declared
                // more bytes than exist.
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Opentime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.DistName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.OpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.OpId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

        public static ServerInfo DeserializeLength(global::System.IO.Stream stream, int length, ServerInfo instance)
        {
            // Length 0 ends at once. A string whose declared size crosses the limit is read in
            // full, leaving Position past the limit, and the next check throws.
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
                        instance.Opentime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.DistName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.OpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.OpId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        /// Output follows field order 1 to 5, with the integers first.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ServerInfo instance)
        {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Each integer is a key byte followed by a varint. For example, an Opentime of 300 is
            // written as 8, 0xAC, 0x02, and 0 takes a single byte.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Opentime);

            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);

            // An empty string is not null, so it is still written as the key followed by a zero
            // length byte.
            if(instance.DistName != null)
            {
                stream.WriteByte(26);
                // The text is UTF-8 encoded and WriteBytes puts its byte count first. For example,
                // "ab" becomes 26, 2, 'a', 'b'.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
            }
            if(instance.OpName != null)
            {
                stream.WriteByte(34);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
            }
            if(instance.OpId != null)
            {
                stream.WriteByte(42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpId));
            }

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// Buffers the Serialize output and returns a copy sized to what was written.
        /// </summary>
        public static byte[] SerializeToBytes(ServerInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in full first so that its byte count can come before it as a varint.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ServerInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
