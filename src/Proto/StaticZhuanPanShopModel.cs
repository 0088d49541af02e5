/*
 * Holds one record of five unsigned integers and five strings and converts it to and from the
 * protocol buffers wire format through the SilentOrbit ProtocolParser helpers. Three loops do all
 * the reading. Deserialize(stream, instance) stops at end of stream, DeserializeLengthDelimited
 * reads its own varint length prefix first, and DeserializeLength is bounded by a caller-given
 * length. The remaining read overloads allocate an instance or wrap a byte array and then delegate
 * to one of these. Serialize writes the ten fields in field-number order, SerializeToBytes
 * collects that output, and SerializeLengthDelimited prefixes it with its size for
 * DeserializeLengthDelimited to read back.
 */
namespace Proto
{
    [global::System.Serializable]
    public class StaticZhuanPanShopModel
    {
        public StaticZhuanPanShopModel() {}
        /// <summary>
        /// Every backing field starts at zero or null, and a read leaves a field at that value, or
        /// at the value the supplied instance already held, when its key is absent.
        /// </summary>
        private uint _Id = default(uint);
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private uint _Version = default(uint);
        public uint Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private uint _Kind = default(uint);
        public uint Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        /// <summary>
        /// Item, Orires, Currres, Extraa and Extrab are each skipped by Serialize when null, so
        /// null is never encoded; an empty string is still sent as its key plus a zero length and
        /// reads back as empty.
        /// </summary>
        private string _Item = default(string);
        public string Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
        private string _Orires = default(string);
        public string Orires
        {
            get { return _Orires; }
            set { _Orires = value; }
        }
        private string _Currres = default(string);
        public string Currres
        {
            get { return _Currres; }
            set { _Currres = value; }
        }
        /// <summary>
        /// Limittype and Limitnum are plain varints; nothing in this class checks their range or
        /// relates one to the other, and any uint value round-trips.
        /// </summary>
        private uint _Limittype = default(uint);
        public uint Limittype
        {
            get { return _Limittype; }
            set { _Limittype = value; }
        }
        private uint _Limitnum = default(uint);
        public uint Limitnum
        {
            get { return _Limitnum; }
            set { _Limitnum = value; }
        }
        private string _Extraa = default(string);
        public string Extraa
        {
            get { return _Extraa; }
            set { _Extraa = value; }
        }
        private string _Extrab = default(string);
        public string Extrab
        {
            get { return _Extrab; }
            set { _Extrab = value; }
        }
        /// <summary>
        /// Consumes the stream up to its end, so the remaining bytes must form exactly one message.
        /// </summary>
        public static StaticZhuanPanShopModel Deserialize(global::System.IO.Stream stream)
        {
             var instance = new StaticZhuanPanShopModel();
             Deserialize(stream, instance);
             return instance;
        }
        /// <summary>
        /// Reads a varint size first and stops there, leaving later bytes in the stream for the
        /// next reader.
        /// </summary>
        public static StaticZhuanPanShopModel DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new StaticZhuanPanShopModel();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The length comes from the caller, for example from an enclosing message that already
        /// read it.
        /// </summary>
        public static StaticZhuanPanShopModel DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new StaticZhuanPanShopModel();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// A null buffer makes the MemoryStream constructor throw before parsing begins.
        /// </summary>
        public static StaticZhuanPanShopModel Deserialize(byte[] buffer)
        {
            var instance = new StaticZhuanPanShopModel();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parses into an existing instance, so only the fields present in the buffer are
        /// overwritten and the rest keep their current values.
        /// </summary>
        public static StaticZhuanPanShopModel Deserialize(byte[] buffer, StaticZhuanPanShopModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static StaticZhuanPanShopModel Deserialize(global::System.IO.Stream stream, StaticZhuanPanShopModel instance)
        {
            while (true)
            {
                // Each single-byte key packs (field number << 3) | wire type: 8, 16 and 24 are
                // fields 1 to 3 as varints, 34, 42 and 50 are fields 4 to 6 length-delimited, 56
                // and 64 are fields 7 and 8 as varints, and 74 and 82 are fields 9 and 10
                // length-delimited (10 << 3 | 2 = 82). Reaching end of stream is how this loop
                // finishes, and an empty stream returns the instance as it was.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        // ReadString reads a varint byte count followed by that many UTF-8 bytes;
                        // when a key repeats, the last value read is the one kept.
                        instance.Item = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Orires = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.Currres = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.Limittype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Limitnum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 74:
                        instance.Extraa = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.Extrab = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // A byte that matches no case starts a key that may run over several
                        // bytes; ReadKey completes it and SkipKey moves past its value by wire
                        // type, so unrecognised fields are ignored rather than failing the read. A
                        // decoded field number of 0 is not valid protobuf and points to a corrupt
                        // or misaligned stream.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        public static StaticZhuanPanShopModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticZhuanPanShopModel instance)
        {
            // The uint prefix is stored in a long so adding Position cannot overflow. With a
            // one-byte prefix of 12 read at position 0, Position becomes 1 and limit becomes 13.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the message was cut short, so this
                // throws instead of returning a partly filled instance.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Item = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Orires = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.Currres = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.Limittype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Limitnum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 74:
                        instance.Extraa = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.Extrab = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
            
            // If the last field's value extended past the limit, Position ends beyond it and the
            // read is rejected rather than overlapping whatever follows.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static StaticZhuanPanShopModel DeserializeLength(global::System.IO.Stream stream, int length, StaticZhuanPanShopModel instance)
        {
            // A length of 0 skips the loop and returns the instance unchanged. A negative length
            // puts limit behind Position, so the loop is skipped and the final check throws: -4 at
            // position 30 gives limit 26.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Item = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Orires = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.Currres = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.Limittype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Limitnum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 74:
                        instance.Extraa = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.Extrab = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        public static void Serialize(global::System.IO.Stream stream, StaticZhuanPanShopModel instance)
        {
            // The stream taken from the shared ProtocolParser.Stack is pushed back as the last
            // step, keeping the stack balanced across a completed call.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Integer fields are always written, including zeros, so Id, Version, Kind, Limittype
            // and Limitnum appear in every output; Limitnum = 150 becomes 64, 0x96, 0x01.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            if (instance.Item != null)
            {
                stream.WriteByte(34);
                // WriteBytes writes the byte count as a varint and then the UTF-8 bytes, matching
                // ReadString; Item = "x" becomes 34, 1, 0x78.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Item));
            }
            if (instance.Orires != null)
            {
                stream.WriteByte(42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Orires));
            }
            if (instance.Currres != null)
            {
                stream.WriteByte(50);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Currres));
            }
            // Keeping fields in ascending number order is not needed by the readers above, which
            // accept keys in any order.
            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Limittype);
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Limitnum);
            if (instance.Extraa != null)
            {
                stream.WriteByte(74);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Extraa));
            }
            if (instance.Extrab != null)
            {
                stream.WriteByte(82);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Extrab));
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(StaticZhuanPanShopModel instance)
        {
            // ToArray copies out only the bytes written, not the stream's unused capacity.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticZhuanPanShopModel instance)
        {
            // The message is built in full before anything is written, because the prefix needs
            // its final size; a 20-byte message goes out as 20 and then the 20 bytes.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
