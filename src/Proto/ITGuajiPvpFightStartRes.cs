/*
 * Encodes and decodes a protobuf message with a player id, a BtlInfoId, a repeated list of uint
 * values named Random, repeated BattlePlayer entries and the IsImmu flag. The readers first make
 * sure both lists exist, then append each occurrence of tags 24 and 34, overwrite the scalars and
 * skip unknown fields. They differ only in stopping at end of stream, at a varint-prefixed length
 * or at a caller-given length. Serialize writes every field in tag order, with each Random value
 * under its own key and each BattlePlayer staged in a buffer borrowed from ProtocolParser.Stack so
 * its length can be written before it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// On the write side, null lists produce no entries, and the three scalars are always written.
    /// </summary>
    [global::System.Serializable]
    public class ITGuajiPvpFightStartRes
    {
        public ITGuajiPvpFightStartRes() {}

        /// <summary>
        /// Reads to the end of the stream, treating all remaining bytes as this message.
        /// </summary>
        public static ITGuajiPvpFightStartRes Deserialize(Stream stream)
        {
            var instance = new ITGuajiPvpFightStartRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count ahead of the body.
        /// </summary>
        public static ITGuajiPvpFightStartRes DeserializeLengthDelimited(Stream stream)
        {
            var instance = new ITGuajiPvpFightStartRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ITGuajiPvpFightStartRes DeserializeLength(Stream stream, int length)
        {
            var instance = new ITGuajiPvpFightStartRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITGuajiPvpFightStartRes Deserialize(byte[] buffer)
        {
            var instance = new ITGuajiPvpFightStartRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses instance, so Random and Player grow by the entries found in buffer.
        /// </summary>
        public static ITGuajiPvpFightStartRes Deserialize(byte[] buffer, ITGuajiPvpFightStartRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITGuajiPvpFightStartRes Deserialize(Stream stream, ITGuajiPvpFightStartRes instance)
        {
            // Both lists are made non-null up front so the append cases need no checks.
            if(instance.Random == null)
                instance.Random = new List<uint>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Keys are (field << 3) | wire type. 8, 16, 24 and 40 are varint fields 1, 2, 3
                // and 5, and 34 is field 4, length-delimited.
                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BtlInfoId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Random is read only in unpacked form, one key per value. A packed field
                        // 3 would arrive as key 26, fall to the default case and be skipped.
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 34:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.IsImmu = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Unknown keys, including multi-byte ones, are decoded in full and skipped
                        // by wire type; field 0 is rejected as a misaligned read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            
            return instance;
        }

        public static ITGuajiPvpFightStartRes DeserializeLengthDelimited(Stream stream, ITGuajiPvpFightStartRes instance)
        {
            if(instance.Random == null)
                instance.Random = new List<uint>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // Absolute end offset: the prefix value plus the position just after the prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length is an error.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BtlInfoId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 34:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.IsImmu = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            // Rejects a nested read that ended past the declared length.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }

        public static ITGuajiPvpFightStartRes DeserializeLength(Stream stream, int length, ITGuajiPvpFightStartRes instance)
        {
            if(instance.Random == null)
                instance.Random = new List<uint>();
            if(instance.Player == null)
                instance.Player = new List<BattlePlayer>();
            // Same bound, taken from the caller's length.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.PlayerId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BtlInfoId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 34:
                        instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.IsImmu = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }

        public static void Serialize(Stream stream, ITGuajiPvpFightStartRes instance)
        {
            // The pooled buffer is only needed for Player entries and is pushed back at the end.
            var msField = ProtocolParser.Stack.Pop();
            
            // PlayerId and BtlInfoId are written even when zero. For example, PlayerId = 1 costs
            // two bytes, 8 then 1.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.BtlInfoId);
            if (instance.Random != null)
            {
                // Each value gets its own key byte 24, so three values produce three key-value
                // pairs. This is the unpacked form the readers above accept.
                foreach (var i0 in instance.Random)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt32(stream, i0);
                }
            }
            if (instance.Player != null)
            {
                foreach (var i0 in instance.Player)
                {
                    stream.WriteByte(34);
                    // Clear the buffer and serialize the element into it, then write its length
                    // and the valid part of the backing array.
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, i0);
                    uint i0size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, i0size);
                    stream.Write(msField.GetBuffer(), 0, (int)i0size);
                }
            }
            stream.WriteByte(40);
            // IsImmu is always written, false included.
            ProtocolParser.WriteBool(stream, instance.IsImmu);

            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(ITGuajiPvpFightStartRes instance)
        {
            // A private stream so ToArray returns exactly this message.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, ITGuajiPvpFightStartRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Varint length then body, the framing DeserializeLengthDelimited reads back.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public ulong PlayerId { get; set; }
        
        public ulong BtlInfoId { get; set; }
        
        public List<uint> Random { get; set; }
        
        public List<BattlePlayer> Player { get; set; }
        
        public bool IsImmu { get; set; }
        
    }
    
}
