/*
 * Carries a response made of counters, flags, a repeated list of LotteryListData entries and an
 * optional LotteryActivity, and converts it to and from the protocol buffers wire format. As in
 * LotteryActivity, each Deserialize overload ends in one of three stream readers that differ only
 * in where the message ends: at the end of the stream, at a varint length prefix, or at a length
 * the caller gives. Single-byte tags cover fields 1 to 15. Fields 16 and 17 need two-byte tags and
 * are recognised only after ProtocolParser.ReadKey decodes the full key. Serialize borrows a
 * scratch MemoryStream from ProtocolParser.Stack to size each nested message before writing it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
    [global::System.Serializable]
    public class LotteryInfoRes
    {
        public LotteryInfoRes()
        {
        }

        public static LotteryInfoRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new LotteryInfoRes();
            LotteryInfoRes.Deserialize(stream, instance);
            return instance;
        }

        public static LotteryInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new LotteryInfoRes();
            LotteryInfoRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static LotteryInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new LotteryInfoRes();
            LotteryInfoRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static LotteryInfoRes Deserialize(byte[] buffer)
        {
            var instance = new LotteryInfoRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                LotteryInfoRes.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into the given instance rather than a new one; see the stream overload
        /// for how lists and the nested Activity are merged.
        /// </summary>
        public static LotteryInfoRes Deserialize(byte[] buffer, LotteryInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                LotteryInfoRes.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the instance: scalars are overwritten, Listdata entries are appended after
        /// any already present, and an existing Activity is filled in place. Normal exit is only at
        /// end of stream.
        /// </summary>
        public static LotteryInfoRes Deserialize(global::System.IO.Stream stream, LotteryInfoRes instance)
        {
            // Created first so case 106 can Add without a null check; Listdata is therefore
            // non-null once parsing starts.
            if (instance.Listdata == null)
                instance.Listdata = new List<LotteryListData>();
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                    // The raw first byte is matched here, so case 16 below means field 2 (2 << 3 =
                    // 16), not field 16.
                    case 8:
                        instance.OneTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.OneCd = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.OneFreeTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.OneCashTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.OneCashCd = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.OneCashFreeTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsFirstOne = ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.IsFirstCashOne = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.IsFirstCashTen = ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.SuperTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.SuperDiamond = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.CashYuLiang = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 106 is field 13 with wire type 2 (13 << 3 | 2). Each occurrence is one
                    // length-prefixed LotteryListData added to the list.
                    case 106:
                        instance.Listdata.Add(LotteryListData.DeserializeLengthDelimited(stream));
                        continue;
                    case 112:
                        instance.Point = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // 122 is field 15, length-delimited. A repeated occurrence merges into the
                    // Activity already read instead of replacing it.
                    case 122:
                        if (instance.Activity == null)
                            instance.Activity = LotteryActivity.DeserializeLengthDelimited(stream);
                        else
                            LotteryActivity.DeserializeLengthDelimited(stream, instance.Activity);
                        continue;
                }
                // Bytes of 128 and above begin a multi-byte varint key, so field numbers 16 and up
                // arrive here. For example, 128 then 1 decodes to 128 = 16 << 3 | 0, which is
                // field 16 as a varint.
                Key key = ProtocolParser.ReadKey((byte)i, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        // A wire type other than varint goes to the default, which skips the
                        // payload by its wire type.
                        if (key.WireType != Wire.Varint) goto default;
                        instance.Quality = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 17:
                        if (key.WireType != Wire.Varint) goto default;
                        instance.Hasfirst = ProtocolParser.ReadBool(stream);
                        continue;
                    // Unknown fields are skipped according to their wire type; break leaves the
                    // switch, and the loop reads the next tag.
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a varint length, then parses the same fields as the stream overload until Position
        /// reaches the computed limit, so the stream must report Position.
        /// </summary>
        public static LotteryInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, LotteryInfoRes instance)
        {
            if (instance.Listdata == null)
                instance.Listdata = new List<LotteryListData>();
            long length = (long)ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Going past the limit means the last field ran over the message boundary, and it
                // is treated as corrupt data.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        // The stream ended before the declared length was consumed.
                        throw new EndOfStreamException();
                    // The default branch is listed before the byte cases, but C# matches cases by
                    // value, so the single-byte tags below still take precedence.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != Wire.Varint) goto default;
                                instance.Quality = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 17:
                                if (key.WireType != Wire.Varint) goto default;
                                instance.Hasfirst = ProtocolParser.ReadBool(stream);
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // This continue restarts the outer loop after a skipped field, because the
                        // inner break only leaves the key switch.
                        continue;
                    case 8:
                        instance.OneTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.OneCd = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.OneFreeTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.OneCashTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.OneCashCd = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.OneCashFreeTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsFirstOne = ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.IsFirstCashOne = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.IsFirstCashTen = ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.SuperTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.SuperDiamond = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.CashYuLiang = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 106:
                        instance.Listdata.Add(LotteryListData.DeserializeLengthDelimited(stream));
                        continue;
                    case 112:
                        instance.Point = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 122:
                        if (instance.Activity == null)
                            instance.Activity = LotteryActivity.DeserializeLengthDelimited(stream);
                        else
                            LotteryActivity.DeserializeLengthDelimited(stream, instance.Activity);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same parse as DeserializeLengthDelimited, but the byte count comes from the caller and
        /// the limit is measured from the current Position.
        /// </summary>
        public static LotteryInfoRes DeserializeLength(global::System.IO.Stream stream, int length, LotteryInfoRes instance)
        {
            if (instance.Listdata == null)
                instance.Listdata = new List<LotteryListData>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        // End of stream before the limit means the input was shorter than the
                        // given length.
                        throw new EndOfStreamException();
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != Wire.Varint) goto default;
                                instance.Quality = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 17:
                                if (key.WireType != Wire.Varint) goto default;
                                instance.Hasfirst = ProtocolParser.ReadBool(stream);
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    case 8:
                        instance.OneTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.OneCd = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.OneFreeTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.OneCashTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.OneCashCd = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.OneCashFreeTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsFirstOne = ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.IsFirstCashOne = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.IsFirstCashTen = ProtocolParser.ReadBool(stream);
                        continue;
                    case 80:
                        instance.SuperTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.SuperDiamond = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 96:
                        instance.CashYuLiang = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 106:
                        instance.Listdata.Add(LotteryListData.DeserializeLengthDelimited(stream));
                        continue;
                    case 112:
                        instance.Point = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 122:
                        if (instance.Activity == null)
                            instance.Activity = LotteryActivity.DeserializeLengthDelimited(stream);
                        else
                            LotteryActivity.DeserializeLengthDelimited(stream, instance.Activity);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in field-number order. Every scalar and flag is written even when zero or
        /// false; only a null or empty Listdata and a null Activity are left out.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, LotteryInfoRes instance)
        {
            // msField is a scratch stream taken from ProtocolParser.Stack and pushed back at the
            // end of the method.
            var msField = ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.OneTime);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.OneCd);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.OneFreeTimes);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.OneCashTime);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.OneCashCd);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.OneCashFreeTimes);
            stream.WriteByte(56);
            ProtocolParser.WriteBool(stream, instance.IsFirstOne);
            stream.WriteByte(64);
            ProtocolParser.WriteBool(stream, instance.IsFirstCashOne);
            stream.WriteByte(72);
            ProtocolParser.WriteBool(stream, instance.IsFirstCashTen);
            stream.WriteByte(80);
            ProtocolParser.WriteUInt32(stream, instance.SuperTimes);
            stream.WriteByte(88);
            ProtocolParser.WriteUInt32(stream, instance.SuperDiamond);
            stream.WriteByte(96);
            ProtocolParser.WriteUInt32(stream, instance.CashYuLiang);
            if (instance.Listdata != null)
            {
                foreach (var instanceListdata in instance.Listdata)
                {
                    stream.WriteByte(106);
                    // Clearing it drops the previous entry's bytes, so the length written below
                    // covers only this entry.
                    msField.SetLength(0);
                    LotteryListData.Serialize(msField, instanceListdata);
                    uint length;
                    ProtocolParser.WriteUInt32(stream, length = (uint)msField.Length);
                    // GetBuffer can return an array larger than the data, so exactly length bytes
                    // are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            stream.WriteByte(112);
            ProtocolParser.WriteUInt32(stream, instance.Point);
            if (instance.Activity != null)
            {
                stream.WriteByte(122);
                // The nested message goes through the scratch stream because its varint length has
                // to be written before its bytes.
                msField.SetLength(0);
                LotteryActivity.Serialize(msField, instance.Activity);
                uint length;
                ProtocolParser.WriteUInt32(stream, length = (uint)msField.Length);
                stream.Write(msField.GetBuffer(), 0, (int)length);
            }
            // Field 16 as a varint has key 16 << 3 = 128, which needs two varint bytes: 0x80 then
            // 0x01.
            stream.WriteByte(128);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.Quality);
            // Field 17 has key 17 << 3 = 136, encoded as 0x88 then 0x01.
            stream.WriteByte(136);
            stream.WriteByte(1);
            ProtocolParser.WriteBool(stream, instance.Hasfirst);
            // Returning the scratch stream lets later Serialize calls reuse it.
            ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and copies it out with ToArray, which holds only
        /// the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(LotteryInfoRes instance)
        {
            using (var ms = new MemoryStream())
            {
                LotteryInfoRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole message first so its length is known, then writes the varint length
        /// followed by the bytes; DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, LotteryInfoRes instance)
        {
            byte[] data = LotteryInfoRes.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #region Properties


        /// <summary>
        /// Fields 1 to 12 run in declaration order from here to CashYuLiang. Each is read and
        /// written as a varint, with the bools going through ReadBool and WriteBool.
        /// </summary>
        public uint OneTime { get; set; }
        public uint OneCd { get; set; }
        public uint OneFreeTimes { get; set; }
        public uint OneCashTime { get; set; }
        public uint OneCashCd { get; set; }
        public uint OneCashFreeTimes { get; set; }
        public bool IsFirstOne { get; set; }
        public bool IsFirstCashOne { get; set; }
        public bool IsFirstCashTen { get; set; }
        public uint SuperTimes { get; set; }
        public uint SuperDiamond { get; set; }
        public uint CashYuLiang { get; set; }
        /// <summary>
        /// Field 13, repeated. It is null on a new instance until a Deserialize call creates it,
        /// and Serialize then writes no entries.
        /// </summary>
        public List<LotteryListData> Listdata { get; set; }
        /// <summary>
        /// Field 14, a varint written after all Listdata entries.
        /// </summary>
        public uint Point { get; set; }
        /// <summary>
        /// Field 15; null means absent, and then it is not written.
        /// </summary>
        public LotteryActivity Activity { get; set; }
        /// <summary>
        /// Field 16, reached only through the two-byte key path.
        /// </summary>
        public uint Quality { get; set; }
        /// <summary>
        /// Field 17, read as a varint bool through the two-byte key path.
        /// </summary>
        public bool Hasfirst { get; set; }
        #endregion
    }

}
