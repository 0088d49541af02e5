/*
 * Holds one record of five unsigned integers and two strings and converts it to and from the
 * protocol buffers wire format with the SilentOrbit ProtocolParser helpers. Reading funnels into
 * one of three field loops. One runs to end of stream, one is bounded by a varint length prefix it
 * reads itself, and one is bounded by a length the caller gives. The remaining read overloads only
 * allocate an instance or wrap a byte array first. Serialize writes all fields in field-number
 * order, SerializeToBytes returns that output as an array, and SerializeLengthDelimited adds the
 * size prefix that DeserializeLengthDelimited consumes.
 */
namespace Proto
{
    [global::System.Serializable]
    public class StaticZhuanPanTimeModel
    {
        public StaticZhuanPanTimeModel() {}
        /// <summary>
        /// Fields default to zero or null, and a read that lacks a field's key leaves that default,
        /// or the supplied instance's existing value, in place.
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
        /// <summary>
        /// StartTm, EndTm and OpenTm are stored exactly as read; nothing in this class relates them
        /// to each other or to the two string fields.
        /// </summary>
        private uint _StartTm = default(uint);
        public uint StartTm
        {
            get { return _StartTm; }
            set { _StartTm = value; }
        }
        private uint _EndTm = default(uint);
        public uint EndTm
        {
            get { return _EndTm; }
            set { _EndTm = value; }
        }
        private uint _OpenTm = default(uint);
        public uint OpenTm
        {
            get { return _OpenTm; }
            set { _OpenTm = value; }
        }
        /// <summary>
        /// StartDate and EndDate are omitted from the output when null and so read back as absent;
        /// an empty string is still written as its key and a zero length.
        /// </summary>
        private string _StartDate = default(string);
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        private string _EndDate = default(string);
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static StaticZhuanPanTimeModel Deserialize(global::System.IO.Stream stream)
        {
             var instance = new StaticZhuanPanTimeModel();
             Deserialize(stream, instance);
             return instance;
        }
        /// <summary>
        /// Takes its byte count from a varint at the current position, so the bytes after the
        /// message stay unread.
        /// </summary>
        public static StaticZhuanPanTimeModel DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new StaticZhuanPanTimeModel();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static StaticZhuanPanTimeModel DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new StaticZhuanPanTimeModel();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// A null buffer causes the MemoryStream constructor to throw before any field is parsed.
        /// </summary>
        public static StaticZhuanPanTimeModel Deserialize(byte[] buffer)
        {
            var instance = new StaticZhuanPanTimeModel();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fields present in the buffer overwrite those on the given instance, and the others are
        /// left alone.
        /// </summary>
        public static StaticZhuanPanTimeModel Deserialize(byte[] buffer, StaticZhuanPanTimeModel instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static StaticZhuanPanTimeModel Deserialize(global::System.IO.Stream stream, StaticZhuanPanTimeModel instance)
        {
            while (true)
            {
                // Keys are (field number << 3) | wire type, one byte for fields up to 15: 8, 16,
                // 24, 32 and 40 are fields 1 to 5 as varints, and 50 and 58 are fields 6 and 7
                // length-delimited (7 << 3 | 2 = 58). End of stream is the normal way out of this
                // loop, and an empty stream yields the instance unchanged.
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
                        instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        // ReadString consumes a varint length and then that many UTF-8 bytes; a
                        // second occurrence of the same key replaces the first value.
                        instance.StartDate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.EndDate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Unmatched bytes begin a key that may span more bytes; ReadKey decodes
                        // the rest and SkipKey passes over the value according to its wire type,
                        // so unknown fields do not stop the read. Field 0 is invalid in protobuf
                        // and indicates the reader is out of step with the data.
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
        public static StaticZhuanPanTimeModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticZhuanPanTimeModel instance)
        {
            // Adding Position to the prefix gives the absolute offset where the message ends; a
            // long keeps that sum from overflowing. A prefix byte of 9 read at position 4 leaves
            // Position at 5, so limit is 14.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before the limit means the message is truncated, so this is an
                // error here.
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
                        instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        instance.StartDate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.EndDate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
            
            // A value that ran past the limit leaves Position beyond it, and the read fails rather
            // than taking bytes that belong to the next item.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static StaticZhuanPanTimeModel DeserializeLength(global::System.IO.Stream stream, int length, StaticZhuanPanTimeModel instance)
        {
            // Same bounded loop with a caller-supplied length. Zero returns the instance as it
            // was. A negative value, say -2 at position 8, gives limit 6, skips the loop and fails
            // the final check.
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
                        instance.StartTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.EndTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.OpenTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        instance.StartDate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.EndDate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        public static void Serialize(global::System.IO.Stream stream, StaticZhuanPanTimeModel instance)
        {
            // The stream popped from ProtocolParser.Stack is returned to it at the end, so a
            // finished call leaves the shared stack unchanged.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // All five integer fields are always written, zeros included; EndTm = 1 is written as
            // 32, 0x01.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartTm);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EndTm);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpenTm);
            if (instance.StartDate != null)
            {
                stream.WriteByte(50);
                // The string goes out as a varint byte count followed by UTF-8 bytes, the form
                // ReadString parses; StartDate = "ab" becomes 50, 2, 0x61, 0x62.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.StartDate));
            }
            if (instance.EndDate != null)
            {
                stream.WriteByte(58);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EndDate));
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(StaticZhuanPanTimeModel instance)
        {
            // ToArray returns exactly the bytes Serialize wrote, without the stream's spare
            // capacity.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticZhuanPanTimeModel instance)
        {
            // The full message is encoded first so its size is known for the prefix; 11 bytes of
            // message are written as 11 and then those bytes.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
