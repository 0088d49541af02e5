/*
 * Converts a list of FightMemberInfo entries to and from the protocol buffers wire format, stored
 * as repeated field 1. Byte-array and stream overloads funnel into three readers, which stop at
 * the end of the stream, after a varint length prefix, or after a given byte count. Each entry is
 * read by FightMemberInfo.DeserializeLengthDelimited. Serialize writes each member through a
 * scratch MemoryStream borrowed from ProtocolParser.Stack, so the member's length can be written
 * ahead of its bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FightTeamInfo
    {
        
        public FightTeamInfo()
        {
        }
        
        
        public static Proto.FightTeamInfo Deserialize(System.IO.Stream stream)
        {
            Proto.FightTeamInfo instance = new Proto.FightTeamInfo();
            Proto.FightTeamInfo.Deserialize(stream, instance);
            return instance;
        }
        
        public static Proto.FightTeamInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.FightTeamInfo instance = new Proto.FightTeamInfo();
            Proto.FightTeamInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static Proto.FightTeamInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.FightTeamInfo instance = new Proto.FightTeamInfo();
            Proto.FightTeamInfo.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static Proto.FightTeamInfo Deserialize(byte[] buffer)
        {
            Proto.FightTeamInfo instance = new Proto.FightTeamInfo();
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.FightTeamInfo.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decoded members are appended to the instance's existing Team list rather than replacing
        /// it, so reusing an instance accumulates entries.
        /// </summary>
        public static Proto.FightTeamInfo Deserialize(byte[] buffer, Proto.FightTeamInfo instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.FightTeamInfo.Deserialize(ms, instance);
            return instance;
        }
        
        public static Proto.FightTeamInfo Deserialize(System.IO.Stream stream, Proto.FightTeamInfo instance)
        {
            // Creates the list up front, so a message with no members yields an empty Team rather
            // than null.
            if(instance.Team == null)
                instance.Team = new List<Proto.FightMemberInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire
                    // type. Each occurrence adds one member in stream order, and members with
                    // equal contents are kept as separate entries.
                    case 10:
                        instance.Team.Add(Proto.FightMemberInfo.DeserializeLengthDelimited(stream));
                        continue;
                }

                // Any other key is decoded in full and its value skipped, so unknown fields do not
                // stop parsing.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static Proto.FightTeamInfo DeserializeLengthDelimited(System.IO.Stream stream, Proto.FightTeamInfo instance)
        {
            if(instance.Team == null)
                instance.Team = new List<Proto.FightMemberInfo>();
            // Reads the varint length prefix. Members are then read until Position equals the
            // starting Position plus that length.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Overrunning the limit means a member's own length pointed past the end of this
                // message, and that raises an error.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Team.Add(Proto.FightMemberInfo.DeserializeLengthDelimited(stream));
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static Proto.FightTeamInfo DeserializeLength(System.IO.Stream stream, int length, Proto.FightTeamInfo instance)
        {
            if(instance.Team == null)
                instance.Team = new List<Proto.FightMemberInfo>();
            // The caller provides the byte count, so no prefix is consumed here.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Team.Add(Proto.FightMemberInfo.DeserializeLengthDelimited(stream));
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(System.IO.Stream stream, Proto.FightTeamInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null Team writes nothing and produces an empty message, and so does an empty list.
            // Both read back as an empty list.
            if (instance.Team != null)
                foreach (var i in instance.Team)
                {
                    // Each member gets its own key byte, so a team of three writes the key 10
                    // three times.
                    stream.WriteByte(10);
                    // The scratch stream is cleared for each member, so each length covers only
                    // the current entry. For example, a member that serializes to 12 bytes writes
                    // 10, then 12, then those 12 bytes.
                    msField.SetLength(0);
                    Proto.FightMemberInfo.Serialize(msField, i);
                    uint sizeVariable0 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeVariable0);
                    stream.Write(msField.GetBuffer(), 0, (int)sizeVariable0);
                }
            
            // Hands the scratch stream back to the shared stack once all members are written.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(Proto.FightTeamInfo instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Proto.FightTeamInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.FightTeamInfo instance)
        {
            // Building the array first gives the exact size needed for the length prefix.
            byte[] data = Proto.FightTeamInfo.SerializeToBytes(instance);
            uint length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
        
        #region Properties
        
        /// <summary>
        /// Stays null until a reader runs or the caller assigns a list. Serialize treats null as
        /// having no members.
        /// </summary>
        public List<Proto.FightMemberInfo> Team { get; set; }
        
        #endregion
    }
}
