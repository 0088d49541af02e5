/*
 * Reads and writes one protobuf message holding a PlayerBaseInfo, a target id and distance, a
 * repeated list of BattlePlayer entries and four unsigned counters. Every reader fills a fresh or
 * caller-supplied instance by matching single key bytes against the known tags. Readers merge into
 * an existing Self, append to Players and skip unknown fields. The three stream readers differ
 * only in where they stop: at end of stream, after a varint length prefix's worth of bytes, or
 * after a given length. Serialize writes fields in tag order, staging nested messages in a buffer
 * borrowed from ProtocolParser.Stack so each length prefix can be written first, then pushes the
 * buffer back. SerializeLengthDelimited produces exactly the framing DeserializeLengthDelimited
 * consumes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// Message with eight fields numbered 1 to 8. A default-constructed instance has null Self and
    /// Players, and Serialize handles both nulls by writing nothing for them.
    /// </summary>
    [global::System.Serializable]
    public class ITGuajiPvpAutoFightReq
    {
        public ITGuajiPvpAutoFightReq() {}

        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this message and
        /// nothing after it; any trailing bytes would be parsed as more fields.
        /// </summary>
        public static ITGuajiPvpAutoFightReq Deserialize(Stream stream)
        {
            var instance = new ITGuajiPvpAutoFightReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static ITGuajiPvpAutoFightReq DeserializeLengthDelimited(Stream stream)
        {
            var instance = new ITGuajiPvpAutoFightReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position, for when the byte count is known
        /// from outside the message.
        /// </summary>
        public static ITGuajiPvpAutoFightReq DeserializeLength(Stream stream, int length)
        {
            var instance = new ITGuajiPvpAutoFightReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ITGuajiPvpAutoFightReq Deserialize(byte[] buffer)
        {
            var instance = new ITGuajiPvpAutoFightReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields absent from buffer keep their old
        /// values, and Players grows by the entries read.
        /// </summary>
        public static ITGuajiPvpAutoFightReq Deserialize(byte[] buffer, ITGuajiPvpAutoFightReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITGuajiPvpAutoFightReq Deserialize(Stream stream, ITGuajiPvpAutoFightReq instance)
        {
            // Players is created here so the tag-34 case can append without a null check; after
            // any deserialize the list is non-null even if the message had no entries.
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream between fields is the only normal way out of this loop.
                if (keyByte == -1)
                    break;

                // Each case matches a whole key byte, (field number << 3) | wire type. 10 is field
                // 1 length-delimited, 16 and 24 are varint fields 2 and 3, 34 is field 4
                // length-delimited, and 40 to 64 are varint fields 5 to 8; for example 34 = 4 << 3
                // | 2.
                switch (keyByte)
                {
                    case 10:
                        // A second field-1 entry merges into the existing Self instead of
                        // replacing it, following the protobuf rule for singular message fields.
                        if(instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    case 16:
                        // Scalar fields are overwritten, so if a tag appears twice the last value
                        // wins.
                        instance.Target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Targetdist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        // Each tag-34 occurrence adds one element; nothing clears the list first.
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Key bytes not listed, including multi-byte keys for larger field
                        // numbers, are decoded in full by ReadKey from this first byte and the
                        // bytes after it.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // Field number 0 is never valid in protobuf, so a key that decodes
                                // to it means the reader is misaligned.
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown fields are skipped according to their wire type, so
                                // messages carrying extra fields still parse.
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }

            
            return instance;
        }

        public static ITGuajiPvpAutoFightReq DeserializeLengthDelimited(Stream stream, ITGuajiPvpAutoFightReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            // The varint prefix is widened to long and the current position is added, giving the
            // absolute offset where this message ends. A prefix byte 12 at position 0 leaves the
            // stream at 1, so limit is 13. The stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if(instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    case 16:
                        instance.Target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Targetdist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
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

            // A nested read or skip can consume bytes beyond limit. Ending anywhere but exactly on
            // limit means the length prefix and the contents disagree.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            
            return instance;
        }

        public static ITGuajiPvpAutoFightReq DeserializeLength(Stream stream, int length, ITGuajiPvpAutoFightReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            // Same loop as the length-delimited reader, but the bound comes from the caller's
            // length instead of a prefix in the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if(instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    case 16:
                        instance.Target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Targetdist = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.Kind = ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(Stream stream, ITGuajiPvpAutoFightReq instance)
        {
            // The borrowed buffer is shared by every nested field in this call and is pushed back
            // at the end so later Serialize calls can reuse it.
            var msField = ProtocolParser.Stack.Pop();
            
            // Self is optional here: when it is null, no field-1 bytes are written at all.
            if (instance.Self != null)
            {
            stream.WriteByte(10);
            // Nested messages are serialized into the buffer first because their varint length
            // must come before their bytes. SetLength(0) clears whatever the previous nested field
            // left there.
            msField.SetLength(0);
            PlayerBaseInfo.Serialize(msField, instance.Self);
            uint Selfsize = (uint)msField.Length;
            ProtocolParser.WriteUInt32(stream, Selfsize);
            // GetBuffer exposes the backing array, which can be longer than the data, so only
            // Selfsize bytes are copied.
            stream.Write(msField.GetBuffer(), 0, (int)Selfsize);
            }
            // Scalars are written unconditionally, even when zero, so every message carries fields
            // 2, 3 and 5 to 8. For example, Target = 300 becomes 16, 0xAC, 0x02.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.Target);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Targetdist);
            if (instance.Players != null)
            {
                // Each list element gets its own key byte and length prefix, in list order.
                foreach (var i0 in instance.Players)
                {
                    stream.WriteByte(34);
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, i0);
                    uint i0size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, i0size);
                    stream.Write(msField.GetBuffer(), 0, (int)i0size);
                }
            }
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Itemid);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.Count);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.TotalStealCount);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.Kind);

            ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(ITGuajiPvpAutoFightReq instance)
        {
            // A fresh stream is used so the result holds only this message; ToArray copies exactly
            // the written bytes.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, ITGuajiPvpAutoFightReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The varint byte count goes first, matching what DeserializeLengthDelimited reads; a
            // 7-byte body gets the single prefix byte 7.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public PlayerBaseInfo Self { get; set; }
        
        public ulong Target { get; set; }
        
        public uint Targetdist { get; set; }
        
        public List<BattlePlayer> Players { get; set; }
        
        public uint Itemid { get; set; }
        
        public uint Count { get; set; }
        
        public uint TotalStealCount { get; set; }
        
        public uint Kind { get; set; }
        
    }
    
}
