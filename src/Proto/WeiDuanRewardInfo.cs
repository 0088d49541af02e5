/*
 * Holds a list of reward entries and converts it to and from the protocol buffer wire format with
 * the SilentOrbit ProtocolParser helpers. The outer message has one repeated field, number 1, and
 * each entry is a nested EachReward message with two varint numbers and a flag. Decoding comes in
 * three forms that differ only in where they stop: at end of stream, after a varint length prefix,
 * or after a length the caller gives. The outer class hands each entry to
 * EachReward.DeserializeLengthDelimited. Encoding writes each entry after its key byte and size,
 * using a pooled scratch stream to learn that size first.
 */
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{
    /// <summary>
    /// RewardInfo is null on a new instance until a Deserialize overload creates it or the caller
    /// assigns it.
    /// </summary>
    [global::System.Serializable]
    public class WeiDuanRewardInfo
    {
        public WeiDuanRewardInfo() {}
        /// <summary>
        /// Treats all remaining bytes of the stream as this one message.
        /// </summary>
        public static WeiDuanRewardInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new WeiDuanRewardInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint body length first, as written by SerializeLengthDelimited.
        /// </summary>
        public static WeiDuanRewardInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new WeiDuanRewardInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The body length comes from the caller; nothing is read as a prefix.
        /// </summary>
        public static WeiDuanRewardInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new WeiDuanRewardInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static WeiDuanRewardInfo Deserialize(byte[] buffer)
        {
            var instance = new WeiDuanRewardInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance: decoded entries are appended after any already in
        /// RewardInfo.
        /// </summary>
        public static WeiDuanRewardInfo Deserialize(byte[] buffer, WeiDuanRewardInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key byte 10 is field 1 with wire type 2 ((1 &lt;&lt; 3) | 2), the only key this message
        /// knows; any other field is skipped, and reading ends normally when ReadByte returns -1.
        /// </summary>
        public static WeiDuanRewardInfo Deserialize(global::System.IO.Stream stream, WeiDuanRewardInfo instance)
        {
            // Created only when null, so reusing an instance accumulates entries across calls.
            if(instance.RewardInfo == null)
                instance.RewardInfo = new System.Collections.Generic.List<WeiDuanRewardInfo.EachReward>();
            
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch(keyByte)
                {
                    case 10:
                    {
                        // EachReward.DeserializeLengthDelimited reads the entry's own size prefix
                        // and stops at its end, leaving the stream on the next key of this
                        // message.
                        instance.RewardInfo.Add(WeiDuanRewardInfo.EachReward.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    // A key byte of 8, field 1 as a varint, also lands here and is skipped, since
                    // only the length-delimited form is handled.
                    default:
                    {
                        // ReadKey finishes decoding a key whose first byte is already consumed;
                        // field number 0 cannot occur in valid data and is treated as corruption.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                        // SkipKey moves past the value according to its wire type, so unknown
                        // fields do not throw the loop off.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        /// <summary>
        /// Bounded form of the reader: the varint prefix gives the body size, the limit is measured
        /// from the Position right after that prefix, and the stream must support Position.
        /// </summary>
        public static WeiDuanRewardInfo DeserializeLengthDelimited(global::System.IO.Stream stream, WeiDuanRewardInfo instance)
        {
            if(instance.RewardInfo == null)
                instance.RewardInfo = new System.Collections.Generic.List<WeiDuanRewardInfo.EachReward>();
            
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of stream before the limit means the data is shorter than its
                // prefix claimed.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 10:
                    {
                        instance.RewardInfo.Add(WeiDuanRewardInfo.EachReward.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            // Position past the limit means the last value ran beyond the declared end of the
            // body.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");    
            
            return instance;
        }
        
        /// <summary>
        /// The limit is the current Position plus length, so the stream must already sit on the
        /// first body byte; a length of 0 returns at once with RewardInfo ensured.
        /// </summary>
        public static WeiDuanRewardInfo DeserializeLength(global::System.IO.Stream stream, int length, WeiDuanRewardInfo instance)
        {
            if(instance.RewardInfo == null)
                instance.RewardInfo = new System.Collections.Generic.List<WeiDuanRewardInfo.EachReward>();
            
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 10:
                    {
                        instance.RewardInfo.Add(WeiDuanRewardInfo.EachReward.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");    
            
            return instance;
        }
        /// <summary>
        /// Writes nothing for a null or empty RewardInfo, so such an instance encodes to zero
        /// bytes, which Deserialize(byte[]) reads back as an empty list.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, WeiDuanRewardInfo instance)
        {
            // The scratch stream is borrowed from the shared ProtocolParser.Stack pool and pushed
            // back at the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
                if(instance.RewardInfo != null)
                {
                    foreach(var instanceRewardInfo in instance.RewardInfo)
                    {
                        stream.WriteByte(10);
                        // Cleared before each entry so that msField.Length is exactly that entry's
                        // encoded size.
                        msField.SetLength(0);
                        WeiDuanRewardInfo.EachReward.Serialize(msField, instanceRewardInfo);
                        uint size = (uint)msField.Length;
                        // For example, an entry with Kind 1, Have true and Qqtype 2 encodes to 08
                        // 01 10 01 18 02, which is six bytes, so the output gets 0A 06 and then
                        // those bytes.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer exposes the backing array, which may be longer than the data,
                        // so only size bytes are copied.
                        stream.Write(msField.GetBuffer(), 0, (int)size);
                    }
                }
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// ToArray returns only the written bytes: the body without any length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(WeiDuanRewardInfo instance) 
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Prefixes the body with its varint size, the framing DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, WeiDuanRewardInfo instance)
        {
            var data = WeiDuanRewardInfo.SerializeToBytes(instance);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    /// <summary>
    /// Null until set or deserialized; the Deserialize overloads replace null with an empty list
    /// before reading.
    /// </summary>
    private System.Collections.Generic.List<WeiDuanRewardInfo.EachReward> _RewardInfo;
        
        /// <summary>
        ///返回的已领取奖励相关信息
        /// </summary>
        
        public System.Collections.Generic.List<WeiDuanRewardInfo.EachReward> RewardInfo
        {
            get { return _RewardInfo; }
            set { _RewardInfo = value; }
        }
        /// <summary>
        /// Nested entry message with Kind as field 1, Have as field 2 and Qqtype as field 3, all
        /// encoded as varints; it offers the same set of Deserialize and Serialize entry points as
        /// the outer class.
        /// </summary>
        [global::System.Serializable]
        public class EachReward
        {
            public EachReward() {}
            public static EachReward Deserialize(global::System.IO.Stream stream)
            {
                var instance = new EachReward();
                Deserialize(stream, instance);
                return instance;
            }
            
            public static EachReward DeserializeLengthDelimited(global::System.IO.Stream stream)
            {
                var instance = new EachReward();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static EachReward DeserializeLength(global::System.IO.Stream stream, int length)
            {
                var instance = new EachReward();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static EachReward Deserialize(byte[] buffer)
            {
                var instance = new EachReward();
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            public static EachReward Deserialize(byte[] buffer, EachReward instance)
            {
                using(var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            /// <summary>
            /// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. A field seen twice keeps
            /// its last value, and with no lists there is nothing to create first.
            /// </summary>
            public static EachReward Deserialize(global::System.IO.Stream stream, EachReward instance)
            {
                while (true)
                {
                    // End of stream ends the entry normally, so this overload only suits a stream
                    // holding exactly one entry.
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;
                    
                    switch(keyByte)
                    {
                        case 8:
                        {
                            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        case 16:
                        {
                            instance.Have = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        case 24:
                        {
                            instance.Qqtype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    }
                }
                
                
                return instance;
            }
            /// <summary>
            /// This is the form the outer reader calls for each entry: the varint prefix bounds the
            /// entry, so reading stops where the next outer key begins.
            /// </summary>
            public static EachReward DeserializeLengthDelimited(global::System.IO.Stream stream, EachReward instance)
            {
                long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                // Example: a prefix of 6 read at position 20 takes one byte, so Position is 21 and
                // the limit is 27.
                limit += stream.Position;
                while (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new global::System.IO.EndOfStreamException();
                    
                    switch(keyByte)
                    {
                        case 8:
                        {
                            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        case 16:
                        {
                            instance.Have = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        case 24:
                        {
                            instance.Qqtype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    }
                }
                
                // Reports a value that ran past the entry's declared end instead of letting it
                // consume bytes of the outer message.
                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");    
                
                return instance;
            }
            
            /// <summary>
            /// The caller supplies the entry length, and the limit counts from the current
            /// Position.
            /// </summary>
            public static EachReward DeserializeLength(global::System.IO.Stream stream, int length, EachReward instance)
            {
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new global::System.IO.EndOfStreamException();
                    
                    switch(keyByte)
                    {
                        case 8:
                        {
                            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        case 16:
                        {
                            instance.Have = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        case 24:
                        {
                            instance.Qqtype = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                        default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if(key.Field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    }
                }
                
                if(stream.Position != limit)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");    
                
                return instance;
            }
            /// <summary>
            /// Writes all three fields every time, even when Kind is 0 or Have is false, so each
            /// entry encodes to at least six bytes: three keys and three varints.
            /// </summary>
            public static void Serialize(global::System.IO.Stream stream, WeiDuanRewardInfo.EachReward instance)
            {
                var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                
                    // Key 8 and then Kind as a varint: Kind 300 gives 08 AC 02.
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Have);
            
                    stream.WriteByte(24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Qqtype);
                
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            }
            /// <summary>
            /// ToArray copies just the bytes written to the fresh stream.
            /// </summary>
            public static byte[] SerializeToBytes(WeiDuanRewardInfo.EachReward instance) 
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            /// <summary>
            /// Writes the entry size as a varint and then the entry, matching
            /// DeserializeLengthDelimited.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, WeiDuanRewardInfo.EachReward instance)
            {
                var data = WeiDuanRewardInfo.EachReward.SerializeToBytes(instance);
                
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                stream.Write(data, 0, data.Length);
            }
        
            /// <summary>
            ///已领取奖励序号
            /// </summary>
            
        private uint _Kind;
            
            /// <summary>
            /// Stored as received; the only limit is the 32-bit unsigned varint decode.
            /// </summary>
            public uint Kind
            {
                get { return _Kind; }
                set { _Kind = value; }
            }
        
            /// <summary>
            ///是否已领取
            /// </summary>
            
        private bool _Have;
            
            /// <summary>
            /// Travels as field 2 under key 16, encoded by WriteBool and decoded by ReadBool.
            /// </summary>
            public bool Have
            {
                get { return _Have; }
                set { _Have = value; }
            }
        
            /// <summary>
            ///对应的应用宝礼包
            /// </summary>
            
        private uint _Qqtype;
            
            /// <summary>
            /// Field 3 under key 24, read and written as a 32-bit unsigned varint.
            /// </summary>
            public uint Qqtype
            {
                get { return _Qqtype; }
                set { _Qqtype = value; }
            }
        
        }
    
    }
    
}
