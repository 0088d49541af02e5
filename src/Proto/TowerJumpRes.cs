/*
 * Encodes and decodes a response message of three integer fields in the protocol buffers wire
 * format, built the same way as the request: one field loop reached through three framing choices
 * and a writer with two wrappers. Deserialize runs to the end of the stream,
 * DeserializeLengthDelimited stops at a varint length prefix it reads first, and DeserializeLength
 * stops at a length the caller passes. Serialize writes fields 1 to 3 in order, every time, and
 * SerializeLengthDelimited prefixes the result with its byte count so the length-delimited reader
 * can find the end.
 */
namespace Proto
{
    using SilentOrbit.ProtocolBuffers;
    using System;
    using System.Collections.Generic;
    using System.IO;
    
    /// <summary>
    /// Every property is an int sent as a varint; instances only hold values.
    /// </summary>
    [global::System.Serializable()]
    public class TowerJumpRes
    {
        
        public TowerJumpRes()
        {
        }
        
        public static TowerJumpRes Deserialize(Stream stream)
        {
            TowerJumpRes instance = new TowerJumpRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static TowerJumpRes DeserializeLengthDelimited(Stream stream)
        {
            TowerJumpRes instance = new TowerJumpRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static TowerJumpRes DeserializeLength(Stream stream, int length)
        {
            TowerJumpRes instance = new TowerJumpRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static TowerJumpRes Deserialize(byte[] buffer)
        {
            TowerJumpRes instance = new TowerJumpRes();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// The supplied instance is overwritten field by field, and whatever the buffer lacks is
        /// left as it was.
        /// </summary>
        public static TowerJumpRes Deserialize(byte[] buffer, TowerJumpRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// The loop ends only when ReadByte reports end of stream, so anything after this message
        /// in the same stream would be read as more fields.
        /// </summary>
        public static TowerJumpRes Deserialize(Stream stream, TowerJumpRes instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if ((key == -1))
                {
                    break;
                }
                // Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire type; a repeated field
                // simply replaces the earlier value.
                switch (key)
                {
                    case 8:
                        // Each value is read as a 64-bit varint and cast down, so the low 32 bits
                        // are kept and a negative int written sign-extended reads back unchanged.
                        instance.Currlv = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Score = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.Pos = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                // Keys not matched above, including multi-byte keys, go through ReadKey; field 0
                // stops decoding with an exception, and any other field is skipped by its wire
                // type.
                Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                switch (k.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, k);
            }
            return instance;
        }
        
        public static TowerJumpRes DeserializeLengthDelimited(Stream stream, TowerJumpRes instance)
        {
            // The prefix read here counts only the body, so adding Position turns it into the
            // offset where the message must end.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = ((limit + stream.Position));
            while (true)
            {
                // Exactly at the limit is a normal end, and beyond it a field overran the declared
                // length.
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                // A stream that ends before the limit is an error here, while the plain
                // Deserialize would just stop.
                if ((key == -1))
                {
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    case 8:
                        instance.Currlv = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Score = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.Pos = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                switch (k.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, k);
            }
            return instance;
        }
        
        public static TowerJumpRes DeserializeLength(Stream stream, int length, TowerJumpRes instance)
        {
            // No prefix is read; for example a stream at Position 20 with length 7 must stop
            // decoding exactly at offset 27.
            long limit = ((stream.Position + length));
            while (true)
            {
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                if ((key == -1))
                {
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    case 8:
                        instance.Currlv = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Score = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.Pos = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                Key k = ProtocolParser.ReadKey(((byte)(key)), stream);
                switch (k.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, k);
            }
            return instance;
        }
        
        public static void Serialize(Stream stream, TowerJumpRes instance)
        {
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // Fields are written even when zero; Currlv 3, Score 300, Pos 0 give 8, 3, 16, 172, 2,
            // 24, 0, since 300 splits into a low group 44 with the continuation bit (172) and a
            // high group 2.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Currlv)));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Score)));
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Pos)));
            ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(TowerJumpRes instance)
        {
            // A fresh stream per call, and ToArray returns only the bytes actually written.
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, TowerJumpRes instance)
        {
            // For the example above the body is seven bytes, so the output starts with 7 and then
            // those bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public int Currlv { get; set; }
        
        public int Score { get; set; }
        
        public int Pos { get; set; }
    }
}
