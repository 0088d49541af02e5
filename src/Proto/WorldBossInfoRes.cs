/*
 * Holds world-boss status as a protocol-buffer message with eighteen fields: scalar varints and
 * bools, two repeated nested messages (fields 7 and 8) and two repeated unsigned lists (fields 12
 * and 14). Each deserialize path first replaces null lists with empty ones. It then matches the
 * raw first byte of each key against the one-byte keys of fields 1 to 15, and decodes any other
 * byte as a full key, which handles fields 16 to 18 and unknown fields. Serialize writes fields in
 * ascending number order and stages each nested message in a pooled MemoryStream to learn its
 * length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
    [global::System.Serializable]
    public partial class WorldBossInfoRes
    {
        public WorldBossInfoRes() {}
        private uint _State;
        public uint State
        {
            get { return _State; }
            set { _State = value; }
        }
        private bool _Autofight;
        public bool Autofight
        {
            get { return _Autofight; }
            set { _Autofight = value; }
        }
        private bool _Simplereport;
        public bool Simplereport
        {
            get { return _Simplereport; }
            set { _Simplereport = value; }
        }
        private uint _Currstarttime;
        public uint Currstarttime
        {
            get { return _Currstarttime; }
            set { _Currstarttime = value; }
        }
        private uint _Nextresettime;
        public uint Nextresettime
        {
            get { return _Nextresettime; }
            set { _Nextresettime = value; }
        }
        private uint _Rank;
        public uint Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        /// <summary>
        /// Field 7, wire type 2. Each element travels as its own length-delimited entry, and
        /// decoding appends to this list instead of replacing it.
        /// </summary>
        private List<WorldBossInfo> _Bossinfo;
        public List<WorldBossInfo> Bossinfo
        {
            get { return _Bossinfo; }
            set { _Bossinfo = value; }
        }

        /// <summary>
        /// Field 8, handled like Bossinfo: one length-delimited entry per element, appended on
        /// decode.
        /// </summary>
        private List<WorldBossRankData> _Hurtranks;
        public List<WorldBossRankData> Hurtranks
        {
            get { return _Hurtranks; }
            set { _Hurtranks = value; }
        }

        private uint _Totalhurt;
        public uint Totalhurt
        {
            get { return _Totalhurt; }
            set { _Totalhurt = value; }
        }
        private bool _Isdead;
        public bool Isdead
        {
            get { return _Isdead; }
            set { _Isdead = value; }
        }
        private uint _Lastdeadtime;
        public uint Lastdeadtime
        {
            get { return _Lastdeadtime; }
            set { _Lastdeadtime = value; }
        }
        /// <summary>
        /// Field 12. Each element is a separate key 96 followed by a varint (the unpacked form),
        /// and that is the only form the decoder collects.
        /// </summary>
        private List<uint> _Buffids;
        public List<uint> Buffids
        {
            get { return _Buffids; }
            set { _Buffids = value; }
        }

        private uint _Nextstatetimelong;
        public uint Nextstatetimelong
        {
            get { return _Nextstatetimelong; }
            set { _Nextstatetimelong = value; }
        }
        /// <summary>
        /// Field 14, encoded like Buffids but with key 112 per element.
        /// </summary>
        private List<uint> _Rewardids;
        public List<uint> Rewardids
        {
            get { return _Rewardids; }
            set { _Rewardids = value; }
        }

        private bool _Hasgetreward;
        public bool Hasgetreward
        {
            get { return _Hasgetreward; }
            set { _Hasgetreward = value; }
        }
        /// <summary>
        /// Fields 16, 17 and 18 need two-byte keys, so their decoding goes through the ReadKey
        /// branch instead of a one-byte case.
        /// </summary>
        private uint _Nextstarttime;
        public uint Nextstarttime
        {
            get { return _Nextstarttime; }
            set { _Nextstarttime = value; }
        }
        private uint _Ranknum;
        public uint Ranknum
        {
            get { return _Ranknum; }
            set { _Ranknum = value; }
        }
        private bool _Cangetreward;
        public bool Cangetreward
        {
            get { return _Cangetreward; }
            set { _Cangetreward = value; }
        }
        public static WorldBossInfoRes Deserialize(System.IO.Stream stream)
        {
            var instance = new WorldBossInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static WorldBossInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new WorldBossInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static WorldBossInfoRes DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new WorldBossInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static WorldBossInfoRes Deserialize(byte[] buffer)
        {
            var instance = new WorldBossInfoRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static WorldBossInfoRes Deserialize(byte[] buffer, WorldBossInfoRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decoding into an existing instance merges. Scalar fields present in the stream
        /// overwrite, repeated fields append to the current lists, and fields absent from the
        /// stream keep their prior values. A scalar that appears twice ends with the later value.
        /// </summary>
        public static WorldBossInfoRes Deserialize(System.IO.Stream stream, WorldBossInfoRes instance)
        {
            // The lists are created before any reading so the Add calls below never meet null.
            // After the call, all four lists are non-null even when the stream holds none of their
            // fields.
            if(instance.Bossinfo == null)
                instance.Bossinfo = new List<WorldBossInfo>();
            if(instance.Hurtranks == null)
                instance.Hurtranks = new List<WorldBossRankData>();
            if(instance.Buffids == null)
                instance.Buffids = new List<uint>();
            if(instance.Rewardids == null)
                instance.Rewardids = new List<uint>();
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                // Each case value is a whole key byte, field × 8 + wire type. For example, 48 is
                // field 6 with wire type 0 (varint), and 58 is 7 × 8 + 2, field 7
                // length-delimited. A match reads the value directly and skips ReadKey.
                switch(t)
                {
                    case 8: {
                        instance.State = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16: {
                        instance.Autofight = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 24: {
                        instance.Simplereport = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 32: {
                        instance.Currstarttime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40: {
                        instance.Nextresettime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48: {
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 58: {
                        // The nested reader consumes its own varint length prefix and stops at
                        // that boundary, which leaves the stream on the next key of this message.
                        instance.Bossinfo.Add(WorldBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 66: {
                        instance.Hurtranks.Add(WorldBossRankData.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 72: {
                        instance.Totalhurt = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 80: {
                        instance.Isdead = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 88: {
                        instance.Lastdeadtime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 96: {
                        // Each key 96 adds one value. A packed field 12 would begin with key 98,
                        // reach the default branch, and be skipped there because the inner switch
                        // lists only fields 0, 16, 17 and 18.
                        instance.Buffids.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 104: {
                        instance.Nextstatetimelong = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 112: {
                        instance.Rewardids.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 120: {
                        instance.Hasgetreward = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    // Bytes that match no case arrive here. A byte above 127 starts a multi-byte
                    // key: field 16 with wire type 0 is 16 × 8 = 128, written as varint bytes 128
                    // and 1, and ReadKey takes the first byte and reads the rest to recover field
                    // 16. Fields 1 to 15 sent with an unexpected wire type, and unknown fields,
                    // also come here.
                    default: {
                        var key = ProtocolParser.ReadKey((byte)t, stream);
                        // Only the field numbers that cannot fit a one-byte key are decoded in
                        // this switch; all others go to SkipKey.
                        switch(key.Field)
					    {
					        case 0:
						        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					        case 16: {
						        // A known field number with an unexpected wire type goes to the
						        // default, which skips its value by wire type.
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Nextstarttime = ProtocolParser.ReadUInt32(stream);
						        continue;
					        }
					        case 17: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Ranknum = ProtocolParser.ReadUInt32(stream);
						        continue;
					        }
					        case 18: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Cangetreward = ProtocolParser.ReadBool(stream);
						        continue;
					        }
					        default:
						        ProtocolParser.SkipKey(stream, key);
						        break;
					    }
                        // After SkipKey the inner break leaves only the inner switch, so this
                        // continue resumes the read loop at the next key.
                        continue;
                    }
                }
            }
            return instance;
        }
        /// <summary>
        /// The field handling matches Deserialize. Reading is bounded by a varint length prefix,
        /// though, and the stream must support Position.
        /// </summary>
        public static WorldBossInfoRes DeserializeLengthDelimited(System.IO.Stream stream, WorldBossInfoRes instance)
        {
            if(instance.Bossinfo == null)
                instance.Bossinfo = new List<WorldBossInfo>();
            if(instance.Hurtranks == null)
                instance.Hurtranks = new List<WorldBossRankData>();
            if(instance.Buffids == null)
                instance.Buffids = new List<uint>();
            if(instance.Rewardids == null)
                instance.Rewardids = new List<uint>();
            // This makes limit absolute: the prefix value plus Position after the prefix. A prefix
            // of 10 read from offset 0 leaves Position 1 and gives a limit of 11.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                switch(t)
                {
                    // Because the loop ends only at the limit, a stream that runs out first is an
                    // error here, not the normal stop it is in Deserialize.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8: {
                        instance.State = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16: {
                        instance.Autofight = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 24: {
                        instance.Simplereport = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 32: {
                        instance.Currstarttime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40: {
                        instance.Nextresettime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48: {
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 58: {
                        instance.Bossinfo.Add(WorldBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 66: {
                        instance.Hurtranks.Add(WorldBossRankData.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 72: {
                        instance.Totalhurt = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 80: {
                        instance.Isdead = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 88: {
                        instance.Lastdeadtime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 96: {
                        instance.Buffids.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 104: {
                        instance.Nextstatetimelong = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 112: {
                        instance.Rewardids.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 120: {
                        instance.Hasgetreward = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    default: {
                        var key = ProtocolParser.ReadKey((byte)t, stream);
                        switch(key.Field)
					    {
					        case 0:
						        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					        case 16: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Nextstarttime = ProtocolParser.ReadUInt32(stream);
						        continue;
					        }
					        case 17: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Ranknum = ProtocolParser.ReadUInt32(stream);
						        continue;
					        }
					        case 18: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Cangetreward = ProtocolParser.ReadBool(stream);
						        continue;
					        }
					        default:
						        ProtocolParser.SkipKey(stream, key);
						        break;
					    }
                        continue;
                    }
                }
            }
            // This throws when the last value read crossed the boundary, for example a nested
            // message whose own length prefix reached past this message's end.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");            return instance;
        }
        /// <summary>
        /// Same as the length-delimited variant, except that the byte count comes from the caller.
        /// Any prefix must already be consumed, and length is counted from the current Position.
        /// </summary>
        public static WorldBossInfoRes DeserializeLength(System.IO.Stream stream, int length, WorldBossInfoRes instance)
        {
            if(instance.Bossinfo == null)
                instance.Bossinfo = new List<WorldBossInfo>();
            if(instance.Hurtranks == null)
                instance.Hurtranks = new List<WorldBossRankData>();
            if(instance.Buffids == null)
                instance.Buffids = new List<uint>();
            if(instance.Rewardids == null)
                instance.Rewardids = new List<uint>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                switch(t)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8: {
                        instance.State = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16: {
                        instance.Autofight = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 24: {
                        instance.Simplereport = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 32: {
                        instance.Currstarttime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40: {
                        instance.Nextresettime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48: {
                        instance.Rank = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 58: {
                        instance.Bossinfo.Add(WorldBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 66: {
                        instance.Hurtranks.Add(WorldBossRankData.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 72: {
                        instance.Totalhurt = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 80: {
                        instance.Isdead = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 88: {
                        instance.Lastdeadtime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 96: {
                        instance.Buffids.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 104: {
                        instance.Nextstatetimelong = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 112: {
                        instance.Rewardids.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 120: {
                        instance.Hasgetreward = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    default: {
                        var key = ProtocolParser.ReadKey((byte)t, stream);
                        switch(key.Field)
					    {
					        case 0:
						        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					        case 16: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Nextstarttime = ProtocolParser.ReadUInt32(stream);
						        continue;
					        }
					        case 17: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Ranknum = ProtocolParser.ReadUInt32(stream);
						        continue;
					        }
					        case 18: {
						        if (key.WireType != Wire.Varint) goto default;
						        instance.Cangetreward = ProtocolParser.ReadBool(stream);
						        continue;
					        }
					        default:
						        ProtocolParser.SkipKey(stream, key);
						        break;
					    }
                        continue;
                    }
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Takes a scratch MemoryStream from ProtocolParser.Stack for staging nested messages, and
        /// pushes it back after the last field.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, WorldBossInfoRes instance)
        {
            var msField = ProtocolParser.Stack.Pop();
            // Scalars are written every time, including 0 and false, so each of fields 1 to 6
            // appears exactly once in the output.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.State);
            stream.WriteByte(16);
            ProtocolParser.WriteBool(stream, instance.Autofight);
            stream.WriteByte(24);
            ProtocolParser.WriteBool(stream, instance.Simplereport);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Currstarttime);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Nextresettime);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.Rank);
            // A null list and an empty list both write nothing, and both decode back to an empty
            // list.
            if(instance.Bossinfo != null)
            {
                foreach(var i in instance.Bossinfo)
                {
                    stream.WriteByte(58);
                    // The scratch stream is cleared for each element so its Length covers only
                    // this item. The body is staged first because its varint length must go ahead
                    // of it in the output.
                    msField.SetLength(0);
                    WorldBossInfo.Serialize(msField, i);
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only length bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.Hurtranks != null)
            {
                foreach(var i in instance.Hurtranks)
                {
                    stream.WriteByte(66);
                    msField.SetLength(0);
                    WorldBossRankData.Serialize(msField, i);
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(msField.GetBuffer(), 0, (int)length);
                }
            }
            // Fields 9 to 11 are one-byte varint keys: 72 = 9 × 8, 80 = 10 × 8, 88 = 11 × 8.
            stream.WriteByte(72);
            ProtocolParser.WriteUInt32(stream, instance.Totalhurt);
            stream.WriteByte(80);
            ProtocolParser.WriteBool(stream, instance.Isdead);
            stream.WriteByte(88);
            ProtocolParser.WriteUInt32(stream, instance.Lastdeadtime);
            // Each id gets its own key 96 and varint, matching the decoder's case 96. An empty or
            // null list adds no bytes.
            if(instance.Buffids != null)
            {
                foreach(var i in instance.Buffids)
                {
                    stream.WriteByte(96);
                    ProtocolParser.WriteUInt32(stream, i);
                }
            }
            stream.WriteByte(104);
            ProtocolParser.WriteUInt32(stream, instance.Nextstatetimelong);
            // Same unpacked layout as Buffids, using key 112, which is 14 × 8.
            if(instance.Rewardids != null)
            {
                foreach(var i in instance.Rewardids)
                {
                    stream.WriteByte(112);
                    ProtocolParser.WriteUInt32(stream, i);
                }
            }
            stream.WriteByte(120);
            ProtocolParser.WriteBool(stream, instance.Hasgetreward);
            // Bytes 128 and 1 are the varint form of key 128, field 16 with wire type 0. The pairs
            // 136, 1 and 144, 1 encode fields 17 and 18 the same way, and the decoder reaches them
            // through ReadKey.
            stream.WriteByte(128);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.Nextstarttime);
            stream.WriteByte(136);
            stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.Ranknum);
            stream.WriteByte(144);
            stream.WriteByte(1);
            ProtocolParser.WriteBool(stream, instance.Cangetreward);
            // Returns the scratch stream to ProtocolParser.Stack.
            ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// Serializes into a fresh MemoryStream and copies the written bytes out with ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(WorldBossInfoRes instance)
        {
            using (var m = new System.IO.MemoryStream())
            {
                Serialize(m, instance);
                return m.ToArray();
            }
        }
        /// <summary>
        /// Builds the full byte array first because the varint length prefix has to be written
        /// before the body. This is the framing that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, WorldBossInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
