/*
 * Defines protocol-buffer message classes for a hero-practice feature: a per-node record, an info
 * request with no fields, an info response that carries a list of node records plus a total, and
 * an enter-node request with one node id. Each class has static Deserialize overloads that feed
 * into two parsing loops. One loop reads until the stream ends. The other reads until a byte limit
 * taken from a varint length prefix. Serialize writes each field as a one-byte key followed by a
 * varint. The response's list elements go through the node record's length-delimited read and
 * plain Serialize. Every Serialize pops a scratch MemoryStream from the shared
 * ProtocolParser.Stack and pushes it back before returning, so that pool must hold a stream for
 * each nesting level in use.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    /// <summary>
    /// Node record with four unsigned integers carried as varint fields 1 to 4 (Id, State,
    /// ChallengeTimes, Typeid); it appears as the element type of HeroPracticeInfoRes.Infos.
    /// </summary>
    [global::System.Serializable]
    public class HeroPracticeTypeNodeInfo
    {
        public HeroPracticeTypeNodeInfo() {}
        
        /// <summary>
        /// Backing fields start at 0, so a field absent from the decoded bytes reads as 0 on a
        /// fresh instance; Serialize writes all four even when they are 0.
        /// </summary>
        private uint _Id = default(uint);
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private uint _State = default(uint);
        public uint State
        {
            get { return _State; }
            set { _State = value; }
        }
        private uint _ChallengeTimes = default(uint);
        public uint ChallengeTimes
        {
            get { return _ChallengeTimes; }
            set { _ChallengeTimes = value; }
        }
        private uint _Typeid = default(uint);
        public uint Typeid
        {
            get { return _Typeid; }
            set { _Typeid = value; }
        }
        /// <summary>
        /// The overloads without an instance argument build a new object and delegate to the
        /// matching instance overload, so they always start from all-zero fields.
        /// </summary>
        public static HeroPracticeTypeNodeInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeTypeNodeInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length first and then parses exactly that many bytes; this is the form
        /// used for nested elements inside HeroPracticeInfoRes.
        /// </summary>
        public static HeroPracticeTypeNodeInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeTypeNodeInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroPracticeTypeNodeInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new HeroPracticeTypeNodeInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one message with no length prefix; the end of the MemoryStream
        /// is what ends parsing.
        /// </summary>
        public static HeroPracticeTypeNodeInfo Deserialize(byte[] buffer)
        {
            var instance = new HeroPracticeTypeNodeInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the caller's object, so fields not present in the buffer keep whatever
        /// values the instance already had.
        /// </summary>
        public static HeroPracticeTypeNodeInfo Deserialize(byte[] buffer, HeroPracticeTypeNodeInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unbounded parse: the loop stops only when ReadByte returns -1, so the message must
        /// occupy the rest of the stream; embedded messages need DeserializeLength instead, or they
        /// would swallow the bytes that follow.
        /// </summary>
        public static HeroPracticeTypeNodeInfo Deserialize(global::System.IO.Stream stream, HeroPracticeTypeNodeInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Matches the raw first key byte, which is field number shifted left by three OR
                // wire type: 8 is field 1 varint, 16 field 2, 24 field 3, 32 field 4, all wire
                // type 0; keys for fields 1 to 15 fit in that one byte.
                switch(keyByte)
                {
                case 8:
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.ChallengeTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 32:
                    instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    // Any other key byte lands here, including a known field sent with another
                    // wire type: key 10 (field 1, length-delimited) is skipped and leaves Id
                    // unchanged, and ReadKey consumes the extra key bytes of fields 16 and up.
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid on the protobuf wire, so it is treated as
                        // a corrupted stream instead of being skipped.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }

        /// <summary>
        /// The length prefix is read as a varint and passed on as an int; the bounded parse then
        /// stops at that byte count.
        /// </summary>
        public static HeroPracticeTypeNodeInfo DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeTypeNodeInfo instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// The limit is computed from the current Position, so the stream must report Position; the
        /// loop ends only when Position equals the limit exactly.
        /// </summary>
        public static HeroPracticeTypeNodeInfo DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeTypeNodeInfo instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                // Overrun is detected only at the next check after a whole field has been read,
                // e.g. length 2 with bytes 08 AC 02 reads key 8 and varint 300, leaves Position at
                // start+3 past the limit, and throws.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Inside the declared length, hitting end of stream is an error, unlike the
                // unbounded loop, where it is the normal way out.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                case 8:
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.ChallengeTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 32:
                    instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        // This break leaves only the switch, so the while loop goes on to the
                        // limit check, the same as the continue used in the unbounded loop.
                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Writes the fields in number order, each as its key byte and a varint, with no skipping
        /// of zeros; Id=1 and the rest 0 gives 08 01 10 00 18 00 20 00, eight bytes, while a value
        /// of 300 takes two varint bytes (AC 02).
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, HeroPracticeTypeNodeInfo instance)
        {
            // The scratch stream popped here is not written to by this message, but it is pushed
            // back at the end so the shared pool keeps its size.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ChallengeTimes);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Typeid);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream; ToArray copies only the bytes written, not the
        /// stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(HeroPracticeTypeNodeInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the byte count as a varint and then the bytes, the layout that
        /// DeserializeLengthDelimited expects; an eight-byte record gets prefix 08, nine bytes in
        /// total.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeTypeNodeInfo instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Message with no fields; decoding only checks that the keys are well formed, and encoding
    /// produces no bytes.
    /// </summary>
    [global::System.Serializable]
    public class HeroPracticeInfoReq
    {
        public HeroPracticeInfoReq() {}
        
        public static HeroPracticeInfoReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeInfoReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroPracticeInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroPracticeInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new HeroPracticeInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static HeroPracticeInfoReq Deserialize(byte[] buffer)
        {
            var instance = new HeroPracticeInfoReq();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroPracticeInfoReq Deserialize(byte[] buffer, HeroPracticeInfoReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Having no case labels, every key goes to the default branch, so any fields a sender
        /// includes are read past and dropped.
        /// </summary>
        public static HeroPracticeInfoReq Deserialize(global::System.IO.Stream stream, HeroPracticeInfoReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    default:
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

        public static HeroPracticeInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeInfoReq instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// With length 0 the first limit check matches at once and the instance comes back without
        /// reading a byte.
        /// </summary>
        public static HeroPracticeInfoReq DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeInfoReq instance)
        {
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
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Writes nothing between the pop and the push, so SerializeToBytes returns an empty array
        /// and SerializeLengthDelimited emits the single byte 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, HeroPracticeInfoReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(HeroPracticeInfoReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeInfoReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Response holding a repeated embedded node record as field 1 (wire type 2) and an unsigned
    /// total as varint field 2.
    /// </summary>
    [global::System.Serializable]
    public class HeroPracticeInfoRes
    {
        public HeroPracticeInfoRes() {}
        
        /// <summary>
        /// Infos is null on a new instance; every Deserialize path creates the list before reading,
        /// and Serialize treats null as an empty list.
        /// </summary>
        private global::System.Collections.Generic.List<Proto.HeroPracticeTypeNodeInfo> _Infos;
        public global::System.Collections.Generic.List<Proto.HeroPracticeTypeNodeInfo> Infos
        {
            get { return _Infos; }
            set { _Infos = value; }
        }

        private uint _Totaltimes = default(uint);
        public uint Totaltimes
        {
            get { return _Totaltimes; }
            set { _Totaltimes = value; }
        }
        public static HeroPracticeInfoRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroPracticeInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroPracticeInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new HeroPracticeInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static HeroPracticeInfoRes Deserialize(byte[] buffer)
        {
            var instance = new HeroPracticeInfoRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroPracticeInfoRes Deserialize(byte[] buffer, HeroPracticeInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The list is created before the loop so case 10 can Add; decoding into an existing
        /// instance appends to its list instead of replacing it, while Totaltimes takes the last
        /// value read.
        /// </summary>
        public static HeroPracticeInfoRes Deserialize(global::System.IO.Stream stream, HeroPracticeInfoRes instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<Proto.HeroPracticeTypeNodeInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                // Key 10 is field 1 with wire type 2; each element carries its own length prefix
                // and goes through the bounded parse, which stops at that element's end instead of
                // running on to the end of the outer stream.
                case 10:
                    instance.Infos.Add(Proto.HeroPracticeTypeNodeInfo.DeserializeLengthDelimited(stream));
                    continue;
                // Key 16 is field 2 as a varint; a repeated occurrence overwrites the earlier
                // value.
                case 16:
                    instance.Totaltimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            
            return instance;
        }

        public static HeroPracticeInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeInfoRes instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<Proto.HeroPracticeTypeNodeInfo>();
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// Same dispatch as the unbounded loop, bounded by the length; a nested element whose own
        /// length runs past this limit surfaces as the overrun error at the next check.
        /// </summary>
        public static HeroPracticeInfoRes DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeInfoRes instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<Proto.HeroPracticeTypeNodeInfo>();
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
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                case 10:
                    instance.Infos.Add(Proto.HeroPracticeTypeNodeInfo.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.Totaltimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Each element goes out as byte 0A, a varint length and its encoded bytes, and Totaltimes
        /// always follows the list; one element with Id=1 and the rest 0, plus Totaltimes=3, gives
        /// 0A 08, eight bytes, then 10 03, twelve bytes in all.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, HeroPracticeInfoRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                if(instance.Infos != null)
                {
                    foreach (Proto.HeroPracticeTypeNodeInfo elem in instance.Infos)
                    {
                        stream.WriteByte(10);
                        // Truncating the scratch stream makes each element start empty; without it
                        // the previous element's bytes would sit ahead of the next one and inflate
                        // its length.
                        msField.SetLength(0);
                        // The nested Serialize pops its own scratch stream from the pool and
                        // pushes it back, so msField is not touched while it holds this element's
                        // bytes.
                        Proto.HeroPracticeTypeNodeInfo.Serialize(msField, elem);
                        // The length is taken after serializing, so the prefix matches the
                        // element's exact byte count.
                        uint msFieldLen = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLen);
                        // GetBuffer exposes the underlying array, which can be longer than the
                        // data written, so the write count is limited to msFieldLen.
                        stream.Write(msField.GetBuffer(), 0, (int)msFieldLen);
                            }
                }
            // The total is written even when it is 0, so its key 16 is always present after any
            // list entries.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totaltimes);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(HeroPracticeInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Request naming one node: a single unsigned Nodeid carried as varint field 1.
    /// </summary>
    [global::System.Serializable]
    public class HeroPracticeEnterNodeReq
    {
        public HeroPracticeEnterNodeReq() {}
        
        private uint _Nodeid = default(uint);
        public uint Nodeid
        {
            get { return _Nodeid; }
            set { _Nodeid = value; }
        }
        public static HeroPracticeEnterNodeReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeEnterNodeReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroPracticeEnterNodeReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new HeroPracticeEnterNodeReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroPracticeEnterNodeReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new HeroPracticeEnterNodeReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static HeroPracticeEnterNodeReq Deserialize(byte[] buffer)
        {
            var instance = new HeroPracticeEnterNodeReq();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HeroPracticeEnterNodeReq Deserialize(byte[] buffer, HeroPracticeEnterNodeReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Only key 8 sets Nodeid; a message with several field-1 entries leaves the last one, and
        /// other fields are skipped.
        /// </summary>
        public static HeroPracticeEnterNodeReq Deserialize(global::System.IO.Stream stream, HeroPracticeEnterNodeReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                case 8:
                    instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            
            return instance;
        }

        public static HeroPracticeEnterNodeReq DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeEnterNodeReq instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// The bounded form uses the same dispatch as the unbounded loop; a zero length leaves
        /// Nodeid at its existing value.
        /// </summary>
        public static HeroPracticeEnterNodeReq DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeEnterNodeReq instance)
        {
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
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                case 8:
                    instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Always writes field 1 even when it is 0: Nodeid=5 gives 08 05, and Nodeid=300 gives 08
        /// AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, HeroPracticeEnterNodeReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Returns exactly the bytes Serialize wrote, two bytes for any Nodeid below 128.
        /// </summary>
        public static byte[] SerializeToBytes(HeroPracticeEnterNodeReq instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Length prefix then body: Nodeid=5 produces 02 08 05, which DeserializeLengthDelimited
        /// reads back as a two-byte message.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeEnterNodeReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
