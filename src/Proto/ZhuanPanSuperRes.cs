/*
 * Carries the same five fields, field numbers and encodings as ZhuanPanCommonRes, so bytes written
 * by either class parse with the other. Field 1 is a list of Reward submessages, each one
 * length-prefixed. Field 2 is a bool, fields 3 and 5 are single uints, and field 4 is a list of
 * uints with one key per entry. The static factories create an instance and route it to a reader
 * that stops at end of stream, at a varint-prefixed limit or at a caller-given limit. Serialize
 * and its two wrappers produce the matching unprefixed or prefixed bytes.
 */
#pragma warning disable CS0612

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanSuperRes
    {
        /// <summary>
        /// No list is allocated here. Rewards and Itemids stay null until a reader creates them,
        /// and Serialize treats null lists as empty.
        /// </summary>
        public ZhuanPanSuperRes() {}

        public static ZhuanPanSuperRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ZhuanPanSuperRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static ZhuanPanSuperRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ZhuanPanSuperRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current Position. It fails if the stream ends first
        /// or if a field overruns the end.
        /// </summary>
        public static ZhuanPanSuperRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ZhuanPanSuperRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ZhuanPanSuperRes Deserialize(byte[] buffer)
        {
            var instance = new ZhuanPanSuperRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance. Entries are appended to the existing lists, and only the
        /// scalar fields present in the buffer change.
        /// </summary>
        public static ZhuanPanSuperRes Deserialize(byte[] buffer, ZhuanPanSuperRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #region Members

        /// <summary>
        /// Field 1, key byte 10. Each occurrence adds one Reward decoded from its own length
        /// prefix, so the order in the stream is kept.
        /// </summary>
        public System.Collections.Generic.List<Reward> Rewards { get; set; }

        // 桌面BOSS额外宝箱
        public bool Super { get; set; }

        /// <summary>
        ///  积分抽奖道具消耗的道具id
        /// </summary>
        public uint Itemid { get; set; }
        /// <summary>
        ///  底部轮播道具
        /// </summary>
        public System.Collections.Generic.List<uint> Itemids { get; set; }
        /// <summary>
        ///  剩余积分
        /// </summary>
        public uint Score { get; set; }
        #endregion
        

        public static ZhuanPanSuperRes Deserialize(global::System.IO.Stream stream, ZhuanPanSuperRes instance)
        {
            // Because the lists are created only when missing, a second call on the same instance
            // keeps the first call's entries.
            if(instance.Rewards == null)
                instance.Rewards = new System.Collections.Generic.List<Reward>();
            if(instance.Itemids == null)
                instance.Itemids = new System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // The cases compare the first byte against complete keys. 10 is (1 << 3) | 2 for
                // field 1, and 16, 24, 32 and 40 are fields 2 to 5 with varint type 0.
                switch (keyByte)
                {
                    case -1:
                        // Without a length bound the message runs to the end of the stream, so -1
                        // here means success.
                        return instance;
                    case 10:
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // A later key 16, 24 or 40 overwrites the value from an earlier one. Only
                        // keys 10 and 32 accumulate.
                        instance.Super = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Itemids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 40:
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Other keys, such as field numbers above 15 that need more than one key
                        // byte, are completed from the stream. Their values are then skipped by
                        // wire type, and nothing from them is stored.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        public static ZhuanPanSuperRes DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanSuperRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new System.Collections.Generic.List<Reward>();
            if(instance.Itemids == null)
                instance.Itemids = new System.Collections.Generic.List<uint>();
            // The varint prefix gives the body length counted from just after itself. For example,
            // a prefix of 4 read as one byte at position 2 leaves Position at 3, so the limit is
            // 7.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of stream before the limit means the data was cut short, so the
                // reader throws instead of returning.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Super = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Itemids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 40:
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Position passes the limit only when the last field's bytes crossed it. Stopping
            // exactly on the limit is the only accepted outcome.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static ZhuanPanSuperRes DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanSuperRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new System.Collections.Generic.List<Reward>();
            if(instance.Itemids == null)
                instance.Itemids = new System.Collections.Generic.List<uint>();
            // Uses the same bound as the prefixed reader, but from a caller-given length. The
            // stream must allow Position to be read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Super = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Itemids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 40:
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// Fields go out in field-number order, and fields 2, 3 and 5 are written even at their
        /// default values. For example, a Super of false becomes 16, 0, and an Itemid of 1 becomes
        /// 24, 1.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanSuperRes instance)
        {
            // A MemoryStream popped from ProtocolParser.Stack serves as scratch for every Reward
            // and is pushed back once all fields are written.
            var ms_Rewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Rewards != null)
                foreach (var _item in instance.Rewards)
                {
                    stream.WriteByte((byte)10);
                    // Truncating before each Reward makes the measured Length that item's size
                    // alone.
                    ms_Rewards.SetLength(0);
                    Reward.Serialize(ms_Rewards, _item);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)ms_Rewards.Length);
                    // Only the first Length bytes of GetBuffer's backing array are message data.
                    // The rest is spare capacity.
                    stream.Write(ms_Rewards.GetBuffer(), 0, (int)ms_Rewards.Length);
                }
            
        
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Super);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Itemid);
            // A null Itemids writes nothing. Each entry writes key 32 and its varint, matching
            // case 32 in the readers.
            if (instance.Itemids != null)
                foreach (var _item in instance.Itemids)
                {
                    stream.WriteByte(32);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)_item);
                }
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms_Rewards);
        }
        
        public static byte[] SerializeToBytes(ZhuanPanSuperRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns a copy sized to the data written.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanSuperRes instance)
        {
            // The length must come before the body, so the body is serialized in full first. The
            // prefix is a varint, so lengths up to 127 take one byte.
            byte[] data = ZhuanPanSuperRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
