/*
 * Describes one entry of the stage star ranking and reads and writes it in protocol buffer form,
 * in the same pattern as the other messages. The entry holds a rank, a star count, a name, a
 * level, a family name, two 64-bit ids and an optional embedded QqInfo. The three readers set
 * scalar fields by key, merge a repeated QqInfo into the existing object, and skip unknown keys.
 * Serialize requires Name, leaves out FamilyName and QqInfo when they are null, and uses the
 * scratch MemoryStream from ProtocolParser.Stack only for QqInfo. RankSearchNameRes reads and
 * writes the entries of its Stage list through these methods.
 */
using System.IO;
using System.Collections.Generic;

namespace Proto
{
    [System.Serializable]
    public class StageStarRankData
    {
        public StageStarRankData() {}
        /// <summary>
        /// Returns a new instance filled by reading until the stream ends.
        /// </summary>
        public static StageStarRankData Deserialize(Stream stream)
        {
            StageStarRankData instance = new StageStarRankData();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static StageStarRankData DeserializeLengthDelimited(Stream stream)
        {
            StageStarRankData instance = new StageStarRankData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static StageStarRankData DeserializeLength(Stream stream, int length)
        {
            StageStarRankData instance = new StageStarRankData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static StageStarRankData Deserialize(byte[] buffer)
        {
            StageStarRankData instance = new StageStarRankData();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance, so any field missing from the bytes keeps its previous value.
        /// </summary>
        public static StageStarRankData Deserialize(byte[] buffer, StageStarRankData instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops until end of stream. Fields absent from the input keep their current values, which
        /// for a new instance are 0 for the numbers and null for the strings and QqInfo.
        /// </summary>
        public static StageStarRankData Deserialize(Stream stream, StageStarRankData instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Keys 8, 16 and 32 are varint fields 1, 2 and 4. Keys 26 and 42 are the string
                // fields 3 and 5. Keys 48 and 56 are the 64-bit varint fields 6 and 7. Key 66 is
                // the embedded message in field 8.
                switch (keyByte)
                {
                    case 8:
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        // Id and FamilId are read as UInt64 varints, and a full 64-bit value can
                        // take up to ten bytes on the wire.
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.FamilId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 66:
                        // A second key 66 merges into the existing QqInfo through the two-argument
                        // overload, so fields set by the first occurrence survive unless the
                        // second one overwrites them.
                        if (instance.QqInfo == null)
                            instance.QqInfo = Proto.PlayerQQInfo.DeserializeLengthDelimited(stream);
                        else
                            Proto.PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
                        continue;
                }
                
                // Keys matched by no case, including multi-byte ones, are decoded and skipped by
                // wire type, and field 0 is rejected as a sign of misaligned data.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

            }
            

            
            return instance;
        }
        
        /// <summary>
        /// RankSearchNameRes calls this for each Stage entry just after reading key 66, so the next
        /// bytes are this entry's varint length.
        /// </summary>
        public static StageStarRankData DeserializeLengthDelimited(Stream stream, StageStarRankData instance)
        {
            // The limit is the byte count plus the position after the prefix. Example: a prefix of
            // 12 that ends at position 40 gives limit 52, and reading stops there, before the next
            // entry's key.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before limit means the data is shorter than its prefix claimed.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if(keyByte == 8) { instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 16) { instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 26) { instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue; }
                if(keyByte == 32) { instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 42) { instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue; }
                if(keyByte == 48) { instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; }
                if(keyByte == 56) { instance.FamilId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; }
                if(keyByte == 66) { if (instance.QqInfo == null) instance.QqInfo = Proto.PlayerQQInfo.DeserializeLengthDelimited(stream); else Proto.PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo); continue; }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // An overshoot means a field ran past this entry's bytes, and it is reported instead
            // of being allowed to corrupt the outer message.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            return instance;
        }
        
        /// <summary>
        /// Same as the delimited reader, except that the caller gives the byte count and no prefix
        /// is read.
        /// </summary>
        public static StageStarRankData DeserializeLength(Stream stream, int length, StageStarRankData instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if(keyByte == 8) { instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 16) { instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 26) { instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue; }
                if(keyByte == 32) { instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream); continue; }
                if(keyByte == 42) { instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream); continue; }
                if(keyByte == 48) { instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; }
                if(keyByte == 56) { instance.FamilId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; }
                if(keyByte == 66) { if (instance.QqInfo == null) instance.QqInfo = Proto.PlayerQQInfo.DeserializeLengthDelimited(stream); else Proto.PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo); continue; }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            return instance;
        }
        
        public static void Serialize(Stream stream, StageStarRankData instance)
        {
            // Scratch buffer taken from the shared stack. It is written to only when QqInfo is
            // set, and it is returned at the end.
            var memoryStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Rank, Star, Level, Id and FamilId are written every time, so zero values still take
            // two bytes each: the key plus 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Star);
            // Name is required. Rank and Star have already been written to stream when this
            // throws.
            if (instance.Name == null)
                throw new System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(26);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Level);
            // FamilyName is optional. Null writes no key 42 and reads back as null, while an empty
            // string writes 2A 00 and reads back as an empty string.
            if (instance.FamilyName != null)
            {
                stream.WriteByte(42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
            }
            stream.WriteByte(48);
            // Written as a varint. Ids below 128 take one byte and larger ones take more; for
            // example, 300 becomes AC 02.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FamilId);
            if(instance.QqInfo != null)
            {
                // Key 66 is written first. QqInfo is then serialized into the cleared scratch
                // buffer so that its length is known, and only Length bytes of GetBuffer are
                // copied, because the array can be longer than the data.
                stream.WriteByte(66);
                memoryStream.SetLength(0);
                Proto.PlayerQQInfo.Serialize(memoryStream, instance.QqInfo);
                uint QqInfoLength = (uint)memoryStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, QqInfoLength);
                stream.Write(memoryStream.GetBuffer(), 0, (int)QqInfoLength);

            }
            
            // Pushing the buffer back lets the next Serialize call reuse it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
        }
        
        public static byte[] SerializeToBytes(StageStarRankData instance)
        {
            // A separate MemoryStream keeps the result to exactly this entry, and ToArray copies
            // only the written bytes.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The length prefix written here is the one that DeserializeLengthDelimited reads back to
        /// find where the entry ends.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, StageStarRankData instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        #region Properties

        
        /// <summary>
        /// 名次
        /// </summary>
        
        public uint Rank { get; set; }
        
        /// <summary>
        /// 主线星星数
        /// </summary>
        
        public uint Star { get; set; }
        
        /// <summary>
        /// 名字
        /// </summary>
        
        public string Name { get; set; }
        
        /// <summary>
        /// 等级
        /// </summary>
        
        public uint Level { get; set; }
        
        /// <summary>
        /// Field 5. It is optional and left out when null.
        /// </summary>
        public string FamilyName { get; set; }
        
        /// <summary>
        /// 玩家id号
        /// </summary>
        
        public ulong Id { get; set; }
        
        /// <summary>
        /// 家族id号
        /// </summary>
        
        public ulong FamilId { get; set; }
        
        /// <summary>
        /// Field 8. It is null after reading when key 66 is absent, and it is left out when null.
        /// </summary>
        public Proto.PlayerQQInfo QqInfo { get; set; }
        #endregion
    }
}
