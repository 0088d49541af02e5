/*
 * Holds the ShenYuanBuyBuff response, a varint Nowstar plus a repeated list of BuffInfo messages,
 * and moves it to and from protocol buffer bytes. The readers stop at the end of the stream, at a
 * varint length prefix, or at a length the caller gives. Each one hands every Buff entry to
 * BuffInfo.DeserializeLengthDelimited. Serialize borrows a pooled MemoryStream from
 * ProtocolParser.Stack to measure each entry before writing it, then returns that stream to the
 * pool.
 */
namespace Proto
{
    [System.Serializable]
    public class ShenYuanBuyBuffRes
    {
        
        public ShenYuanBuyBuffRes()
        {
            
        }
        
        /// <summary>
        /// Reads until the stream ends and stores the result in a new instance; the stream must
        /// hold one unprefixed message.
        /// </summary>
        public static ShenYuanBuyBuffRes Deserialize(System.IO.Stream stream)
        {
            ShenYuanBuyBuffRes instance = new ShenYuanBuyBuffRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ShenYuanBuyBuffRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ShenYuanBuyBuffRes instance = new ShenYuanBuyBuffRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ShenYuanBuyBuffRes DeserializeLength(System.IO.Stream stream, int length)
        {
            ShenYuanBuyBuffRes instance = new ShenYuanBuyBuffRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ShenYuanBuyBuffRes Deserialize(byte[] buffer)
        {
            ShenYuanBuyBuffRes instance = new ShenYuanBuyBuffRes();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance, so its current Buff entries remain and new ones are added
        /// after them.
        /// </summary>
        public static ShenYuanBuyBuffRes Deserialize(byte[] buffer, ShenYuanBuyBuffRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Creating the list before reading means Buff is never null after any reader runs, even
        /// when the data holds no entries. When an existing instance is filled, entries are
        /// appended to its list rather than replacing it.
        /// </summary>
        public static ShenYuanBuyBuffRes Deserialize(System.IO.Stream stream, ShenYuanBuyBuffRes instance)
        {
            if(instance.Buff == null)
                instance.Buff = new System.Collections.Generic.List<BuffInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        
                        // If field 1 appears more than once, the last value read is the one kept.
                        instance.Nowstar = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    // Key 18 is field 2 with length-delimited bytes. Each occurrence is one
                    // BuffInfo read through its own length-prefixed reader, so entries keep the
                    // order they have on the wire.
                    case 18:
                        
                        instance.Buff.Add(BuffInfo.DeserializeLengthDelimited(stream));
                        break;
                    // Other keys, including multi-byte keys, are finished by ReadKey. Field 0
                    // means the reader has lost its place in the data; any other unknown field is
                    // skipped according to its wire type.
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
        
        public static ShenYuanBuyBuffRes DeserializeLengthDelimited(System.IO.Stream stream, ShenYuanBuyBuffRes instance)
        {
            if(instance.Buff == null)
                instance.Buff = new System.Collections.Generic.List<BuffInfo>();
            // The limit is the prefix value plus the Position right after the prefix: a prefix of
            // 12 ending at Position 4 gives a limit of 16.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        
                        instance.Nowstar = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 18:
                        
                        instance.Buff.Add(BuffInfo.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // A field that ends beyond the limit is rejected instead of overlapping the data that
            // follows.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static ShenYuanBuyBuffRes DeserializeLength(System.IO.Stream stream, int length, ShenYuanBuyBuffRes instance)
        {
            if(instance.Buff == null)
                instance.Buff = new System.Collections.Generic.List<BuffInfo>();
            // The caller gives the length, so no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        
                        instance.Nowstar = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 18:
                        
                        instance.Buff.Add(BuffInfo.DeserializeLengthDelimited(stream));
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
        /// Nowstar is always written, zero included. Each Buff entry then follows as its own
        /// field-2 record, and a null or empty list writes nothing for field 2.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ShenYuanBuyBuffRes instance)
        {
            // One pooled MemoryStream is reused for every entry and is pushed back onto the stack
            // after the loop.
            System.IO.MemoryStream msInstanceBuff = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nowstar);
            if (instance.Buff != null)
            {
                foreach (BuffInfo instanceBuffItem in instance.Buff)
                {
                    
                    stream.WriteByte(18);
                    // Clearing the buffer drops the previous entry's bytes; without this step each
                    // size would include the earlier entries as well.
                    msInstanceBuff.SetLength(0);
                    BuffInfo.Serialize(msInstanceBuff, instanceBuffItem);
                    // The size is known only after the entry has been serialized, and it must be
                    // written before the body. An entry of 6 bytes is written as key 18, then 6,
                    // then the 6 bytes.
                    uint size = (uint)msInstanceBuff.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer returns the internal array, which can be longer than the data
                    // written, so only the first size bytes are copied.
                    stream.Write(msInstanceBuff.GetBuffer(), 0, (int)size);
                }
            }
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInstanceBuff);
        }
        
        /// <summary>
        /// Returns the unprefixed bytes; use SerializeLengthDelimited when a length prefix is
        /// needed.
        /// </summary>
        public static byte[] SerializeToBytes(ShenYuanBuyBuffRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the varint byte count, then the body, which is the layout
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ShenYuanBuyBuffRes instance)
        {
            byte[] buffer = ShenYuanBuyBuffRes.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Nowstar is field 1 and Buff is the repeated field 2.
        /// </summary>
        public uint Nowstar { get; set; }
        
        public System.Collections.Generic.List<BuffInfo> Buff { get; set; }
    }
    
}
