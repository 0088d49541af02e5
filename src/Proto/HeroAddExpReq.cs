/*
 * Holds a message of three unsigned integer fields, Hero, Item and Num, and converts it to and
 * from Protocol Buffers wire bytes. Every reader funnels into one of two loops.
 * Deserialize(Stream, instance) reads until the stream ends, while DeserializeLength stops after a
 * given byte count, which DeserializeLengthDelimited first reads from a prefix. Writing runs the
 * other way: Serialize emits the fields, SerializeToBytes captures them in memory, and
 * SerializeLengthDelimited prepends the byte count so the matching delimited reader can find where
 * the message ends.
 */
#region Designer generated code

namespace Proto {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class HeroAddExpReq {
        public HeroAddExpReq() {
        }
        
        public static HeroAddExpReq Deserialize(Stream stream) {
            HeroAddExpReq instance = new HeroAddExpReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroAddExpReq DeserializeLengthDelimited(Stream stream) {
            HeroAddExpReq instance = new HeroAddExpReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroAddExpReq DeserializeLength(Stream stream, int length) {
            HeroAddExpReq instance = new HeroAddExpReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static HeroAddExpReq Deserialize(byte[] buffer) {
            HeroAddExpReq instance = new HeroAddExpReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills a caller-supplied instance, so any field absent from the buffer keeps the value
        /// the instance already had.
        /// </summary>
        public static HeroAddExpReq Deserialize(byte[] buffer, HeroAddExpReq instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats everything left in the stream as one message; ReadByte returning -1 is the only
        /// normal exit, so a stream with more data after this message needs the length-based
        /// readers instead.
        /// </summary>
        public static HeroAddExpReq Deserialize(Stream stream, HeroAddExpReq instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    // A key byte is (field number << 3) | wire type, so 8, 16 and 24 are fields 1,
                    // 2 and 3 as varints; if a field repeats, the last value read wins.
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Item = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte begins a key for some other field or wire type; ReadKey
                        // finishes decoding it and may read further bytes when the field number
                        // needs them.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid input, so it marks a corrupt or
                        // misaligned stream rather than an unknown field.
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        // Unknown fields are skipped according to their wire type, so input that
                        // carries extra fields can still be read.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static HeroAddExpReq DeserializeLengthDelimited(Stream stream, HeroAddExpReq instance) {
            // The prefix is read as a 32-bit varint and cast to int; a prefix above int.MaxValue
            // turns negative, the limit lands behind Position, and DeserializeLength throws "Read
            // past max limit" without reading a field.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static HeroAddExpReq DeserializeLength(Stream stream, int length, HeroAddExpReq instance) {
            // Requires a stream that supports Position; with length 6 and Position 10, the loop
            // ends once Position reaches 16.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the declared length is longer than
                // the data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Item = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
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
            // A value that ran over the limit leaves Position past it, and that case is rejected
            // here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Writes all three fields in field order, zeros included; for Hero 5, Item 1, Num 3 the
        /// output is 08 05 10 01 18 03, six bytes.
        /// </summary>
        public static void Serialize(Stream stream, HeroAddExpReq instance) {
            // Paired with the Push after the last field, which returns this item to the shared
            // ProtocolParser.Stack.
            var msField = ProtocolParser.Stack.Pop();
            
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Hero);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.Item);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Num);
            
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(HeroAddExpReq instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, HeroAddExpReq instance) {
            var data = SerializeToBytes(instance);
            // The length goes first so DeserializeLengthDelimited can bound its read; the six-byte
            // example above becomes 06 followed by those six bytes.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public ulong Hero {
            get;
            set;
        }
        
        public ulong Item {
            get;
            set;
        }
        
        public uint Num {
            get;
            set;
        }
    }
    
}

#endregion
