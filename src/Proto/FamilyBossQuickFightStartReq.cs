/*
 * Carries one unsigned boss id and converts it to and from the protocol buffer wire format as
 * field 1, a varint. The byte-array overloads and the stream overloads that take no instance
 * create or wrap an instance and pass it to one of three stream readers. The readers differ only
 * in where reading stops: at the end of the stream, at a varint length prefix, or at a length the
 * caller gives. Serialize writes the field, SerializeToBytes collects that output into an array,
 * and SerializeLengthDelimited puts the array's length in front so DeserializeLengthDelimited can
 * read it back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [System.Serializable]
    public class FamilyBossQuickFightStartReq
    {
        public FamilyBossQuickFightStartReq(){}
        /// <summary>
        /// Field 1. Serialize writes it even when it is zero, so a serialized message is never
        /// empty.
        /// </summary>
        public uint Bossid { get; set; }
        public static FamilyBossQuickFightStartReq Deserialize(Stream stream)
        {
            var instance = new FamilyBossQuickFightStartReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FamilyBossQuickFightStartReq DeserializeLengthDelimited(Stream stream)
        {
            FamilyBossQuickFightStartReq instance = new FamilyBossQuickFightStartReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FamilyBossQuickFightStartReq DeserializeLength(Stream stream, int length)
        {
            FamilyBossQuickFightStartReq instance = new FamilyBossQuickFightStartReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FamilyBossQuickFightStartReq Deserialize(byte[] buffer)
        {
            FamilyBossQuickFightStartReq instance = new FamilyBossQuickFightStartReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the caller's instance instead of a new one, so a field missing from the buffer
        /// keeps the value the instance already had.
        /// </summary>
        public static FamilyBossQuickFightStartReq Deserialize(byte[] buffer, FamilyBossQuickFightStartReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold only this message. Key
        /// byte 8 is field 1 with the varint wire type (1 &lt;&lt; 3 | 0), and a repeated field 1
        /// overwrites the earlier value.
        /// </summary>
        public static FamilyBossQuickFightStartReq Deserialize(Stream stream, FamilyBossQuickFightStartReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch(keyByte)
                {
                    case 8:
                        instance.Bossid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                    {
                        // Any other key, including one that takes more than one byte, is decoded
                        // in full and its value skipped by wire type, so unknown fields do not
                        // stop the read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in the wire format and means the reader has
                        // lost its place in the input.
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        public static FamilyBossQuickFightStartReq DeserializeLengthDelimited(Stream stream, FamilyBossQuickFightStartReq instance)
        {
            // The prefix is a varint that counts the bytes after itself, so limit is an absolute
            // position. For prefix 3 read at offset 0, Position becomes 1 and limit becomes 4. The
            // stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the prefix promised more than the
                // stream holds.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Bossid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            // A field whose value crosses the limit leaves Position beyond it, and this check
            // rejects that. For example, bytes 08 96 01 with limit 4 give Bossid 150 (0x16 + 1 *
            // 128) and end exactly at 4, so they pass.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static FamilyBossQuickFightStartReq DeserializeLength(Stream stream, int length, FamilyBossQuickFightStartReq instance)
        {
            // Works like the length-delimited reader, but the caller supplies the length, so no
            // prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Bossid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static void Serialize(Stream stream, FamilyBossQuickFightStartReq instance)
        {
            // Borrows a scratch stream from the shared ProtocolParser.Stack. The Pop and the Push
            // at the end are paired around the writes.
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Bossid);
            ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// ToArray copies only the bytes that were written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyBossQuickFightStartReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the byte count as a varint and then the bytes, the layout
        /// DeserializeLengthDelimited expects. For example, Bossid 150 gives 3 data bytes, so the
        /// output is 03 08 96 01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, FamilyBossQuickFightStartReq instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
    }
    
}
