/*
 * Reads and writes a message of five protocol-buffer fields: a repeated list of Reward submessages
 * (field 1), a bool (2), a uint (3), a repeated uint list (4) and a uint (5). Every factory
 * overload creates an instance and hands it to one of three stream readers, which differ only in
 * where they stop: at end of stream, after a varint length prefix, or after a caller-given length.
 * Each reader dispatches on the single key byte, appends to the two lists and overwrites the
 * scalars. Serialize writes the fields in field-number order and borrows a scratch stream from
 * ProtocolParser.Stack so that each Reward can be length-prefixed.
 */
#pragma warning disable CS0612

namespace Proto
{
    [global::System.Serializable]
    public class ZhuanPanCommonRes
    {
        /// <summary>
        /// Leaves Rewards and Itemids null. The Deserialize overloads create them on demand, and
        /// Serialize skips them when they are null, so a fresh instance can be serialized as it is.
        /// </summary>
        public ZhuanPanCommonRes() {}

        public static ZhuanPanCommonRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ZhuanPanCommonRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length before the message body, in the layout that
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static ZhuanPanCommonRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ZhuanPanCommonRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, so no prefix is read. The stream must support
        /// Position.
        /// </summary>
        public static ZhuanPanCommonRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ZhuanPanCommonRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole buffer as one message with no length prefix and reads until the
        /// MemoryStream reports its end.
        /// </summary>
        public static ZhuanPanCommonRes Deserialize(byte[] buffer)
        {
            var instance = new ZhuanPanCommonRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance. Lists already present keep their entries and get the
        /// new ones appended, while scalar fields found in the buffer are overwritten.
        /// </summary>
        public static ZhuanPanCommonRes Deserialize(byte[] buffer, ZhuanPanCommonRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #region Members

        /// <summary>
        /// Field 1, wire type 2. Each Reward travels as its own length-prefixed submessage, and
        /// each repeat of the key appends one entry.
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
        

        /// <summary>
        /// Reads keys until ReadByte returns -1, so it consumes the rest of the stream. A field
        /// that is absent leaves its property at its current value, and a scalar key that appears
        /// twice keeps the last value read.
        /// </summary>
        public static ZhuanPanCommonRes Deserialize(global::System.IO.Stream stream, ZhuanPanCommonRes instance)
        {
            // The lists are created only when they are null, so that merging into an existing
            // instance appends to them rather than replacing them.
            if(instance.Rewards == null)
                instance.Rewards = new System.Collections.Generic.List<Reward>();
            if(instance.Itemids == null)
                instance.Itemids = new System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // Each case matches a whole single-byte key, (field << 3) | wire type. 10 is field
                // 1 with the length-delimited type, and 16, 24, 32 and 40 are fields 2 to 5 as
                // varints.
                switch (keyByte)
                {
                    case -1:
                        // End of stream is the normal finish here, because an unprefixed message
                        // carries no length.
                        return instance;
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
                        // Keys that fit none of the cases, including higher field numbers whose
                        // key spans several bytes, are decoded from this first byte plus the bytes
                        // that follow. They are then skipped by wire type, so unknown fields are
                        // dropped rather than kept.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protocol buffers, so reading it means
                        // the stream is misaligned.
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        public static ZhuanPanCommonRes DeserializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanCommonRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new System.Collections.Generic.List<Reward>();
            if(instance.Itemids == null)
                instance.Itemids = new System.Collections.Generic.List<uint>();
            // The prefix is counted from the position just after itself. For example, a prefix of
            // 5 read from position 0 leaves Position at 1, which gives a limit of 6.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, end of stream is an error, unlike in the unbounded
                // reader.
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

            // A field that straddles the limit leaves Position past it. For example, with a limit
            // of 6, a final varint that ends at 7 throws here.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static ZhuanPanCommonRes DeserializeLength(global::System.IO.Stream stream, int length, ZhuanPanCommonRes instance)
        {
            if(instance.Rewards == null)
                instance.Rewards = new System.Collections.Generic.List<Reward>();
            if(instance.Itemids == null)
                instance.Itemids = new System.Collections.Generic.List<uint>();
            // Position must be readable, so the stream has to be seekable. A length of 0 gives an
            // empty loop and leaves all fields untouched.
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
        /// Scalars are written even when they are zero or false, so every output carries fields 2,
        /// 3 and 5. For example, a Score of 300 is written as 40, 0xAC, 0x02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ZhuanPanCommonRes instance)
        {
            // The scratch stream is popped from ProtocolParser.Stack and pushed back at the end.
            // Each Reward is serialized into it first because its byte length must be written
            // before its bytes.
            var ms_Rewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.Rewards != null)
                foreach (var _item in instance.Rewards)
                {
                    stream.WriteByte((byte)10);
                    // Clearing the scratch stream for each item keeps one Reward's bytes from
                    // carrying over into the next.
                    ms_Rewards.SetLength(0);
                    Reward.Serialize(ms_Rewards, _item);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)ms_Rewards.Length);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only Length bytes are copied.
                    stream.Write(ms_Rewards.GetBuffer(), 0, (int)ms_Rewards.Length);
                }
            
        
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Super);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Itemid);
            // Each Itemids entry gets its own key byte 32, which is the form that case 32 in the
            // readers accepts.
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
        
        public static byte[] SerializeToBytes(ZhuanPanCommonRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies just the written bytes, not the MemoryStream's spare capacity.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ZhuanPanCommonRes instance)
        {
            // The whole message is built first because its length has to come before it.
            // DeserializeLengthDelimited reads the same layout back.
            byte[] data = ZhuanPanCommonRes.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
