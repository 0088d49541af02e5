/*
 * Carries a paged ranking request of three unsigned integers and converts it to and from the
 * protocol buffers wire format through ProtocolParser. The readers come in three forms that share
 * one field switch. One reads to end of stream, one reads a varint length prefix and stops there,
 * and one stops after a length the caller gives. Each form merges into the instance passed in.
 * Serialize writes all three fields unconditionally, and the byte-array and length-delimited
 * writers build on it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    /// <summary>
    /// Page, PageSize and Choice are wire fields 1, 2 and 3, all varints, so their key bytes are 8,
    /// 16 and 24 (field number shifted left by 3).
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeGetConRankReq
    {
        public FamilyExpeGetConRankReq() {}
        public uint Page { get; set; }
        public uint PageSize { get; set; }
        public uint Choice { get; set; }
        
        public static FamilyExpeGetConRankReq Deserialize(Stream stream)
        {
            FamilyExpeGetConRankReq instance = new FamilyExpeGetConRankReq();
            // Fields missing from the input keep their defaults of 0.
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankReq DeserializeLengthDelimited(Stream stream)
        {
            FamilyExpeGetConRankReq instance = new FamilyExpeGetConRankReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankReq DeserializeLength(Stream stream, int length)
        {
            FamilyExpeGetConRankReq instance = new FamilyExpeGetConRankReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FamilyExpeGetConRankReq Deserialize(byte[] buffer)
        {
            FamilyExpeGetConRankReq instance = new FamilyExpeGetConRankReq();
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields found in the buffer overwrite those of the given instance, and the others are
        /// left as they were.
        /// </summary>
        public static FamilyExpeGetConRankReq Deserialize(byte[] buffer, FamilyExpeGetConRankReq instance)
        {
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reading stops only at end of stream, so the request must be the last thing in the
        /// stream. A reused instance keeps any earlier value the input does not overwrite.
        /// </summary>
        public static FamilyExpeGetConRankReq Deserialize(Stream stream, FamilyExpeGetConRankReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                        
                    
                    // Key 8 is field 1 with wire type 0, so the value follows as a varint; for
                    // example, Page 300 arrives as 8, 0xAC, 0x02.
                    case 8:
                        instance.Page = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PageSize = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Choice = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    
                    // Any other key, including these three fields sent with a different wire type
                    // or multi-byte keys, is decoded and its payload skipped.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid protobuf, so it signals a corrupt
                        // or misaligned stream.
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static FamilyExpeGetConRankReq DeserializeLengthDelimited(Stream stream, FamilyExpeGetConRankReq instance)
        {
            // The length prefix plus the current Position gives the absolute end, so the stream
            // must support Position, as a MemoryStream does.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of stream before the declared end means the input was truncated.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                        
                    
                    case 8:
                        instance.Page = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PageSize = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Choice = ProtocolParser.ReadUInt32(stream);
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
            
            // A varint that straddles the end offset pushes Position past it and is rejected here.
            if (stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static FamilyExpeGetConRankReq DeserializeLength(Stream stream, int length, FamilyExpeGetConRankReq instance)
        {
            // The caller supplies the length, so no prefix is read; a length of 0 reads nothing
            // and returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                        
                    
                    case 8:
                        instance.Page = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PageSize = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Choice = ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, FamilyExpeGetConRankReq instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            // Zero values are still written; for example, Page 1, PageSize 20, Choice 0 serialize
            // to the six bytes 8, 1, 16, 20, 24, 0.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Page);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.PageSize);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Choice);
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyExpeGetConRankReq instance)
        {
            using (var ms = new MemoryStream())
            {
            	Serialize(ms, instance);
            	// ToArray returns just the written bytes, without a length prefix.
            	return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, FamilyExpeGetConRankReq instance)
        {
            // The whole message is serialized first so that its byte count can precede it as a
            // varint; for example, the six-byte message above is written as 6 followed by those
            // bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
