/*
 * Holds the ShenYuanPaiMing response: a repeated list of PlayerShenYuanInfo entries plus the
 * varint MyRank. It converts this data to and from protocol buffer bytes. Every reader passes each
 * entry to PlayerShenYuanInfo.DeserializeLengthDelimited, which enforces a nested limit inside the
 * outer one. Serialize borrows a pooled MemoryStream to measure each entry and writes it with a
 * length prefix, and DeserializeLengthDelimited reads entries in that same layout.
 */
namespace Proto
{
    [System.Serializable]
    public class ShenYuanPaiMingRes
    {
        
        public ShenYuanPaiMingRes()
        {
            
        }
        
        /// <summary>
        /// Reads until the stream ends and stores the result in a new instance; the stream must
        /// hold one unprefixed message.
        /// </summary>
        public static ShenYuanPaiMingRes Deserialize(System.IO.Stream stream)
        {
            ShenYuanPaiMingRes instance = new ShenYuanPaiMingRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ShenYuanPaiMingRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ShenYuanPaiMingRes instance = new ShenYuanPaiMingRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ShenYuanPaiMingRes DeserializeLength(System.IO.Stream stream, int length)
        {
            ShenYuanPaiMingRes instance = new ShenYuanPaiMingRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ShenYuanPaiMingRes Deserialize(byte[] buffer)
        {
            ShenYuanPaiMingRes instance = new ShenYuanPaiMingRes();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance, so entries it already holds stay and new ones are appended
        /// after them.
        /// </summary>
        public static ShenYuanPaiMingRes Deserialize(byte[] buffer, ShenYuanPaiMingRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The list is created before reading, so PlayerShenyuanInfos is never null afterwards,
        /// even when the data holds no entries.
        /// </summary>
        public static ShenYuanPaiMingRes Deserialize(System.IO.Stream stream, ShenYuanPaiMingRes instance)
        {
            if(instance.PlayerShenyuanInfos == null)
                instance.PlayerShenyuanInfos = new System.Collections.Generic.List<PlayerShenYuanInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with length-delimited bytes. Each entry reads its own
                    // prefix and must end exactly where that prefix says, so a damaged entry is
                    // caught before MyRank is read.
                    case 10:
                        
                        instance.PlayerShenyuanInfos.Add(PlayerShenYuanInfo.DeserializeLengthDelimited(stream));
                        break;
                    // Key 16 is field 2 as a varint. If it appears more than once, the last value
                    // read is kept.
                    case 16:
                        
                        instance.MyRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    // Multi-byte and unknown keys are finished by ReadKey and then skipped. Field
                    // 0 means the reader has lost its place in the data.
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        public static ShenYuanPaiMingRes DeserializeLengthDelimited(System.IO.Stream stream, ShenYuanPaiMingRes instance)
        {
            if(instance.PlayerShenyuanInfos == null)
                instance.PlayerShenyuanInfos = new System.Collections.Generic.List<PlayerShenYuanInfo>();
            // Nested entries have limits of their own that lie inside this one. If the outer
            // prefix is 40 and ends at Position 2, every entry must end by Position 42.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        
                        instance.PlayerShenyuanInfos.Add(PlayerShenYuanInfo.DeserializeLengthDelimited(stream));
                        break;
                    case 16:
                        
                        instance.MyRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // A field crossing the outer limit is rejected instead of overlapping the data that
            // follows.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static ShenYuanPaiMingRes DeserializeLength(System.IO.Stream stream, int length, ShenYuanPaiMingRes instance)
        {
            if(instance.PlayerShenyuanInfos == null)
                instance.PlayerShenyuanInfos = new System.Collections.Generic.List<PlayerShenYuanInfo>();
            // The caller gives the length, so no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        
                        instance.PlayerShenyuanInfos.Add(PlayerShenYuanInfo.DeserializeLengthDelimited(stream));
                        break;
                    case 16:
                        
                        instance.MyRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Entries are written first, then MyRank, which is always written, zero included. A null
        /// or empty list writes nothing for field 1.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ShenYuanPaiMingRes instance)
        {
            System.IO.MemoryStream msInstancePlayerShenyuanInfos = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.PlayerShenyuanInfos != null)
            {
                foreach (PlayerShenYuanInfo instancePlayerShenyuanInfosItem in instance.PlayerShenyuanInfos)
                {
                    
                    stream.WriteByte(10);
                    // Clears the pooled buffer so each size counts only the current entry.
                    msInstancePlayerShenyuanInfos.SetLength(0);
                    PlayerShenYuanInfo.Serialize(msInstancePlayerShenyuanInfos, instancePlayerShenyuanInfosItem);
                    // The size comes from serializing the entry first. A 25-byte entry is written
                    // as key 10, then 25, then the 25 bytes.
                    uint size = (uint)msInstancePlayerShenyuanInfos.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer can return an array longer than the data written, so the write
                    // stops at size.
                    stream.Write(msInstancePlayerShenyuanInfos.GetBuffer(), 0, (int)size);
                }
            }
            
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyRank);
            // Puts the borrowed MemoryStream back onto ProtocolParser.Stack for later
            // serializations.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInstancePlayerShenyuanInfos);
        }
        
        /// <summary>
        /// Returns the unprefixed bytes, which pair with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(ShenYuanPaiMingRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the varint body length before the body, which is the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ShenYuanPaiMingRes instance)
        {
            byte[] buffer = ShenYuanPaiMingRes.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// PlayerShenyuanInfos is the repeated field 1, and MyRank is field 2.
        /// </summary>
        public System.Collections.Generic.List<PlayerShenYuanInfo> PlayerShenyuanInfos { get; set; }
        
        public uint MyRank { get; set; }
    }
    
}
