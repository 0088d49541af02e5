/*
 * Holds one entry of a ranking list, made of a nested player record plus win, total, score and
 * rank counters, and converts it to and from the protocol buffers wire format through
 * ProtocolParser. BgGetRankInfoRes reads each entry with DeserializeLengthDelimited and writes it
 * with Serialize into its scratch buffer. The three reader variants differ only in where the
 * message ends: at end of stream, after a varint length prefix, or after a length the caller
 * gives. Serialize requires BaseInfo and writes every counter, even when it is zero.
 */
namespace Proto
{
    [global::System.Serializable]
    public class BgRankInfo 
    {
        /// <summary>
        /// Field 1, a length-delimited nested message. Serialize throws when it is null, but a
        /// reader leaves it null if the bytes contain no field 1.
        /// </summary>
        private global::Proto.PlayerBaseInfo _BaseInfo;
        private uint _WinTimes;
        private uint _TotalTimes;
        
        private uint _Score;
        
        private uint _Rank;
        
        private uint _CrossRank;

        public global::Proto.PlayerBaseInfo BaseInfo
        {
            get{ return this._BaseInfo; }
            set{ this._BaseInfo = value; }
        }
        public uint WinTimes
        {
            get{ return this._WinTimes; }
            set{ this._WinTimes = value; }
        }
        public uint TotalTimes
        {
            get{ return this._TotalTimes; }
            set{ this._TotalTimes = value; }
        }
        public uint Score
        {
            get{ return this._Score; }
            set{ this._Score = value; }
        }
        public uint Rank
        {
            get{ return this._Rank; }
            set{ this._Rank = value; }
        }
        public uint CrossRank
        {
            get{ return this._CrossRank; }
            set{ this._CrossRank = value; }
        }

        /// <summary>
        /// Reads to end of stream, so use the length-delimited form when the entry is embedded in a
        /// larger message.
        /// </summary>
        public static global::Proto.BgRankInfo Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.BgRankInfo instance = new global::Proto.BgRankInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static global::Proto.BgRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::Proto.BgRankInfo instance = new global::Proto.BgRankInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.BgRankInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::Proto.BgRankInfo instance = new global::Proto.BgRankInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static global::Proto.BgRankInfo Deserialize(byte[] buffer)
        {
            global::Proto.BgRankInfo instance = new global::Proto.BgRankInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into instance. Counters present in buffer overwrite the old values, absent ones
        /// keep theirs, and BaseInfo is merged into an existing object.
        /// </summary>
        public static global::Proto.BgRankInfo Deserialize(byte[] buffer, BgRankInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static global::Proto.BgRankInfo Deserialize(global::System.IO.Stream stream, global::Proto.BgRankInfo instance)
        {
            while (true)
            {
                // In this unbounded form, end of stream ends the message normally.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
        		switch (keyByte)
                {
                    // 10 = field 1, wire type 2 (length-delimited).
                    case 10:
                        if(instance.BaseInfo == null)
                            instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    // 16, 24, 32, 40 and 48 = fields 2 to 6, each a varint read as uint32.
                    case 16:
                        instance.WinTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TotalTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.CrossRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Handles any other key, such as another wire type or a multi-byte key for a
                    // field number above 15. ReadKey decodes the key from this first byte plus any
                    // following bytes, and SkipKey moves past its value.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            
            return instance;
        }

        public static global::Proto.BgRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BgRankInfo instance)
        {
            // The limit becomes an absolute stream offset: the varint byte count plus the position
            // after the prefix. Example: a prefix of 12 that leaves Position at 30 gives a limit
            // of 42, and the loop stops there.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // A bounded entry must not run out of data before its limit.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
        		switch (keyByte)
                {
                    case 10:
                        if(instance.BaseInfo == null)
                            instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.WinTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TotalTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.CrossRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            // Reading a value that crosses the declared end leaves Position beyond limit, which is
            // rejected.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            
            return instance;
        }
        
        public static global::Proto.BgRankInfo DeserializeLength(global::System.IO.Stream stream, int length, BgRankInfo instance)
        {
            // Same loop as DeserializeLengthDelimited, but the size is passed in. A length of 0
            // reads nothing and returns instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
        		switch (keyByte)
                {
                    case 10:
                        if(instance.BaseInfo == null)
                            instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.WinTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.TotalTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.CrossRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(global::System.IO.Stream stream, global::Proto.BgRankInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Checked before any byte goes to stream, so a missing BaseInfo leaves the output
            // untouched.
            if(instance.BaseInfo == null)
                throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested record is written to the scratch buffer first so that its length can be
            // written as the prefix in front of it.
            msField.SetLength(0);
            global::Proto.PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
            uint msLen = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
            // Only the first msLen bytes of the underlying array are valid.
            stream.Write(msField.GetBuffer(), 0, (int)msLen);
                
            // Counters are written in field order 2 to 6 regardless of value; the readers accept
            // them in any order.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WinTimes);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalTimes);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CrossRank);
            
            // Returns the scratch buffer to the shared stack.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            
        }
        
        public static byte[] SerializeToBytes(global::Proto.BgRankInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The output can be read back by DeserializeLengthDelimited(stream): a varint size
        /// followed by the message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgRankInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


    }
    
}
