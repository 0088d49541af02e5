/*
 * Encodes and decodes a protocol-buffer message with four fields: a PlayMode number (field 1), a
 * repeated list of SkillTimePoint messages (field 2), a Nodeid number (field 3) and a Fightdrop
 * flag (field 4). All deserialize paths share one switch on the key and differ only in how they
 * find the end of the message: end of stream, a leading varint length, or a length the caller
 * passes in. Serialize writes the four fields in field-number order. It uses a MemoryStream from
 * ProtocolParser.Stack to size each SkillTimePoint before copying it, and pushes that stream back
 * when done.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyStageYuKouEndReq {
        
        
        public FamilyStageYuKouEndReq() {
        }
        
        /// <summary>
        /// Treats everything up to end of stream as this message, so any data after it in the
        /// stream would be parsed as more fields.
        /// </summary>
        public static FamilyStageYuKouEndReq Deserialize(global::System.IO.Stream stream) {
            global::Proto.FamilyStageYuKouEndReq instance = new global::Proto.FamilyStageYuKouEndReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads the varint length first, then exactly that many bytes of fields.
        /// </summary>
        public static FamilyStageYuKouEndReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::Proto.FamilyStageYuKouEndReq instance = new global::Proto.FamilyStageYuKouEndReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For callers that already know the message size; no prefix is consumed.
        /// </summary>
        public static FamilyStageYuKouEndReq DeserializeLength(global::System.IO.Stream stream, int length) {
            global::Proto.FamilyStageYuKouEndReq instance = new global::Proto.FamilyStageYuKouEndReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Creates a fresh instance, so Stp starts empty.
        /// </summary>
        public static FamilyStageYuKouEndReq Deserialize(byte[] buffer) {
            global::Proto.FamilyStageYuKouEndReq instance = new global::Proto.FamilyStageYuKouEndReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance: scalar fields found in the buffer replace the old
        /// values, and SkillTimePoint entries are appended to Stp.
        /// </summary>
        public static global::Proto.FamilyStageYuKouEndReq Deserialize(byte[] buffer, global::Proto.FamilyStageYuKouEndReq instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
                return instance;
            }
        }
        
        /// <summary>
        /// Stops cleanly only when ReadByte returns -1 between fields.
        /// </summary>
        public static global::Proto.FamilyStageYuKouEndReq Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouEndReq instance) {
            // Makes sure Stp exists before any case 18 adds to it.
            if (instance.Stp == null)
                instance.Stp = new List<SkillTimePoint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 = field 1 with varint wire type; a later occurrence overwrites PlayMode.
                    case 8:
                        instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 18 = field 2, length-delimited. Each occurrence adds one SkillTimePoint, so
                    // the list keeps the order of the stream.
                    case 18:
                        instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                    // 24 = field 3, varint.
                    case 24:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 32 = field 4, varint, read as a bool.
                    case 32:
                        instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // A byte that matches none of the four known keys is decoded as a full key
                        // and its value skipped by wire type, so unknown fields do not stop
                        // parsing.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            // Field number 0 cannot occur in valid data, so it marks a corrupt or
                            // misaligned stream.
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static global::Proto.FamilyStageYuKouEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouEndReq instance) {
            if (instance.Stp == null)
                instance.Stp = new List<SkillTimePoint>();
            // Adding the current Position to the length prefix gives the absolute end. With a
            // prefix of 7 that leaves Position at 1, the loop stops at Position 8.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each key: equality ends the message, and anything beyond it means
                // a nested read ran past the frame.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data inside a declared length is an error here.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static global::Proto.FamilyStageYuKouEndReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageYuKouEndReq instance) {
            if (instance.Stp == null)
                instance.Stp = new List<SkillTimePoint>();
            // The stream must support Position, since limit is computed from it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouEndReq instance) {
            // Borrowed scratch stream; it must be pushed back at the end so the next Serialize
            // call can use it.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // PlayMode is always emitted, so a default message still encodes fields 1, 3 and 4.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayMode);
            // Field 2 is left out entirely for a null or empty list.
            if (instance.Stp != null)
                foreach (SkillTimePoint item in instance.Stp)
                {
                    stream.WriteByte(18);
                    // Resets the scratch buffer, which still holds the previous item.
                    msField.SetLength(0);
                    SkillTimePoint.Serialize(msField, item);
                    // Measuring first lets the varint length be written before the nested bytes.
                    uint _size0 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size0);
                    // Only the first _size0 bytes of the backing array from GetBuffer belong to
                    // this item.
                    stream.Write(msField.GetBuffer(), 0, (int)_size0);
                }
            // Written after the list to keep field-number order; the readers above accept any
            // order.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
            stream.WriteByte(32);
            // The bool is written as a varint.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Fightdrop);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyStageYuKouEndReq instance) {
            using (global::System.IO.MemoryStream _ms = new global::System.IO.MemoryStream())
            {
                Serialize(_ms, instance);
                // ToArray returns just the written bytes.
                return _ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouEndReq instance) {
            // The whole message is serialized first because the length prefix must be known before
            // the body; a 12-byte body gets the prefix byte 12.
            byte[] data = FamilyStageYuKouEndReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public uint PlayMode {
            get;
            set;
        }
        
        /// <summary>
        /// Repeated field 2; it stays null until a deserializer or a caller sets it.
        /// </summary>
        public System.Collections.Generic.List<global::Proto.SkillTimePoint> Stp {
            get;
            set;
        }
        
        public uint Nodeid {
            get;
            set;
        }
        
        public bool Fightdrop {
            get;
            set;
        }
    }
    
}
