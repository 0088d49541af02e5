/*
 * Holds a rank-query response and converts it to and from the protocol buffers wire format using
 * the SilentOrbit ProtocolParser helpers. Three readers share one field switch. Deserialize reads
 * until the stream ends, DeserializeLengthDelimited first reads a varint byte count, and
 * DeserializeLength takes the count from the caller; the overloads without an instance create one
 * and pass it on. Nested BgRankInfo and PlayerBaseInfo entries are read through their own
 * DeserializeLengthDelimited. Serialize borrows a scratch MemoryStream from ProtocolParser.Stack
 * to size each nested message before writing it, then puts the stream back.
 */
namespace Proto
{
    [global::System.Serializable]
    public class BgGetRankInfoRes 
    {
        
        private uint _Kind;
        /// <summary>
        /// Repeated field 2. Every reader creates the list when it is null and then appends to it,
        /// so reading into an instance that already has entries adds to them rather than replacing
        /// them.
        /// </summary>
        private global::System.Collections.Generic.List<global::Proto.BgRankInfo> _Infos;
        
        private uint _MyLocalRank;
        
        private uint _MyCrossRank;
        
        private bool _RankClose;
        
        private uint _RankLen;
        /// <summary>
        /// Field 7. It stays null when the bytes contain no field 7, and Serialize then leaves it
        /// out.
        /// </summary>
        private global::Proto.PlayerBaseInfo _LastMonthWinner;

        public uint Kind
        {
            get{ return this._Kind; }
            set{ this._Kind = value; }
        }
        public global::System.Collections.Generic.List<global::Proto.BgRankInfo> Infos
        {
            get{ return this._Infos; }
            set{ this._Infos = value; }
        }
        public uint MyLocalRank
        {
            get{ return this._MyLocalRank; }
            set{ this._MyLocalRank = value; }
        }
        public uint MyCrossRank
        {
            get{ return this._MyCrossRank; }
            set{ this._MyCrossRank = value; }
        }
        public bool RankClose
        {
            get{ return this._RankClose; }
            set{ this._RankClose = value; }
        }
        public uint RankLen
        {
            get{ return this._RankLen; }
            set{ this._RankLen = value; }
        }
        public global::Proto.PlayerBaseInfo LastMonthWinner
        {
            get{ return this._LastMonthWinner; }
            set{ this._LastMonthWinner = value; }
        }

        /// <summary>
        /// Reads the whole stream as one message, so the stream must hold nothing after it.
        /// </summary>
        public static global::Proto.BgGetRankInfoRes Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.BgGetRankInfoRes instance = new global::Proto.BgGetRankInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// For a message preceded by its varint byte count, as written by SerializeLengthDelimited.
        /// </summary>
        public static global::Proto.BgGetRankInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::Proto.BgGetRankInfoRes instance = new global::Proto.BgGetRankInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.BgGetRankInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::Proto.BgGetRankInfoRes instance = new global::Proto.BgGetRankInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The using statement covers only the next Deserialize call, so the MemoryStream is
        /// disposed before the instance is returned.
        /// </summary>
        public static global::Proto.BgGetRankInfoRes Deserialize(byte[] buffer)
        {
            global::Proto.BgGetRankInfoRes instance = new global::Proto.BgGetRankInfoRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges buffer into an existing instance. Scalars are overwritten only when present in
        /// the bytes, Infos is appended to, and LastMonthWinner is merged into the existing object.
        /// </summary>
        public static global::Proto.BgGetRankInfoRes Deserialize(byte[] buffer, BgGetRankInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static global::Proto.BgGetRankInfoRes Deserialize(global::System.IO.Stream stream, global::Proto.BgGetRankInfoRes instance)
        {
            // Created here because case 18 adds to the list without a null check.
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.BgRankInfo>();
            while (true)
            {
                // Each single-byte key is (field number << 3) | wire type. Running out of data
                // here is the normal end of the message in this unbounded reader, not an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
        		switch (keyByte)
                {
                    // 8 = field 1, varint.
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 18 = field 2, length-delimited; each occurrence adds one more ranking entry.
                    case 18:
                        instance.Infos.Add(global::Proto.BgRankInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // 24, 32, 40, 48 = fields 3 to 6, all varints; field 5 is decoded as a bool.
                    case 24:
                        instance.MyLocalRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyCrossRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.RankClose = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.RankLen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 58 = field 7, length-delimited. A second occurrence merges into the object
                    // already read instead of replacing it.
                    case 58:
                        if(instance.LastMonthWinner == null)
                            instance.LastMonthWinner = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.LastMonthWinner);
                        continue;
                    // Reaches here for keys not listed above. These include other wire types for
                    // known field numbers and field numbers of 16 or more, whose key takes more
                    // than one byte. ReadKey finishes decoding the key from this byte plus the
                    // following ones, and SkipKey moves past the value, so such fields are
                    // ignored.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not allowed by the wire format, so reading stops with
                        // an exception.
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            
            return instance;
        }

        public static global::Proto.BgGetRankInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, BgGetRankInfoRes instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.BgRankInfo>();
            // The varint prefix is the message size in bytes, and adding the position after the
            // prefix gives the absolute end offset. Example: a prefix of 20 that leaves Position
            // at 4 gives a limit of 24. The stream's Position must be readable.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of data before the limit is an error.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
        		switch (keyByte)
                {
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Infos.Add(global::Proto.BgRankInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.MyLocalRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyCrossRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.RankClose = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.RankLen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        if(instance.LastMonthWinner == null)
                            instance.LastMonthWinner = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.LastMonthWinner);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // A value that runs across the declared end leaves Position beyond limit, and the
            // message is rejected instead of keeping bytes that belong to whatever follows.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            
            return instance;
        }
        
        public static global::Proto.BgGetRankInfoRes DeserializeLength(global::System.IO.Stream stream, int length, BgGetRankInfoRes instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.BgRankInfo>();
            // The caller supplies the byte count instead of a prefix; otherwise this matches
            // DeserializeLengthDelimited. A length of 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
        		switch (keyByte)
                {
                    case 8:
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Infos.Add(global::Proto.BgRankInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.MyLocalRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyCrossRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.RankClose = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.RankLen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        if(instance.LastMonthWinner == null)
                            instance.LastMonthWinner = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.LastMonthWinner);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, global::Proto.BgGetRankInfoRes instance)
        {
            // Scratch buffer from the shared ProtocolParser.Stack. Each nested message is written
            // into it first, because its length prefix has to precede its bytes in stream.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Scalar fields are written on every call, zero included, so the output always
            // contains keys 8, 24, 32, 40 and 48.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            if(instance.Infos != null)
            {
                // Writes key 18 plus a length-prefixed entry for each list element. An empty or
                // null list writes nothing for field 2.
                foreach(global::Proto.BgRankInfo i in instance.Infos)
                {
                    stream.WriteByte(18);
                    // Clears what the previous element left, so the length counts only this
                    // element.
                    msField.SetLength(0);
                    global::Proto.BgRankInfo.Serialize(msField, i);
                    uint msLen = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer exposes the underlying array, which can be longer than the data,
                    // so only msLen bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)msLen);
                }
            }
                
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyLocalRank);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyCrossRank);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.RankClose);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RankLen);
            // Written only when set, which matches the reader leaving it null when field 7 is
            // absent.
            if(instance.LastMonthWinner != null)
            {
                stream.WriteByte(58);
                msField.SetLength(0);
                global::Proto.PlayerBaseInfo.Serialize(msField, instance.LastMonthWinner);
                uint msLen = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                stream.Write(msField.GetBuffer(), 0, (int)msLen);
            }
            
            // Returns the scratch buffer to the shared stack for later Serialize calls.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            
        }
        
        public static byte[] SerializeToBytes(global::Proto.BgGetRankInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies exactly the bytes written.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgGetRankInfoRes instance)
        {
            // Serializes into a separate buffer first, because the byte count must be known before
            // the varint prefix is written.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


    }
    
}
