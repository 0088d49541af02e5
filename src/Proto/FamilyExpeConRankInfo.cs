/*
 * Reads and writes one ranking entry in the protocol buffers wire format, using SilentOrbit's
 * ProtocolParser for varints, strings and keys. The Deserialize overloads funnel into three loops
 * that share one field switch. The first reads until the stream ends, the second is bounded by a
 * varint length prefix it reads first, and the third is bounded by a length the caller passes.
 * Each loop merges into the instance it is given, so fields absent from the input keep the values
 * already there. Serialize writes the fields in field-number order, and the byte-array and
 * length-delimited writers wrap it; the nested BaseInfo goes through PlayerBaseInfo's own
 * length-delimited reader and writer.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
    /// <summary>
    /// The nine properties map to wire fields 1 through 9 in declaration order, which is what the
    /// key bytes in each switch encode.
    /// </summary>
    [global::System.Serializable]
    public class FamilyExpeConRankInfo
    {
        public FamilyExpeConRankInfo() {}
        /// <summary>
        /// Required on write, since Serialize throws when it is null; on read it is filled from a
        /// nested length-delimited message under key byte 10.
        /// </summary>
        public PlayerBaseInfo BaseInfo { get; set; }
        public uint Con { get; set; }
        public uint FightTimes { get; set; }
        public uint WinTimes { get; set; }
        public uint Rank { get; set; }
        public uint Post { get; set; }
        public uint HighPost { get; set; }
        /// <summary>
        /// Optional on write: a null name writes no field 8, so a reader keeps whatever its target
        /// instance already holds, which is null for a fresh instance.
        /// </summary>
        public string FamilyName { get; set; }
        public uint FamilyRank { get; set; }
        
        public static FamilyExpeConRankInfo Deserialize(Stream stream)
        {
            FamilyExpeConRankInfo instance = new FamilyExpeConRankInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FamilyExpeConRankInfo DeserializeLengthDelimited(Stream stream)
        {
            FamilyExpeConRankInfo instance = new FamilyExpeConRankInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FamilyExpeConRankInfo DeserializeLength(Stream stream, int length)
        {
            FamilyExpeConRankInfo instance = new FamilyExpeConRankInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FamilyExpeConRankInfo Deserialize(byte[] buffer)
        {
            FamilyExpeConRankInfo instance = new FamilyExpeConRankInfo();
            // The unbounded loop stops at end of stream, so the whole array is consumed as one
            // message.
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// This is the merge variant: fields found in the buffer overwrite those of the given
        /// instance, the others are kept, and the same instance is returned.
        /// </summary>
        public static FamilyExpeConRankInfo Deserialize(byte[] buffer, FamilyExpeConRankInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        
        public static FamilyExpeConRankInfo Deserialize(Stream stream, FamilyExpeConRankInfo instance)
        {
            // The loop only ends when ReadByte reports end of stream, so the message must fill the
            // rest of the stream; here, unlike in the bounded readers, end of stream is the normal
            // exit.
            while (true)
            {
                // Every key matched below fits in one byte, because a key is the field number
                // shifted left by 3 plus the wire type. For example, 66 = 8 << 3 | 2 is field 8
                // length-delimited, and 16 = 2 << 3 | 0 is field 2 varint.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                        
                    
                    case 10:
                        // A repeated field 1 merges into the existing BaseInfo rather than
                        // replacing it, which is protobuf's rule for embedded messages.
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.Con = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.FightTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.WinTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Post = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.HighPost = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66:
                        instance.FamilyName = ProtocolParser.ReadString(stream);
                        continue;
                    case 72:
                        instance.FamilyRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                        
                    
                    default:
                        // Any key not matched above is decoded in full and its payload is skipped,
                        // so unknown fields are tolerated. This includes multi-byte keys for field
                        // numbers above 15 and known fields sent with another wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protobuf, so it marks a misaligned or
                        // corrupt stream rather than an unknown field.
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static FamilyExpeConRankInfo DeserializeLengthDelimited(Stream stream, FamilyExpeConRankInfo instance)
        {
            // The varint prefix gives the payload size, and adding Position turns it into an
            // absolute end offset, so the stream must support Position. For example, a prefix of 5
            // that leaves Position at 10 gives an end of 15.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Inside a declared length, end of stream means the input was truncated, so it is
                // an error here.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                        
                    
                    case 10:
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.Con = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.FightTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.WinTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Post = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.HighPost = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66:
                        instance.FamilyName = ProtocolParser.ReadString(stream);
                        continue;
                    case 72:
                        instance.FamilyRank = ProtocolParser.ReadUInt32(stream);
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
            
            // A field whose value crosses the end offset leaves Position past it, and this check
            // turns that overrun into an error instead of accepting bytes that belong to whatever
            // follows.
            if (stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static FamilyExpeConRankInfo DeserializeLength(Stream stream, int length, FamilyExpeConRankInfo instance)
        {
            // This works like the length-delimited reader, except the caller supplies the length,
            // so no prefix is read; a length of 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                        
                    
                    case 10:
                        if (instance.BaseInfo == null)
                            instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
                        continue;
                    case 16:
                        instance.Con = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.FightTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.WinTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Post = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.HighPost = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66:
                        instance.FamilyName = ProtocolParser.ReadString(stream);
                        continue;
                    case 72:
                        instance.FamilyRank = ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, FamilyExpeConRankInfo instance)
        {
            // A scratch MemoryStream is borrowed from ProtocolParser.Stack, because the nested
            // BaseInfo must be serialized first so that its length prefix can precede its bytes.
            var msField = ProtocolParser.Stack.Pop();
            // The check runs before any byte reaches stream, so a missing BaseInfo leaves the
            // output untouched.
            if (instance.BaseInfo == null)
                throw new ArgumentNullException("BaseInfo", "Required by proto specification.");
            stream.WriteByte(10);
            msField.SetLength(0);
            PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
            // The length comes from the scratch stream's Length, because the array from GetBuffer
            // can be larger than the bytes written.
            uint BaseInfoLength = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, BaseInfoLength);
            stream.Write(msField.GetBuffer(), 0, (int)BaseInfoLength);
            
            // Numeric fields are written even when zero, so keys 16 through 56 and 72 always
            // appear; for example, Con = 300 becomes 16, 0xAC, 0x02.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Con);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.FightTimes);
            
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.WinTimes);
            
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Rank);
            
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.Post);
            
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.HighPost);
            if (instance.FamilyName != null)
            {
                stream.WriteByte(66);
                // The name goes out as UTF-8 bytes under length-delimited key 66 and is read back
                // by ReadString; for example, "ab" becomes 66, 2, 'a', 'b'.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
            }
            
            stream.WriteByte(72);
            ProtocolParser.WriteUInt32(stream, instance.FamilyRank);
            // The scratch stream goes back to the pool so that later Serialize calls can reuse it.
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyExpeConRankInfo instance)
        {
            using (var ms = new MemoryStream())
            {
            	Serialize(ms, instance);
            	// ToArray copies only the written bytes, so the result is exactly the message with
            	// no length prefix.
            	return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, FamilyExpeConRankInfo instance)
        {
            // The message is serialized to an array first because its varint length prefix must be
            // known before the payload is written.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
