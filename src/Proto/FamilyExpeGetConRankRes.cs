/*
 * Carries a page of ranking entries plus the requester's own standing, and converts it to and from
 * the protocol buffers wire format using ProtocolParser. Each reader first makes sure RankInfos is
 * a list, then runs the shared field switch. That switch appends one FamilyExpeConRankInfo for
 * each occurrence of field 2, using that type's length-delimited reader. Serialize writes RankLen,
 * then each list entry through a borrowed scratch stream so that its length can be prefixed, then
 * MyCon and MyRank. The byte-array and length-delimited writers build on Serialize.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    /// <summary>
    /// Wire layout: RankLen is field 1 (key 8), RankInfos is repeated field 2 of embedded messages
    /// (key 18), MyCon is field 3 (key 24), and MyRank is field 4 (key 32).
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeGetConRankRes
    {
        public FamilyExpeGetConRankRes() {}
        /// <summary>
        /// This is read and written as its own field, and nothing here ties it to RankInfos.Count.
        /// </summary>
        public uint RankLen { get; set; }
        /// <summary>
        /// This is non-null after any Deserialize call; if a caller sets it to null, Serialize
        /// writes no entries.
        /// </summary>
        public List<FamilyExpeConRankInfo> RankInfos { get; set; }
        public uint MyCon { get; set; }
        public uint MyRank { get; set; }
        
        public static FamilyExpeGetConRankRes Deserialize(Stream stream)
        {
            FamilyExpeGetConRankRes instance = new FamilyExpeGetConRankRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankRes DeserializeLengthDelimited(Stream stream)
        {
            FamilyExpeGetConRankRes instance = new FamilyExpeGetConRankRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankRes DeserializeLength(Stream stream, int length)
        {
            FamilyExpeGetConRankRes instance = new FamilyExpeGetConRankRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankRes Deserialize(byte[] buffer)
        {
            FamilyExpeGetConRankRes instance = new FamilyExpeGetConRankRes();
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankRes Deserialize(byte[] buffer, FamilyExpeGetConRankRes instance)
        {
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankRes Deserialize(Stream stream, FamilyExpeGetConRankRes instance)
        {
            // The list is created only when null, so deserializing into a reused instance appends
            // to its existing entries rather than replacing them.
            if(instance.RankInfos == null)
                instance.RankInfos = new List<FamilyExpeConRankInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                        
                    
                    case 8:
                        instance.RankLen = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 18 is field 2 with a length-delimited payload. Each occurrence adds one
                    // entry, so list order follows stream order. The nested reader stops at the
                    // entry's own length prefix and leaves Position at the next key.
                    case 18:
                        instance.RankInfos.Add(FamilyExpeConRankInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.MyCon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    
                    // Unknown keys, including multi-byte keys and known fields with an unexpected
                    // wire type, are decoded and their payloads skipped.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static FamilyExpeGetConRankRes DeserializeLengthDelimited(Stream stream, FamilyExpeGetConRankRes instance)
        {
            if(instance.RankInfos == null)
                instance.RankInfos = new List<FamilyExpeConRankInfo>();
            // The absolute end offset is the varint prefix plus Position after reading it; entries
            // nested inside are bounded by their own prefixes and must end within this one.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // End of stream before the declared end means the input was truncated.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                        
                    
                    case 8:
                        instance.RankLen = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.RankInfos.Add(FamilyExpeConRankInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.MyCon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // An entry or varint that ran past the declared end is rejected here.
            if (stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static FamilyExpeGetConRankRes DeserializeLength(Stream stream, int length, FamilyExpeGetConRankRes instance)
        {
            if(instance.RankInfos == null)
                instance.RankInfos = new List<FamilyExpeConRankInfo>();
            // The limit is the caller-given length from the current Position; the list is still
            // created even when the length is 0.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                        
                    
                    case 8:
                        instance.RankLen = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.RankInfos.Add(FamilyExpeConRankInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.MyCon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.MyRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(Stream stream, FamilyExpeGetConRankRes instance)
        {
            // The scratch stream is reused for every entry, and SetLength(0) clears it before each
            // one. FamilyExpeConRankInfo.Serialize borrows its own scratch stream from the pool
            // for BaseInfo while writing into this one.
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.RankLen);
            if (instance.RankInfos != null)
                foreach (FamilyExpeConRankInfo i in instance.RankInfos)
                {
                    // Each entry is key 18, then a varint byte count, then the entry's bytes; a
                    // 40-byte entry becomes 18, 40 and the 40 bytes. An entry whose BaseInfo is
                    // null makes its Serialize throw after the earlier fields have already been
                    // written to stream.
                    stream.WriteByte(18);
                    msField.SetLength(0);
                    FamilyExpeConRankInfo.Serialize(msField, i);
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            
            // MyCon and MyRank are written even when zero.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.MyCon);
            
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.MyRank);
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyExpeGetConRankRes instance)
        {
            using (var ms = new MemoryStream())
            {
            	Serialize(ms, instance);
            	// ToArray returns only the bytes written, without a length prefix.
            	return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, FamilyExpeGetConRankRes instance)
        {
            // The message is serialized to an array first because its byte count must precede it
            // as a varint.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
