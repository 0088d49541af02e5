/*
 * Holds a family's boss-ranking record and converts it to and from the protocol buffer wire
 * format. The record has three varint counters (fields 1 to 3), a family name string (4), repeated
 * Reward and RankMember entries (5 and 6) and two more varints (7 and 8). The three stream readers
 * share one field switch and differ only in where they stop, and each first makes sure both lists
 * exist so entries can be appended. Nested entries are read through each element type's
 * DeserializeLengthDelimited. They are written through that type's Serialize into a scratch stream
 * borrowed from ProtocolParser.Stack, and the scratch length is written before the copied bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace Proto
{
    [System.Serializable]
    public class FamilyBossSupperRankData
    {
        public FamilyBossSupperRankData(){}
        public uint Killbosscount { get; set; }
        public uint Totalhurt { get; set; }
        public uint Totalablity { get; set; }
        public string Familyname { get; set; }
        /// <summary>
        /// Repeated field 5. The readers create the list when it is null and append to it, so
        /// reading into an instance that already has entries keeps them.
        /// </summary>
        public List<Reward> Rewards { get; set; }
        /// <summary>
        /// Repeated field 6, handled like Rewards. Serialize skips it when it is null and writes
        /// nothing for an empty list.
        /// </summary>
        public List<RankMember> Members { get; set; }
        public uint Currank { get; set; }
        public uint Rank { get; set; }
        public static FamilyBossSupperRankData Deserialize(Stream stream)
        {
            var instance = new FamilyBossSupperRankData();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FamilyBossSupperRankData DeserializeLengthDelimited(Stream stream)
        {
            FamilyBossSupperRankData instance = new FamilyBossSupperRankData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FamilyBossSupperRankData DeserializeLength(Stream stream, int length)
        {
            FamilyBossSupperRankData instance = new FamilyBossSupperRankData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FamilyBossSupperRankData Deserialize(byte[] buffer)
        {
            FamilyBossSupperRankData instance = new FamilyBossSupperRankData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reuses the caller's instance. Scalar fields found in the buffer overwrite the old
        /// values, absent ones keep them, and list entries are added after the existing ones.
        /// </summary>
        public static FamilyBossSupperRankData Deserialize(byte[] buffer, FamilyBossSupperRankData instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until the stream reports its end, so it suits a stream that holds exactly one
        /// message.
        /// </summary>
        public static FamilyBossSupperRankData Deserialize(Stream stream, FamilyBossSupperRankData instance)
        {
            // The lists must exist before the loop because cases 42 and 50 call Add on them.
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            if(instance.Members == null)
                instance.Members = new List<RankMember>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Each key byte is field number << 3 | wire type. 8, 16, 24, 56 and 64 are
                    // fields 1, 2, 3, 7 and 8 as varints, and 34, 42 and 50 are fields 4, 5 and 6
                    // with wire type 2 (length-delimited).
                    case 8:
                        instance.Killbosscount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Totalhurt = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Totalablity = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Familyname = ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        // Each occurrence of key 42 carries one Reward with its own length prefix,
                        // so several occurrences become several list entries in stream order.
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 50:
                        instance.Members.Add(RankMember.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.Currank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // Reached only when no case matched. Multi-byte keys and unknown fields are
                // decoded here and skipped according to their wire type.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static FamilyBossSupperRankData DeserializeLengthDelimited(Stream stream, FamilyBossSupperRankData instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            if(instance.Members == null)
                instance.Members = new List<RankMember>();
            // Limit is the absolute position where this record ends. Nested Reward and RankMember
            // reads stop at their own prefixes inside it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // The loop ends on reaching the limit. If the stream ends first, the next read throws
            // EndOfStreamException.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Killbosscount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Totalhurt = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Totalablity = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Familyname = ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 50:
                        instance.Members.Add(RankMember.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.Currank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            
            // A value that straddles the limit leaves Position past it. For example, with limit 10
            // a last string that ends at 12 throws here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static FamilyBossSupperRankData DeserializeLength(Stream stream, int length, FamilyBossSupperRankData instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new List<Reward>();
            if(instance.Members == null)
                instance.Members = new List<RankMember>();
            // The caller gives the byte count directly, so no prefix is consumed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Killbosscount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Totalhurt = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Totalablity = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Familyname = ProtocolParser.ReadString(stream);
                        continue;
                    case 42:
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 50:
                        instance.Members.Add(RankMember.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.Currank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static void Serialize(Stream stream, FamilyBossSupperRankData instance)
        {
            // msField is a reusable scratch stream for the nested entries, and it goes back on the
            // shared stack at the end.
            var msField = ProtocolParser.Stack.Pop();
            // Counters are written even when zero, so fields 1 to 3, 7 and 8 appear in every
            // completed output.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Killbosscount);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Totalhurt);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Totalablity);
            
            // Field 4 is required here. A null name throws, and by then fields 1 to 3 are already
            // in the stream.
            if (instance.Familyname == null)
                throw new ArgumentNullException("Familyname", "Required by proto specification.");
            
            stream.WriteByte(34);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Familyname));
            
            if (instance.Rewards != null)
            {
                foreach (var i in instance.Rewards)
                {
                    stream.WriteByte(42);
                    // Clearing the scratch length drops the previous element, so each entry is
                    // measured on its own.
                    msField.SetLength(0);
                    Reward.Serialize(msField, i);
                    // The size is measured after the element is serialized so the length prefix
                    // can go before the data. For example, a 5-byte Reward writes 2A 05 and then
                    // its 5 bytes.
                    uint size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer returns the backing array, which can be longer than the data, so
                    // size limits the copy to the written bytes.
                    stream.Write(msField.GetBuffer(), 0, (int)size);
                }
            }
            if (instance.Members != null)
            {
                foreach (var i in instance.Members)
                {
                    stream.WriteByte(50);
                    msField.SetLength(0);
                    RankMember.Serialize(msField, i);
                    uint size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    stream.Write(msField.GetBuffer(), 0, (int)size);
                }
            }
            // Fields 7 and 8 are written after the lists, which keeps the output in field-number
            // order.
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.Currank);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.Rank);
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FamilyBossSupperRankData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the serialized size as a varint followed by the bytes, matching
        /// DeserializeLengthDelimited. It goes through a full intermediate array rather than the
        /// scratch stream.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, FamilyBossSupperRankData instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
    }
    
}
