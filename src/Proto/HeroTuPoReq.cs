/*
 * Holds a message with a 64-bit Hero, a repeated 64-bit Cost and a 32-bit Num, and encodes and
 * decodes it as Protocol Buffers bytes. Each reader makes sure Cost is a list before decoding,
 * then reads either to the end of the stream or up to a byte count. That count comes from the
 * caller or from a varint prefix. Each Cost entry on the wire adds one list element, while Hero
 * and Num are replaced by their last value. Serialize writes one key-value pair per list element,
 * and the byte-array and delimited writers reuse its output.
 */
#region Designer generated code

namespace Proto {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class HeroTuPoReq {
        public HeroTuPoReq() {
        }
        
        public static HeroTuPoReq Deserialize(Stream stream) {
            HeroTuPoReq instance = new HeroTuPoReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroTuPoReq DeserializeLengthDelimited(Stream stream) {
            HeroTuPoReq instance = new HeroTuPoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroTuPoReq DeserializeLength(Stream stream, int length) {
            HeroTuPoReq instance = new HeroTuPoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static HeroTuPoReq Deserialize(byte[] buffer) {
            HeroTuPoReq instance = new HeroTuPoReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The instance is filled in place; Cost entries read from the buffer are appended to any
        /// list it already had.
        /// </summary>
        public static HeroTuPoReq Deserialize(byte[] buffer, HeroTuPoReq instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static HeroTuPoReq Deserialize(Stream stream, HeroTuPoReq instance) {
            // Cost must exist before key 16 can call Add; an existing list is not cleared, so
            // reusing an instance keeps its old entries.
            if(instance.Cost == null)
                instance.Cost = new List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    // 8, 16 and 24 are the one-byte keys for fields 1, 2 and 3 as varints.
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Each occurrence of field 2 is one Cost element; the bytes 10 01 10 02 append
                    // 1 and then 2.
                    case 16:
                        instance.Cost.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Other bytes start the key of another field, which ReadKey completes
                        // before it is checked.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 never occurs in valid data, so the stream is taken to be
                        // misaligned.
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        // The unknown field's value is skipped according to its wire type.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static HeroTuPoReq DeserializeLengthDelimited(Stream stream, HeroTuPoReq instance) {
            // The list is created here too, so the given instance has a Cost list even when the
            // length is zero and no field is read.
            if(instance.Cost == null)
                instance.Cost = new List<ulong>();
            long length = ProtocolParser.ReadUInt32(stream);
            // A prefix above int.MaxValue becomes negative after the cast, so DeserializeLength
            // throws without reading.
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static HeroTuPoReq DeserializeLength(Stream stream, int length, HeroTuPoReq instance) {
            if(instance.Cost == null)
                instance.Cost = new List<ulong>();
            // The stream must support Position; decoding covers exactly length bytes from here.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The stream ran out before the declared length.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Cost.Add(ProtocolParser.ReadUInt64(stream));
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
            // A value that crossed the limit leaves Position beyond it, which is rejected.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Fields are written in number order; Hero 7, Cost [1, 2], Num 1 gives 08 07 10 01 10 02
        /// 18 01.
        /// </summary>
        public static void Serialize(Stream stream, HeroTuPoReq instance) {
            var msField = ProtocolParser.Stack.Pop();
            
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Hero);
            // A null Cost writes no field 2 at all, which reads back as an empty list.
            if(instance.Cost != null)
            {
                // Each element gets its own key byte, matching the reader's one-Add-per-key loop.
                foreach (var i in instance.Cost) {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, i);
                }
            }
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Num);
            
            // Returns to the shared ProtocolParser.Stack the item popped at the start.
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(HeroTuPoReq instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, HeroTuPoReq instance) {
            var data = SerializeToBytes(instance);
            // The length prefix goes before the body so DeserializeLengthDelimited knows where the
            // message ends.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public ulong Hero {
            get;
            set;
        }
        
        public List<ulong> Cost {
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
