/*
 * Carries a list of Proto.Reward messages as repeated protocol buffer field 1, with each reward
 * encoded as a length-delimited nested message. Each Deserialize overload first makes sure Rewards
 * is a list. It then loops until end of stream, until a varint length prefix is used up, or until
 * a given length is reached, appending one Reward for each key byte 10 through
 * Reward.DeserializeLengthDelimited. Serialize writes each Reward into a scratch MemoryStream
 * borrowed from ProtocolParser.Stack, so that the reward's bytes can be preceded by their length,
 * and then returns the scratch stream.
 */
namespace Proto {
    [global::System.Serializable]
    public class WeixinGetRewardRes
    {
        public WeixinGetRewardRes() {}
        
        #region Static Serialization Methods
        // Deserialize
        public static Proto.WeixinGetRewardRes Deserialize(global::System.IO.Stream stream) {
            Proto.WeixinGetRewardRes instance = new Proto.WeixinGetRewardRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            Proto.WeixinGetRewardRes instance = new Proto.WeixinGetRewardRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length) {
            Proto.WeixinGetRewardRes instance = new Proto.WeixinGetRewardRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardRes Deserialize(byte[] buffer) {
            Proto.WeixinGetRewardRes instance = new Proto.WeixinGetRewardRes();
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance. Rewards are appended, so reusing an instance that already
        /// holds entries keeps them and adds the parsed ones after them.
        /// </summary>
        public static Proto.WeixinGetRewardRes Deserialize(byte[] buffer, Proto.WeixinGetRewardRes instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        public static Proto.WeixinGetRewardRes Deserialize(global::System.IO.Stream stream, Proto.WeixinGetRewardRes instance) {
            // After any deserialize call, Rewards is non-null even if no field 1 appears, so an
            // empty buffer gives an empty list.
            if (instance.Rewards == null)
                instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the normal stop for this unbounded form.
                if (keyByte == -1) { break; }
                SilentOrbit.ProtocolBuffers.Key key;
                switch (keyByte) {
                    // 10 is field 1 with the length-delimited wire type.
                    // Reward.DeserializeLengthDelimited reads the nested length and body itself,
                    // leaving the stream at the next key. Each occurrence adds one list entry, in
                    // stream order.
                    case 10:
                        instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                }
                // Bytes that are not 10 begin some other key, which ReadKey decodes in full before
                // it is skipped.
                key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field 0 is not a valid protobuf field number, so it means the stream is
                // misaligned or corrupt.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.WeixinGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.WeixinGetRewardRes instance) {
            if (instance.Rewards == null)
                instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
            // The outer length becomes an absolute end offset. Nested rewards are read inside it,
            // and if one runs past it the next check throws.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends the list. Passing it means a nested or skipped
                // value crossed the declared boundary.
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                // End of stream before the limit is an error, because the prefix promised more
                // bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key;
                switch (keyByte) {
                    case 10:
                        instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                }
                key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static Proto.WeixinGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.WeixinGetRewardRes instance) {
            if (instance.Rewards == null)
                instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
            // The caller gives the byte count. Zero leaves an empty or unchanged list, and a
            // negative count throws on the first check.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) { if (stream.Position == limit) { break; } else { throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit"); } }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key;
                switch (keyByte) {
                    case 10:
                        instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
                        continue;
                }
                key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        // Serialize
        public static void Serialize(global::System.IO.Stream stream, Proto.WeixinGetRewardRes instance) {
            // The borrowed scratch stream holds one reward's bytes at a time, and it is pushed
            // back to ProtocolParser.Stack at the end.
            global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null Rewards writes nothing, the same as an empty list, and both read back as an
            // empty list.
            if (instance.Rewards != null)
            {
                foreach (Proto.Reward i in instance.Rewards)
                {
                    stream.WriteByte((byte)10);
                    // Truncating the stream clears the previous reward's bytes, so each length
                    // prefix covers only the current reward.
                    ms.SetLength(0);
                    Proto.Reward.Serialize(ms, i);
                    // The length is known only after the reward has been serialized. For example,
                    // a reward that encodes to 3 bytes goes out as 0A 03 followed by those 3
                    // bytes.
                    uint msLen = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer exposes the backing array, which can be longer than the data, so
                    // only msLen bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        public static byte[] SerializeToBytes(Proto.WeixinGetRewardRes instance) {
            using(global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                // ToArray returns only the bytes written, excluding the stream's unused capacity.
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.WeixinGetRewardRes instance) {
            // The body is built in full first, because its length has to precede it as a varint.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        #region Implementation of WeixinGetRewardRes
        /// <summary>Field 1</summary>
        public global::System.Collections.Generic.List<Proto.Reward> Rewards { get; set; }
        #endregion
    }
}
