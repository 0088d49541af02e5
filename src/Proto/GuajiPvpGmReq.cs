/*
 * Request message with two leading counters, an optional nested player info, a repeated list of
 * battle players and three more unsigned counters, encoded as protocol buffer fields 1 to 7. Every
 * read path makes sure Players is a list before reading, then dispatches on the first key byte.
 * Nested messages are read through the length-delimited readers of PlayerBaseInfo and
 * BattlePlayer. Serialize emits the fields in number order and reuses one scratch MemoryStream
 * from ProtocolParser.Stack for Self and for each player, so every nested message can be measured
 * before it is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
    [global::System.Serializable]
    public class GuajiPvpGmReq
    {
        public GuajiPvpGmReq() {}

        public static GuajiPvpGmReq Deserialize(Stream stream)
        {
            GuajiPvpGmReq instance = new GuajiPvpGmReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static GuajiPvpGmReq DeserializeLengthDelimited(Stream stream)
        {
            GuajiPvpGmReq instance = new GuajiPvpGmReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuajiPvpGmReq DeserializeLength(Stream stream, int length)
        {
            GuajiPvpGmReq instance = new GuajiPvpGmReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuajiPvpGmReq Deserialize(byte[] buffer)
        {
            GuajiPvpGmReq instance = new GuajiPvpGmReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Players is only created when it is null, so deserializing into an instance that already
        /// holds players appends the new ones after the existing ones.
        /// </summary>
        public static GuajiPvpGmReq Deserialize(byte[] buffer, GuajiPvpGmReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuajiPvpGmReq Deserialize(Stream stream, GuajiPvpGmReq instance)
        {
            // Creating the list up front means input with no field-4 entries still gives an empty
            // list rather than null, and the Add below never meets a null list.
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 26 is field 3, length-delimited (3 << 3 | 2); an existing Self is merged
                    // into, so fields missing from this occurrence keep their earlier values.
                    case 26:
                        if (instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
                        continue;
                    // Key 34 is field 4, length-delimited; each occurrence is a separate
                    // BattlePlayer added in stream order, so three such records give three list
                    // entries.
                    case 34:
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    // Keys 40, 48 and 56 are varint fields 5, 6 and 7; as with Pos and Num, a
                    // later occurrence overwrites an earlier one.
                    case 40:
                        instance.Itemid = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Count = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.TotalStealCount = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }

        public static GuajiPvpGmReq DeserializeLengthDelimited(Stream stream, GuajiPvpGmReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            // The nested readers called from the loop advance this same stream, so Position still
            // reflects everything consumed when it is compared with limit.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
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
                }
            }
            // A nested record that runs past this message's end leaves Position beyond limit and
            // is rejected here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static GuajiPvpGmReq DeserializeLength(Stream stream, int length, GuajiPvpGmReq instance)
        {
            if(instance.Players == null)
                instance.Players = new List<BattlePlayer>();
            // length is added to the current Position, so it counts bytes from the first key; the
            // message has no prefix of its own here.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.Pos = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.Self == null)
                            instance.Self = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Self);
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
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, GuajiPvpGmReq instance)
        {
            // One scratch stream serves Self and every player in turn; each nested write clears it
            // first, so no bytes carry over between elements.
            var msField = ProtocolParser.Stack.Pop();
            // Pos and Num are always written, even as zero, so the output starts with at least
            // four bytes (08 00 10 00 for zeros).
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, (uint)instance.Pos);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
            if(instance.Self != null)
            {
                stream.WriteByte(26);
                msField.SetLength(0);
                PlayerBaseInfo.Serialize(msField, instance.Self);
                Int32 Selfkey = (Int32)msField.Length;
                ProtocolParser.WriteUInt32(stream, (uint)Selfkey);
                stream.Write(msField.GetBuffer(), 0, (int)Selfkey);
            }
            // A null Players writes nothing for field 4, and that reads back as an empty list
            // rather than null.
            if(instance.Players != null)
            {
                // Each player gets its own key and length prefix; with two players the output
                // holds two separate 34-keyed records.
                foreach(BattlePlayer item in instance.Players)
                {
                    stream.WriteByte(34);
                    msField.SetLength(0);
                    BattlePlayer.Serialize(msField, item);
                    // Example: a player that serializes to 12 bytes is written as 22 0C followed
                    // by those 12 bytes.
                    Int32 itemkey = (Int32)msField.Length;
                    ProtocolParser.WriteUInt32(stream, (uint)itemkey);
                    stream.Write(msField.GetBuffer(), 0, (int)itemkey);
                }
            }
            // Itemid, Count and TotalStealCount come after the list and are always written, so a
            // decoder meets them after all player records.
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, (uint)instance.Itemid);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, (uint)instance.Count);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, (uint)instance.TotalStealCount);
            // Returning the stream to the pool lets the next Serialize call reuse it.
            ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(GuajiPvpGmReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix is the byte count of the complete encoding, which is what
        /// DeserializeLengthDelimited reads first.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GuajiPvpGmReq instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public UInt32 Pos { get; set; }

        public UInt32 Num { get; set; }

        public PlayerBaseInfo Self { get; set; }

        /// <summary>
        /// Null on a new instance until a read path or a caller sets it; Serialize accepts null
        /// here.
        /// </summary>
        public List<BattlePlayer> Players { get; set; }
        public UInt32 Itemid { get; set; }
        public UInt32 Count { get; set; }
        public UInt32 TotalStealCount { get; set; }
    }

}
