/*
 * Converts a record of five fields (a 64-bit Id, BaseId, Level, Skill and a nested Prop) to and
 * from the protocol buffers wire format. The convenience overloads either create an instance or
 * wrap a byte array in a MemoryStream, then forward to one of three stream readers. The readers
 * differ only in where they stop: at the end of the stream, at a varint length prefix, or at a
 * byte count the caller supplies. Each reader matches known single-byte keys directly and skips
 * any other field, so input with extra fields still parses. Serialize borrows a scratch
 * MemoryStream from ProtocolParser.Stack to size Prop before writing it, and hands the stream back
 * afterwards.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class FightMemberInfo
    {
        
        public FightMemberInfo()
        {
        }
        
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold nothing after this message.
        /// </summary>
        public static Proto.FightMemberInfo Deserialize(System.IO.Stream stream)
        {
            Proto.FightMemberInfo instance = new Proto.FightMemberInfo();
            Proto.FightMemberInfo.Deserialize(stream, instance);
            return instance;
        }
        
        public static Proto.FightMemberInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            Proto.FightMemberInfo instance = new Proto.FightMemberInfo();
            Proto.FightMemberInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static Proto.FightMemberInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            Proto.FightMemberInfo instance = new Proto.FightMemberInfo();
            Proto.FightMemberInfo.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static Proto.FightMemberInfo Deserialize(byte[] buffer)
        {
            Proto.FightMemberInfo instance = new Proto.FightMemberInfo();
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.FightMemberInfo.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields present in the buffer overwrite the matching properties of the given instance.
        /// Absent fields keep their current values, and an existing Prop is merged into rather than
        /// replaced.
        /// </summary>
        public static Proto.FightMemberInfo Deserialize(byte[] buffer, Proto.FightMemberInfo instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Proto.FightMemberInfo.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops one field at a time until ReadByte returns -1. Reaching the end of the stream is
        /// the normal way out here, whereas the length-bounded readers treat it as an error.
        /// </summary>
        public static Proto.FightMemberInfo Deserialize(System.IO.Stream stream, Proto.FightMemberInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case is a whole key byte, (field number << 3) | wire type. 8, 16, 24 and 40
                // are fields 1, 2, 3 and 5 as varints, and 34 is field 4 (32 + 2) as a
                // length-prefixed block. Matching the raw byte avoids decoding the key for known
                // fields.
                switch (keyByte)
                {
                    case 8:
                        // If a field appears more than once, each occurrence overwrites the
                        // earlier value, so the last one wins.
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BaseId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        // Prop is read as its own length-prefixed message. When the instance
                        // already has a Prop, the incoming fields are merged into that object
                        // instead of allocating a new one.
                        if (instance.Prop == null)
                            instance.Prop = Proto.FightProp.DeserializeLengthDelimited(stream);
                        else
                            Proto.FightProp.DeserializeLengthDelimited(stream, instance.Prop);
                        continue;
                    case 40:
                        instance.Skill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                // Reached for unknown field numbers, for known fields sent with a different wire
                // type, and for keys longer than one byte. ReadKey decodes the rest of the key
                // from the stream.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protocol buffers, so it points to misaligned or
                // corrupt input rather than to an unknown field.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                // SkipKey consumes the value according to its wire type, so the loop resumes at
                // the next key.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static Proto.FightMemberInfo DeserializeLengthDelimited(System.IO.Stream stream, Proto.FightMemberInfo instance)
        {
            // The message starts with its byte length as a varint. For example, a prefix of 5 read
            // at Position 10 sets limit to 15, and the loop stops exactly there. The stream must
            // support Position.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the message. Going past it means a field value ran
                // over the declared length, which is reported as an error instead of silently
                // eating bytes of whatever follows.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a bounded message, an early end of stream means the input is truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BaseId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        if (instance.Prop == null)
                            instance.Prop = Proto.FightProp.DeserializeLengthDelimited(stream);
                        else
                            Proto.FightProp.DeserializeLengthDelimited(stream, instance.Prop);
                        continue;
                    case 40:
                        instance.Skill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static Proto.FightMemberInfo DeserializeLength(System.IO.Stream stream, int length, Proto.FightMemberInfo instance)
        {
            // Works like the length-prefixed reader, except that the caller supplies the byte
            // count and no prefix is read.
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
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BaseId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        if (instance.Prop == null)
                            instance.Prop = Proto.FightProp.DeserializeLengthDelimited(stream);
                        else
                            Proto.FightProp.DeserializeLengthDelimited(stream, instance.Prop);
                        continue;
                    case 40:
                        instance.Skill = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        /// <summary>
        /// Every scalar field is written even when zero, as its key byte followed by a varint. For
        /// example, Level 300 becomes 24, 0xAC, 0x02. Prop is written only when it is non-null.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, Proto.FightMemberInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BaseId);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
            if (instance.Prop != null)
            {
                stream.WriteByte(34);
                // Clears the scratch stream so that bytes from an earlier use are not counted in
                // Prop's length.
                msField.SetLength(0);
                Proto.FightProp.Serialize(msField, instance.Prop);
                // Prop has to be serialized before anything is written for it, because its length
                // prefix must come ahead of its bytes.
                uint sizeVariable0 = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeVariable0);
                // GetBuffer returns the backing array, which can be longer than the data written,
                // so only sizeVariable0 bytes are copied.
                stream.Write(msField.GetBuffer(), 0, (int)sizeVariable0);
            }
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Skill);
            
            // Returns the scratch stream to the shared stack for later Serialize calls.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(Proto.FightMemberInfo instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Proto.FightMemberInfo.Serialize(ms, instance);
                // ToArray copies just the written bytes into a new array of exact length.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, Proto.FightMemberInfo instance)
        {
            // Serializes into a temporary array first, because the varint length prefix must be
            // known before any body bytes go out.
            byte[] data = Proto.FightMemberInfo.SerializeToBytes(instance);
            uint length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
        
        #region Properties
        
        public ulong Id { get; set; }
        
        public uint BaseId { get; set; }
        
        public uint Level { get; set; }
        
        /// <summary>
        /// Null means field 4 is absent. Serialize then skips it, and the readers create the object
        /// on its first occurrence.
        /// </summary>
        public Proto.FightProp Prop { get; set; }
        
        public uint Skill { get; set; }
        #endregion
    }
}
