/*
 * Encodes and decodes a protocol-buffer message with five fields: repeated unsigned Random values
 * (field 1), repeated BattlePlayer messages (field 2), a FreeTime number (field 3), repeated
 * BuffInfo messages (field 4) and repeated double Hps values (field 5, 64-bit fixed). Each
 * deserializer makes sure the four lists exist, then runs a switch on the key until the message
 * ends, at end of stream, at a varint length prefix or at a length the caller gives. The doubles
 * go through a BinaryReader or BinaryWriter over the same stream, while varints and nested
 * messages use ProtocolParser. Serialize sizes each nested message in a scratch MemoryStream from
 * ProtocolParser.Stack.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class FamilyStageYuKouStartRes {
        
        
        public FamilyStageYuKouStartRes() {
        }
        
        public static FamilyStageYuKouStartRes Deserialize(global::System.IO.Stream stream) {
            global::Proto.FamilyStageYuKouStartRes instance = new global::Proto.FamilyStageYuKouStartRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FamilyStageYuKouStartRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::Proto.FamilyStageYuKouStartRes instance = new global::Proto.FamilyStageYuKouStartRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FamilyStageYuKouStartRes DeserializeLength(global::System.IO.Stream stream, int length) {
            global::Proto.FamilyStageYuKouStartRes instance = new global::Proto.FamilyStageYuKouStartRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FamilyStageYuKouStartRes Deserialize(byte[] buffer) {
            global::Proto.FamilyStageYuKouStartRes instance = new global::Proto.FamilyStageYuKouStartRes();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }
        
        public static global::Proto.FamilyStageYuKouStartRes Deserialize(byte[] buffer, global::Proto.FamilyStageYuKouStartRes instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
                return instance;
            }
        }
        
        /// <summary>
        /// Reads until end of stream, appending to the lists and overwriting FreeTime as their keys
        /// appear.
        /// </summary>
        public static global::Proto.FamilyStageYuKouStartRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartRes instance) {
            // Wraps the same stream only to read doubles. It is not disposed, since disposing a
            // BinaryReader also closes the stream it wraps.
            BinaryReader br = new BinaryReader(stream);
            // All four lists are created if missing, so the cases below can Add without null
            // checks; existing entries are kept.
            if (instance.Random == null)
                instance.Random = new List<uint>();
            if (instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            if (instance.Buffs == null)
                instance.Buffs = new List<BuffInfo>();
            if (instance.Hps == null)
                instance.Hps = new List<double>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 = field 1, varint. Each occurrence adds one value, so numbers arrive with
                    // one key each.
                    case 8:
                        instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    // 18 = field 2, length-delimited; BattlePlayer.DeserializeLengthDelimited
                    // reads the length and then exactly that many bytes.
                    case 18:
                        instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    // 24 = field 3, varint, a single value; the last one wins.
                    case 24:
                        instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 34 = field 4, a length-delimited BuffInfo.
                    case 34:
                        instance.Buffs.Add(global::Proto.BuffInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // 41 = field 5 with wire type 1, eight fixed bytes. ReadDouble reads those
                    // eight bytes as a little-endian double, which matches the protobuf fixed
                    // 64-bit layout.
                    case 41:
                        instance.Hps.Add(br.ReadDouble());
                        continue;
                    default:
                        // Any other byte is decoded as a full key and its value skipped by wire
                        // type.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field) {
                            // Field 0 is never valid, so it signals a corrupt or misaligned
                            // stream.
                            case 0: throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            return instance;
        }
        
        public static global::Proto.FamilyStageYuKouStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartRes instance) {
            // Reader for the field 5 doubles; it shares the stream position with the
            // ProtocolParser calls.
            BinaryReader br = new BinaryReader(stream);
            if (instance.Random == null)
                instance.Random = new List<uint>();
            if (instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            if (instance.Buffs == null)
                instance.Buffs = new List<BuffInfo>();
            if (instance.Hps == null)
                instance.Hps = new List<double>();
            // Adding Position to the prefix gives the absolute end; a prefix of 20 that leaves
            // Position at 1 stops the loop at 21.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message; a nested BattlePlayer or BuffInfo
                // running past it is rejected.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // The data ended inside the declared length.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 18:
                        instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Buffs.Add(global::Proto.BuffInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 41:
                        instance.Hps.Add(br.ReadDouble());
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
        
        public static global::Proto.FamilyStageYuKouStartRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageYuKouStartRes instance) {
            BinaryReader br = new BinaryReader(stream);
            if (instance.Random == null)
                instance.Random = new List<uint>();
            if (instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            if (instance.Buffs == null)
                instance.Buffs = new List<BuffInfo>();
            if (instance.Hps == null)
                instance.Hps = new List<double>();
            // Length comes from the caller and is counted from the current Position; no prefix is
            // read.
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
                        instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 18:
                        instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.FreeTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Buffs.Add(global::Proto.BuffInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 41:
                        instance.Hps.Add(br.ReadDouble());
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
        
        public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartRes instance) {
            // Writes the raw double bytes for field 5 straight to the stream.
            BinaryWriter bw = new BinaryWriter(stream);
            // Scratch buffer for nested messages; it is pushed back onto the shared stack at the
            // end.
            global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Each Random value gets its own key 8, so three values cost three key bytes plus
            // their varints.
            if (instance.Random != null)
                foreach (uint item in instance.Random)
                {
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, item);
                }
            if (instance.Player != null)
                foreach (BattlePlayer item in instance.Player)
                {
                    stream.WriteByte(18);
                    // Cleared for each player so the measured length covers only this item.
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, item);
                    uint _size0 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size0);
                    // GetBuffer exposes the whole backing array, so only _size0 bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)_size0);
                }
            // FreeTime is always written, even when it is 0, and sits between the two message
            // lists in field-number order.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FreeTime);
            if (instance.Buffs != null)
                foreach (BuffInfo item in instance.Buffs)
                {
                    stream.WriteByte(34);
                    // The scratch buffer is reused for buffs; SetLength(0) above drops any player
                    // bytes left in it.
                    msField.SetLength(0);
                    BuffInfo.Serialize(msField, item);
                    uint _size1 = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size1);
                    stream.Write(msField.GetBuffer(), 0, (int)_size1);
                }
            if (instance.Hps != null)
                foreach (double item in instance.Hps)
                {
                    // Each double costs 9 bytes: key 41, then 8 bytes from the BinaryWriter.
                    stream.WriteByte(41);
                    bw.Write(item);
                }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(global::Proto.FamilyStageYuKouStartRes instance) {
            using (global::System.IO.MemoryStream _ms = new global::System.IO.MemoryStream())
            {
                Serialize(_ms, instance);
                // Only the written bytes are returned.
                return _ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageYuKouStartRes instance) {
            // The body is serialized first so its length prefix can be written before it.
            byte[] data = FamilyStageYuKouStartRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Field 1; each entry is sent as a separate varint.
        /// </summary>
        public System.Collections.Generic.List<uint> Random {
            get;
            set;
        }
        
        /// <summary>
        /// Field 2; each player is written as a length-prefixed nested message.
        /// </summary>
        public System.Collections.Generic.List<global::Proto.BattlePlayer> Player {
            get;
            set;
        }
        
        public uint FreeTime {
            get;
            set;
        }
        
        /// <summary>
        /// Field 4; each buff is written as a length-prefixed nested message.
        /// </summary>
        public System.Collections.Generic.List<global::Proto.BuffInfo> Buffs {
            get;
            set;
        }
        
        /// <summary>
        /// Field 5; the doubles are sent as 8-byte fixed values.
        /// </summary>
        public System.Collections.Generic.List<double> Hps {
            get;
            set;
        }
    }
    
}
