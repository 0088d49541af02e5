/*
 * Holds a message with a 64-bit Hero, a 32-bit Level and a 64-bit Exp, and encodes and decodes it
 * in Protocol Buffers form. Each static reader either makes a new instance or fills a given one,
 * and then runs one of two loops. One loop reads to the end of the stream; the other reads an
 * exact byte count, taken from the caller or from a varint prefix. Serialize writes the three
 * fields; the byte-array and length-delimited writers build on it, and the prefix they write is
 * what the delimited readers expect.
 */
#region Designer generated code

namespace Proto {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class HeroAddExpRes {
        public HeroAddExpRes() {
        }
        
        public static HeroAddExpRes Deserialize(Stream stream) {
            HeroAddExpRes instance = new HeroAddExpRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroAddExpRes DeserializeLengthDelimited(Stream stream) {
            HeroAddExpRes instance = new HeroAddExpRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroAddExpRes DeserializeLength(Stream stream, int length) {
            HeroAddExpRes instance = new HeroAddExpRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is read as one message; a null
        /// buffer fails when the stream is created.
        /// </summary>
        public static HeroAddExpRes Deserialize(byte[] buffer) {
            HeroAddExpRes instance = new HeroAddExpRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static HeroAddExpRes Deserialize(byte[] buffer, HeroAddExpRes instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The instance is updated in place; Hero, Level and Exp keep their prior values unless the
        /// stream contains them.
        /// </summary>
        public static HeroAddExpRes Deserialize(Stream stream, HeroAddExpRes instance) {
            while (true)
            {
                // -1 means the stream has ended, and that is the only way this loop stops without
                // an exception.
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    // 8, 16 and 24 are the one-byte keys for fields 1, 2 and 3 with varint wire
                    // type; field 2 is read as 32-bit and fields 1 and 3 as 64-bit.
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Exp = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key byte may be the first of a multi-byte key, and ReadKey
                        // reads the rest before the key's field and wire type are checked.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A zero field number is never valid, so the stream position is assumed to
                        // be wrong.
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        // Skipping by wire type lets input with fields unknown here still be read.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static HeroAddExpRes DeserializeLengthDelimited(Stream stream, HeroAddExpRes instance) {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static HeroAddExpRes DeserializeLength(Stream stream, int length, HeroAddExpRes instance) {
            // The stream must support Position; the message covers exactly length bytes from here.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The stream ended inside the declared length, so the data is shorter than its
                // prefix said.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Exp = ProtocolParser.ReadUInt64(stream);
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
            // A field that crossed the limit leaves Position beyond it, and that is reported as an
            // error.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Every field is written, even when it is zero; Hero 300, Level 2, Exp 0 gives 08 AC 02 10
        /// 02 18 00, because 300 needs two varint bytes.
        /// </summary>
        public static void Serialize(Stream stream, HeroAddExpRes instance) {
            // The item taken from the shared ProtocolParser.Stack is put back after the last field
            // is written.
            var msField = ProtocolParser.Stack.Pop();
            
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Hero);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Level);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, instance.Exp);
            
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(HeroAddExpRes instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, HeroAddExpRes instance) {
            // The message is first built in memory because its byte count must be written before
            // the body.
            var data = SerializeToBytes(instance);
            // The count is a varint, so a body under 128 bytes takes a single prefix byte.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public ulong Hero {
            get;
            set;
        }
        
        public uint Level {
            get;
            set;
        }
        
        public ulong Exp {
            get;
            set;
        }
    }
    
}

#endregion
