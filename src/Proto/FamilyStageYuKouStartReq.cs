/*
 * Reads and writes a protocol-buffer message carrying a single Nodeid number as field 1, encoded
 * as a varint. The Deserialize overloads differ only in how the message ends: at end of stream, at
 * a varint length prefix, or at a length the caller gives. Each loop sets Nodeid from key byte 8
 * and skips any other field. Serialize writes key 8 and the value unconditionally, so even a
 * message left at defaults is two bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyStageYuKouStartReq {
        
        
        public FamilyStageYuKouStartReq() {
        }
        
        /// <summary>
        /// Consumes the stream up to its end as one message.
        /// </summary>
        public static FamilyStageYuKouStartReq Deserialize(global::System.IO.Stream stream) {
            global::Proto.FamilyStageYuKouStartReq instance = new global::Proto.FamilyStageYuKouStartReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the fields.
        /// </summary>
        public static FamilyStageYuKouStartReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::Proto.FamilyStageYuKouStartReq instance = new global::Proto.FamilyStageYuKouStartReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads length bytes of fields, starting at the current Position.
        /// </summary>
        public static FamilyStageYuKouStartReq DeserializeLength(global::System.IO.Stream stream, int length) {
            global::Proto.FamilyStageYuKouStartReq instance = new global::Proto.FamilyStageYuKouStartReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses the whole array; an empty array ends the loop at once and yields Nodeid 0.
        /// </summary>
        public static FamilyStageYuKouStartReq Deserialize(byte[] buffer) {
            global::Proto.FamilyStageYuKouStartReq instance = new global::Proto.FamilyStageYuKouStartReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Overwrites Nodeid on the given instance only if field 1 is in the buffer; otherwise the
        /// current value stays.
        /// </summary>
        public static global::Proto.FamilyStageYuKouStartReq Deserialize(byte[] buffer, global::Proto.FamilyStageYuKouStartReq instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
                return instance;
            }
        }
        
        /// <summary>
        /// There are no lists to prepare, so the loop starts at once and ends when ReadByte returns
        /// -1.
        /// </summary>
        public static global::Proto.FamilyStageYuKouStartReq Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartReq instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 = field 1, varint; if it appears twice, the last value wins.
                    case 8:
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte starts a key that may span several bytes; it is decoded
                        // as a full key and its value skipped by wire type.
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
        
        public static global::Proto.FamilyStageYuKouStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartReq instance) {
            // Absolute end of the message: a prefix of 2 that leaves Position at 1 gives a limit
            // of 3, room for one key byte and a one-byte varint.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Finishing exactly on the limit is success; passing it means a value straddled
                // the boundary.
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
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static global::Proto.FamilyStageYuKouStartReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageYuKouStartReq instance) {
            // No prefix is read, so length must cover only the field bytes.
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
                        instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartReq instance) {
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Nodeid is written even when it is 0. Nodeid 300 encodes as 8 followed by the two
            // varint bytes 172 and 2.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyStageYuKouStartReq instance) {
            using (global::System.IO.MemoryStream _ms = new global::System.IO.MemoryStream())
            {
                Serialize(_ms, instance);
                // Returns only the written bytes, not the stream's spare capacity.
                return _ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartReq instance) {
            // Serializes to an array first so the length prefix can be written before the body.
            byte[] data = FamilyStageYuKouStartReq.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Field 1; it is 0 when absent from the input.
        /// </summary>
        public uint Nodeid {
            get;
            set;
        }
    }
    
}
