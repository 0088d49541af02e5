/*
 * Encodes and decodes a request message of two integer fields in the protocol buffers wire format,
 * using the ProtocolParser helpers for varints, keys and skipping. The static Deserialize
 * overloads share one field loop and differ only in where the message ends: at the end of the
 * stream, at a varint length prefix read from the stream, or at a length the caller gives.
 * Serialize always writes both fields. SerializeToBytes runs it into a fresh MemoryStream, and
 * SerializeLengthDelimited puts that array's length in front so DeserializeLengthDelimited can
 * read it back.
 */
namespace Proto
{
    using SilentOrbit.ProtocolBuffers;
    using System;
    using System.Collections.Generic;
    using System.IO;
    
    /// <summary>
    /// Plain data holder; all encoding lives in static methods, so an instance carries no parser
    /// state.
    /// </summary>
    [global::System.Serializable()]
    public class TowerJumpReq
    {
        
        public TowerJumpReq()
        {
        }
        
        public static TowerJumpReq Deserialize(Stream stream)
        {
            TowerJumpReq instance = new TowerJumpReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static TowerJumpReq DeserializeLengthDelimited(Stream stream)
        {
            TowerJumpReq instance = new TowerJumpReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static TowerJumpReq DeserializeLength(Stream stream, int length)
        {
            TowerJumpReq instance = new TowerJumpReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The buffer is wrapped in a MemoryStream that is disposed after decoding, and the whole
        /// array is taken as one message because this path stops only at end of stream.
        /// </summary>
        public static TowerJumpReq Deserialize(byte[] buffer)
        {
            TowerJumpReq instance = new TowerJumpReq();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance instead of a new one, so any field absent from the buffer keeps
        /// the value it already had.
        /// </summary>
        public static TowerJumpReq Deserialize(byte[] buffer, TowerJumpReq instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reads keys until ReadByte returns -1, so the message is taken to run to the end of the
        /// stream; an empty stream yields an instance with both fields left at their prior values.
        /// </summary>
        public static TowerJumpReq Deserialize(Stream stream, TowerJumpReq instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if ((key == -1))
                {
                    break;
                }
                // Keys 8 and 16 are fields 1 and 2 with varint wire type (field number shifted
                // left by three, plus wire type 0); a field that appears twice keeps the later
                // value.
                switch (key)
                {
                    case 8:
                        // In the default unchecked context the cast keeps the low 32 bits, so a
                        // negative value written as a sign-extended ten-byte varint comes back as
                        // the same int.
                        instance.Kind = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Count = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                // Any other first byte is parsed as a full key, which may span more bytes; field 0
                // is never valid in the format and aborts decoding, while other fields are skipped
                // by wire type.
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
        
        public static TowerJumpReq DeserializeLengthDelimited(Stream stream, TowerJumpReq instance)
        {
            // The varint prefix plus the current Position gives an absolute end offset, so the
            // stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit = ((limit + stream.Position));
            while (true)
            {
                // Ending exactly on the limit closes the message; passing it means a field ran
                // over the declared length.
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                // Unlike the plain Deserialize, running out of bytes before the limit is an error
                // here.
                if ((key == -1))
                {
                    throw new EndOfStreamException();
                }
                switch (key)
                {
                    case 8:
                        instance.Kind = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Count = ((int)(ProtocolParser.ReadUInt64(stream)));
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
        
        public static TowerJumpReq DeserializeLength(Stream stream, int length, TowerJumpReq instance)
        {
            // The caller supplies the length and no prefix is read; for example Position 10 and
            // length 4 stop decoding at offset 14.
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
                        instance.Kind = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.Count = ((int)(ProtocolParser.ReadUInt64(stream)));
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
        
        public static void Serialize(Stream stream, TowerJumpReq instance)
        {
            MemoryStream ms = ProtocolParser.Stack.Pop();
            // Both fields are written even when zero; Kind 1 and Count 2 produce the bytes 8, 1,
            // 16, 2.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Kind)));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Count)));
            ProtocolParser.Stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(TowerJumpReq instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, not the rest of the stream's internal
                // buffer.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, TowerJumpReq instance)
        {
            // Serializing to an array first gives the body length the prefix needs; the example
            // above becomes 4, 8, 1, 16, 2.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public int Kind { get; set; }
        
        public int Count { get; set; }
    }
}
