/*
 * Holds one record of four unsigned integers and two strings and converts it to and from the
 * protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Every read ends in
 * one of three field loops. Deserialize(stream, instance) reads to the end of the stream.
 * DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes the
 * count from the caller. The other read overloads only create an instance or wrap a byte array in
 * a MemoryStream before delegating. Writing runs the other way: Serialize emits the fields in
 * field-number order, SerializeToBytes captures that in memory, and SerializeLengthDelimited adds
 * the length prefix that DeserializeLengthDelimited expects.
 */
namespace Proto
{
    [global::System.Serializable]
    public class StaticZhuanPanCostModel
    {
        public StaticZhuanPanCostModel() {}
        /// <summary>
        /// Backing fields start at zero or null, and a field absent from the input keeps that
        /// value, or whatever the instance passed in already held.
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
        /// Cost and Costsup are written only when non-null, so null never reaches the wire and
        /// reads back as absent; an empty string is still written, as its key followed by a zero
        /// length.
        /// </summary>
        private string _Cost = default(string);
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
        private string _Costsup = default(string);
        public string Costsup
        {
            get { return _Costsup; }
            set { _Costsup = value; }
        }
        private uint _CostKind = default(uint);
        public uint CostKind
        {
            get { return _CostKind; }
            set { _CostKind = value; }
        }
        /// <summary>
        /// Reads until ReadByte reports end of stream, so everything left in the stream must belong
        /// to this one message; a message followed by other data needs one of the length-based
        /// readers.
        /// </summary>
        public static StaticZhuanPanCostModel Deserialize(global::System.IO.Stream stream)
        {
             var instance = new StaticZhuanPanCostModel();
             Deserialize(stream, instance);
             return instance;
        }
        public static StaticZhuanPanCostModel DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new StaticZhuanPanCostModel();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static StaticZhuanPanCostModel DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new StaticZhuanPanCostModel();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// A null buffer fails in the MemoryStream constructor before any field is read.
        /// </summary>
        public static StaticZhuanPanCostModel Deserialize(byte[] buffer)
        {
            var instance = new StaticZhuanPanCostModel();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills a caller-supplied instance, so fields missing from the buffer keep their earlier
        /// values instead of resetting; one object can be reused across reads or merged from
        /// several buffers.
        /// </summary>
        public static StaticZhuanPanCostModel Deserialize(byte[] buffer, StaticZhuanPanCostModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static StaticZhuanPanCostModel Deserialize(global::System.IO.Stream stream, StaticZhuanPanCostModel instance)
        {
            while (true)
            {
                // A protobuf key is a varint holding (field number << 3) | wire type, and for
                // fields 1 to 15 it fits in one byte, so the switch matches whole keys: 8 is field
                // 1 as a varint, 34 is field 4 length-delimited (4 << 3 | 2), 48 is field 6 as a
                // varint. Here -1 is the normal end of the message, and an empty stream returns
                // the instance untouched.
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
                        // ReadString takes a varint length and then that many UTF-8 bytes; if a
                        // key appears twice, the later value overwrites the earlier one.
                        instance.Cost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Costsup = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.CostKind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte is taken as the start of a possibly multi-byte key;
                        // ReadKey finishes decoding it and SkipKey discards its value according to
                        // the wire type, so unknown fields are passed over. Field number 0 cannot
                        // occur in valid protobuf, so it signals a misaligned or corrupt stream.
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
        public static StaticZhuanPanCostModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticZhuanPanCostModel instance)
        {
            // The varint prefix becomes an absolute end offset by adding Position, so the stream
            // must support Position; a long holds the sum without overflow for any uint prefix.
            // Example: prefix byte 5 read at position 10 leaves Position at 11, so limit is 16.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside the declared length the bytes must still exist, so end of stream here is
                // an error rather than the end of the message.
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
                        instance.Cost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Costsup = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.CostKind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            // A field value that crosses the limit leaves Position past it; that mismatch throws
            // instead of accepting a message that overlaps the data after it.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static StaticZhuanPanCostModel DeserializeLength(global::System.IO.Stream stream, int length, StaticZhuanPanCostModel instance)
        {
            // Works like the length-delimited loop, but the caller gives the length, so no prefix
            // is read. A zero length returns the instance unchanged. A negative one, e.g. -3 at
            // position 20, gives limit 17, skips the loop and then throws on the position check.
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
                        instance.Cost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Costsup = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.CostKind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(global::System.IO.Stream stream, StaticZhuanPanCostModel instance)
        {
            // The stream popped from the library's shared stack is pushed back at the end, so a
            // completed call leaves that stack as it found it.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Varint fields are written even when zero, so every output carries Id, Version, Kind
            // and CostKind; Id = 300 is written as 8, 0xAC, 0x02.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            if (instance.Cost != null)
            {
                stream.WriteByte(34);
                // WriteBytes puts the varint length before the UTF-8 bytes, the layout ReadString
                // reads back; Cost = "ab" becomes 34, 2, 0x61, 0x62.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Cost));
            }
            if (instance.Costsup != null)
            {
                stream.WriteByte(42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Costsup));
            }
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CostKind);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(StaticZhuanPanCostModel instance)
        {
            // Serialize writes into a growable MemoryStream, and ToArray returns exactly the bytes
            // written.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticZhuanPanCostModel instance)
        {
            // The message is serialized in full first because its size must be known before the
            // prefix; a 7-byte message is written as 7 followed by those 7 bytes.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
