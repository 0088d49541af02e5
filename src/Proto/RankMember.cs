/*
 * Describes one ranked player and converts it to and from the protocol buffer wire format. Name
 * and district are strings in fields 1 and 2, two 64-bit varints are fields 3 and 4, and a 32-bit
 * varint is field 5. FamilyBossSupperRankData reads each member through DeserializeLengthDelimited
 * and writes it through Serialize into a scratch stream. The three stream readers share one switch
 * and differ only in how they find the end of the message, and the other writers build on
 * Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace Proto
{
    [System.Serializable]
    public class RankMember
    {
        public RankMember(){}
        public string Name { get; set; }
        public string District { get; set; }
        /// <summary>
        /// Field 3, a 64-bit varint, which can take up to 10 bytes on the wire.
        /// </summary>
        public ulong Totalhurt { get; set; }
        public ulong Playerid { get; set; }
        public uint Districtid { get; set; }
        public static RankMember Deserialize(Stream stream)
        {
            var instance = new RankMember();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static RankMember DeserializeLengthDelimited(Stream stream)
        {
            RankMember instance = new RankMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static RankMember DeserializeLength(Stream stream, int length)
        {
            RankMember instance = new RankMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static RankMember Deserialize(byte[] buffer)
        {
            RankMember instance = new RankMember();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance, so fields absent from the buffer keep their earlier values.
        /// </summary>
        public static RankMember Deserialize(byte[] buffer, RankMember instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until the stream ends. If a key appears twice, the later value replaces the
        /// earlier one.
        /// </summary>
        public static RankMember Deserialize(Stream stream, RankMember instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Keys 10 and 18 are fields 1 and 2 with wire type 2 (1 << 3 | 2 and 2 << 3 |
                    // 2). Keys 24, 32 and 40 are fields 3, 4 and 5 as varints.
                    case 10:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.District = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Totalhurt = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Playerid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Districtid = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // Unknown keys and multi-byte keys fall through the switch and are skipped by wire
                // type.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static RankMember DeserializeLengthDelimited(Stream stream, RankMember instance)
        {
            // When FamilyBossSupperRankData calls this, the prefix is the member size that the
            // parent's Serialize wrote, and limit marks where this member ends inside the parent.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.District = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Totalhurt = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Playerid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Districtid = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            
            // Rejects a member whose last field runs past its declared length, which would
            // otherwise eat into bytes of the enclosing message.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static RankMember DeserializeLength(Stream stream, int length, RankMember instance)
        {
            // The length comes from the caller instead of a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.District = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Totalhurt = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Playerid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Districtid = ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, RankMember instance)
        {
            // The Pop here and the Push at the end are paired around all the writes.
            var msField = ProtocolParser.Stack.Pop();
            
            // Both strings are required. A null Name throws before anything is written, and a null
            // District throws after field 1 is already written.
            if (instance.Name == null)
                throw new ArgumentNullException("Name", "Required by proto specification.");
            
            stream.WriteByte(10);
            // The prefix counts UTF-8 bytes, not characters. For example, a 3-character name of
            // 2-byte characters gets prefix 6.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            
            if (instance.District == null)
                throw new ArgumentNullException("District", "Required by proto specification.");
            
            stream.WriteByte(18);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.District));
            // Numbers are written even when zero, so every completed member carries fields 3 to 5.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, instance.Totalhurt);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, instance.Playerid);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Districtid);
            ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// ToArray returns only the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(RankMember instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the length prefix and then the bytes, the form DeserializeLengthDelimited reads
        /// back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, RankMember instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
    }
    
}
