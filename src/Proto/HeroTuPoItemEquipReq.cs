/*
 * Holds a two-field message, Hero and Item, both 64-bit unsigned, and encodes and decodes it as
 * Protocol Buffers bytes. Each reader creates or fills an instance and then either consumes the
 * rest of the stream or stops after a fixed byte count. That count comes from the caller or from a
 * varint prefix that DeserializeLengthDelimited reads first. Serialize writes both fields, and
 * SerializeToBytes and SerializeLengthDelimited build on it to give a byte array or a prefixed
 * body.
 */
#region Designer generated code

namespace Proto {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class HeroTuPoItemEquipReq {
        public HeroTuPoItemEquipReq() {
        }
        
        public static HeroTuPoItemEquipReq Deserialize(Stream stream) {
            HeroTuPoItemEquipReq instance = new HeroTuPoItemEquipReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static HeroTuPoItemEquipReq DeserializeLengthDelimited(Stream stream) {
            HeroTuPoItemEquipReq instance = new HeroTuPoItemEquipReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static HeroTuPoItemEquipReq DeserializeLength(Stream stream, int length) {
            HeroTuPoItemEquipReq instance = new HeroTuPoItemEquipReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static HeroTuPoItemEquipReq Deserialize(byte[] buffer) {
            HeroTuPoItemEquipReq instance = new HeroTuPoItemEquipReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance, which is also returned; a field absent from the buffer
        /// keeps its earlier value.
        /// </summary>
        public static HeroTuPoItemEquipReq Deserialize(byte[] buffer, HeroTuPoItemEquipReq instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
        /// it.
        /// </summary>
        public static HeroTuPoItemEquipReq Deserialize(Stream stream, HeroTuPoItemEquipReq instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte)
                {
                    // Key 8 is field 1 and key 16 is field 2, both varints; if a field repeats,
                    // the later value replaces the earlier one.
                    case 8:
                        instance.Hero = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Item = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte is treated as the start of a key, which ReadKey
                        // completes, possibly reading more bytes for a large field number.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // No valid field has number 0, so this means the input is damaged or the
                        // read is out of step.
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        // The value of an unknown field is skipped according to its wire type, so
                        // extra fields do not stop decoding.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static HeroTuPoItemEquipReq DeserializeLengthDelimited(Stream stream, HeroTuPoItemEquipReq instance) {
            // Reads a varint length and hands it to DeserializeLength; because of the cast to int,
            // a prefix over int.MaxValue gives a limit behind Position and ends in "Read past max
            // limit".
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static HeroTuPoItemEquipReq DeserializeLength(Stream stream, int length, HeroTuPoItemEquipReq instance) {
            // Needs a seekable stream; for length 4 starting at Position 0, reading stops at
            // Position 4.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // An end of stream before the limit means the stream holds fewer bytes than
                // declared.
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
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // If the last value read ran past the limit, Position ends beyond it and decoding
            // fails here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Writes both fields in order, even when they are zero; Hero 2, Item 9 gives 08 02 10 09.
        /// </summary>
        public static void Serialize(Stream stream, HeroTuPoItemEquipReq instance) {
            // The item is pushed back onto the shared ProtocolParser.Stack once both fields are
            // written.
            var msField = ProtocolParser.Stack.Pop();
            
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Hero);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.Item);
            
            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(HeroTuPoItemEquipReq instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, HeroTuPoItemEquipReq instance) {
            var data = SerializeToBytes(instance);
            // The byte count is written first, as a varint, so a reader can stop at the end of
            // this message.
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
    }
    
}

#endregion
