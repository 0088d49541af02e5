/*
 * Holds one cross-arena status message and converts it to and from the protocol buffer wire format
 * through the SilentOrbit ProtocolParser helpers. Decoding has three loops that share the same
 * field switch and differ only in where they stop: at end of stream, after a varint length prefix,
 * or after a length the caller gives. The convenience overloads create an instance or wrap a byte
 * array, then call one of those loops. Encoding goes through Serialize, with SerializeToBytes and
 * SerializeLengthDelimited built on it. Items in the three lists are nested messages, handed to
 * their own classes' DeserializeLengthDelimited and Serialize.
 */
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{
    /// <summary>
    /// Every property is a plain get/set over a private field. The three list properties stay null
    /// on a new instance until a Deserialize overload or the caller assigns them, and Serialize
    /// writes no items for a null list.
    /// </summary>
    [global::System.Serializable]
    public class CrossArenaInfoRes
    {
        public CrossArenaInfoRes() {}
        /// <summary>
        /// Reads every remaining byte of the stream as fields of this one message, so the stream
        /// must end exactly where the message ends; a stream with more data after the message needs
        /// the length-delimited or length overloads instead.
        /// </summary>
        public static CrossArenaInfoRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CrossArenaInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the body, as written by SerializeLengthDelimited, and
        /// stops after that many bytes.
        /// </summary>
        public static CrossArenaInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new CrossArenaInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For a caller that already knows the body size; no prefix is read from the stream.
        /// </summary>
        public static CrossArenaInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new CrossArenaInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream and reads it to its end, so the array must hold
        /// exactly one message body with no length prefix.
        /// </summary>
        public static CrossArenaInfoRes Deserialize(byte[] buffer)
        {
            var instance = new CrossArenaInfoRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges the array's fields into an existing instance: scalars found in the buffer
        /// overwrite current values, and list items are appended after those already present.
        /// </summary>
        public static CrossArenaInfoRes Deserialize(byte[] buffer, CrossArenaInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Each key byte is (field number &lt;&lt; 3) | wire type, so 8 is field 1 as a varint, 26
        /// is field 3 length-delimited ((3 &lt;&lt; 3) | 2) and 120 is field 15 as a varint. All
        /// fifteen known keys fit in one byte, which is why the switch can match the raw byte read
        /// from the stream.
        /// </summary>
        public static CrossArenaInfoRes Deserialize(global::System.IO.Stream stream, CrossArenaInfoRes instance)
        {
            // Lists are created only when null, so decoding into a reused instance keeps its old
            // items and adds new ones after them.
            if(instance.Enemies == null)
                instance.Enemies = new System.Collections.Generic.List<CrossArenaEnemyInfo>();
            
            if(instance.Boxes == null)
                instance.Boxes = new System.Collections.Generic.List<CrossArenaBoxStatus>();
            
            if(instance.FinalEnemies == null)
                instance.FinalEnemies = new System.Collections.Generic.List<CrossArenaFinalEnemyInfo>();
            
            // Fields may arrive in any order and may repeat; a scalar seen twice keeps the last
            // value read, and each occurrence of a list key adds one more item.
            while (true)
            {
                // End of stream is the normal exit here, so a message cut off between two fields
                // still looks complete; a cut inside a field's value is left to the ProtocolParser
                // read call.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch(keyByte)
                {
                    case 8:
                    {
                        // ReadUInt32 decodes a base-128 varint: for example the bytes 0xAC 0x02
                        // give 0x2C + (2 << 7) = 300.
                        instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Layer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        // Each enemy is a nested message;
                        // CrossArenaEnemyInfo.DeserializeLengthDelimited consumes its own varint
                        // length prefix and leaves the stream on the next key of this message.
                        instance.Enemies.Add(CrossArenaEnemyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 34:
                    {
                        instance.Boxes.Add(CrossArenaBoxStatus.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 40:
                    {
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.OpenStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 64:
                    {
                        instance.EndStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 74:
                    {
                        instance.FinalEnemies.Add(CrossArenaFinalEnemyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 80:
                    {
                        instance.FinalRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 88:
                    {
                        // Booleans travel as varints, so key 88 is field 11 with wire type 0.
                        instance.NextLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 96:
                    {
                        instance.FinishedLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 104:
                    {
                        instance.IsOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 112:
                    {
                        instance.ResidualCheerTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 120:
                    {
                        instance.RewardStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Any other byte lands here: an unknown field, a known field number with an
                    // unexpected wire type such as 10 (field 1, length-delimited), or the first
                    // byte of a key for field 16 or higher, which takes more than one byte.
                    default:
                    {
                        // ReadKey is handed the byte already consumed so it can finish decoding a
                        // multi-byte key and split out the field number and wire type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in the wire format, so a zero here means the
                        // reader has lost its place, and carrying on would misread everything
                        // after it.
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                        // SkipKey moves past the value according to its wire type, so a message
                        // carrying extra fields still decodes.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            

            return instance;
        }
        /// <summary>
        /// Same field switch as the stream-to-end reader, but bounded: the body length is read
        /// first and decoding stops once Position reaches the end of the body, so the stream must
        /// support Position.
        /// </summary>
        public static CrossArenaInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaInfoRes instance)
        {
            if(instance.Enemies == null)
                instance.Enemies = new System.Collections.Generic.List<CrossArenaEnemyInfo>();
            
            if(instance.Boxes == null)
                instance.Boxes = new System.Collections.Generic.List<CrossArenaBoxStatus>();
            
            if(instance.FinalEnemies == null)
                instance.FinalEnemies = new System.Collections.Generic.List<CrossArenaFinalEnemyInfo>();
            
            // The prefix is read before Position is taken, so the limit counts from the first body
            // byte: a prefix of 5 read at position 10 takes one byte, leaving Position 11 and a
            // limit of 16.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the prefix promised more bytes than
                // exist, which is an error here rather than a normal end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 8:
                    {
                        instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Layer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        instance.Enemies.Add(CrossArenaEnemyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 34:
                    {
                        instance.Boxes.Add(CrossArenaBoxStatus.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 40:
                    {
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.OpenStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 64:
                    {
                        instance.EndStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 74:
                    {
                        instance.FinalEnemies.Add(CrossArenaFinalEnemyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 80:
                    {
                        instance.FinalRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 88:
                    {
                        instance.NextLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 96:
                    {
                        instance.FinishedLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 104:
                    {
                        instance.IsOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 112:
                    {
                        instance.ResidualCheerTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 120:
                    {
                        instance.RewardStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            // The loop stops as soon as Position is at or past the limit, so a field whose value
            // crosses the declared end leaves Position beyond it and is reported here instead of
            // being accepted.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");    
            
            return instance;
        }
        
        /// <summary>
        /// Differs from DeserializeLengthDelimited only in taking the body length as an argument;
        /// the limit is measured from the current Position, so the stream must already sit on the
        /// first body byte.
        /// </summary>
        public static CrossArenaInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaInfoRes instance)
        {
            if(instance.Enemies == null)
                instance.Enemies = new System.Collections.Generic.List<CrossArenaEnemyInfo>();
            
            if(instance.Boxes == null)
                instance.Boxes = new System.Collections.Generic.List<CrossArenaBoxStatus>();
            
            if(instance.FinalEnemies == null)
                instance.FinalEnemies = new System.Collections.Generic.List<CrossArenaFinalEnemyInfo>();
            
            // With length 0 the loop never runs, and the instance comes back with only its lists
            // ensured.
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
                        instance.ResidualTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Layer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        instance.Enemies.Add(CrossArenaEnemyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 34:
                    {
                        instance.Boxes.Add(CrossArenaBoxStatus.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 40:
                    {
                        instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.OpenStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 64:
                    {
                        instance.EndStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 74:
                    {
                        instance.FinalEnemies.Add(CrossArenaFinalEnemyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 80:
                    {
                        instance.FinalRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 88:
                    {
                        instance.NextLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 96:
                    {
                        instance.FinishedLayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 104:
                    {
                        instance.IsOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 112:
                    {
                        instance.ResidualCheerTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 120:
                    {
                        instance.RewardStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        /// Writes every scalar field on every call, including zeros and false, and writes each list
        /// item as its own key, length and body, all in ascending field-number order.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CrossArenaInfoRes instance)
        {
            // The scratch MemoryStream is borrowed from the shared ProtocolParser.Stack pool and
            // pushed back at the end, so each Pop here needs its matching Push.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Key 8 and then the varint value: ResidualTimes 300 is written as 08 AC 02.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);
            
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Layer);
                if(instance.Enemies != null)
                {
                    foreach(var instanceEnemies in instance.Enemies)
                    {
                        stream.WriteByte(26);
                        // Cleared before each item so that its Length is exactly that item's
                        // encoded size.
                        msField.SetLength(0);
                        CrossArenaEnemyInfo.Serialize(msField, instanceEnemies);
                        // A nested message's size has to be written before its bytes, which is why
                        // the item is encoded into the scratch buffer first rather than straight
                        // into the output.
                        uint size = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer returns the whole backing array, which can be longer than the
                        // data, so only size bytes are copied.
                        stream.Write(msField.GetBuffer(), 0, (int)size);
                    }
                }
                if(instance.Boxes != null)
                {
                    foreach(var instanceBoxes in instance.Boxes)
                    {
                        stream.WriteByte(34);
                        msField.SetLength(0);
                        CrossArenaBoxStatus.Serialize(msField, instanceBoxes);
                        uint size = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(msField.GetBuffer(), 0, (int)size);
                    }
                }
            
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
            
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
            
            stream.WriteByte(56);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OpenStamp);
            
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EndStamp);
                // Final enemies go out after EndStamp (field 8) and before FinalRank (field 10),
                // keeping field 9 in number order.
                if(instance.FinalEnemies != null)
                {
                    foreach(var instanceFinalEnemies in instance.FinalEnemies)
                    {
                        stream.WriteByte(74);
                        msField.SetLength(0);
                        CrossArenaFinalEnemyInfo.Serialize(msField, instanceFinalEnemies);
                        uint size = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(msField.GetBuffer(), 0, (int)size);
                    }
                }
            
            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FinalRank);
            
            stream.WriteByte(88);
            // WriteBool writes the flag as a varint, the form ReadBool expects under key 88.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.NextLayer);
            
            stream.WriteByte(96);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FinishedLayer);
            
            stream.WriteByte(104);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsOpen);
            
            stream.WriteByte(112);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResidualCheerTimes);
            
            stream.WriteByte(120);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RewardStamp);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// Encodes into a fresh MemoryStream; ToArray copies only the written bytes, giving a body
        /// with no length prefix that Deserialize(byte[]) can read back.
        /// </summary>
        public static byte[] SerializeToBytes(CrossArenaInfoRes instance) 
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the body size as a varint and then the body, the framing
        /// DeserializeLengthDelimited expects; encoding to an array first is what makes the size
        /// known up front. A 20-byte body, for example, is written as 0x14 followed by the 20
        /// bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaInfoRes instance)
        {
            var data = CrossArenaInfoRes.SerializeToBytes(instance);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        /// <summary>
        ///剩余挑战次数
        /// </summary>
        
        private uint _ResidualTimes;
        
        public uint ResidualTimes
        {
            get { return _ResidualTimes; }
            set { _ResidualTimes = value; }
        }
    
        /// <summary>
        ///当前层数
        /// </summary>
        
        private uint _Layer;
        
        public uint Layer
        {
            get { return _Layer; }
            set { _Layer = value; }
        }
    
        /// <summary>
        ///敌人信息
        /// </summary>
        
        private System.Collections.Generic.List<CrossArenaEnemyInfo> _Enemies;
        
        /// <summary>
        /// Null until set or deserialized; any Deserialize overload replaces null with an empty
        /// list before reading.
        /// </summary>
        public System.Collections.Generic.List<CrossArenaEnemyInfo> Enemies
        {
            get { return _Enemies; }
            set { _Enemies = value; }
        }
    
        /// <summary>
        ///宝箱状态
        /// </summary>
        
        private System.Collections.Generic.List<CrossArenaBoxStatus> _Boxes;
        
        public System.Collections.Generic.List<CrossArenaBoxStatus> Boxes
        {
            get { return _Boxes; }
            set { _Boxes = value; }
        }
    
        /// <summary>
        ///积分
        /// </summary>
        
        private uint _Score;
        
        public uint Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
    
        /// <summary>
        ///跨服竞技场状态	1 报名中	2 匹配中	3 挑战中 4 报名未开启
        /// </summary>
        
        private uint _Status;
        
        /// <summary>
        /// Decoded as a plain uint with no check, so values outside the documented set are stored
        /// as received.
        /// </summary>
        public uint Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
    
        /// <summary>
        ///挑战开始时间
        /// </summary>
        
        private uint _OpenStamp;
        
        /// <summary>
        /// Read and written as a 32-bit unsigned varint, so the stored stamp cannot exceed
        /// 4294967295.
        /// </summary>
        public uint OpenStamp
        {
            get { return _OpenStamp; }
            set { _OpenStamp = value; }
        }
    
        /// <summary>
        ///挑战结束时间
        /// </summary>
        
        private uint _EndStamp;
        
        public uint EndStamp
        {
            get { return _EndStamp; }
            set { _EndStamp = value; }
        }
    
        /// <summary>
        ///最终对手
        /// </summary>
        
        private System.Collections.Generic.List<CrossArenaFinalEnemyInfo> _FinalEnemies;
        
        /// <summary>
        /// Same null handling as Enemies: null writes no items, and decoding creates the list
        /// first.
        /// </summary>
        public System.Collections.Generic.List<CrossArenaFinalEnemyInfo> FinalEnemies
        {
            get { return _FinalEnemies; }
            set { _FinalEnemies = value; }
        }
    
        /// <summary>
        ///最终排名
        /// </summary>
        
        private uint _FinalRank;
        
        public uint FinalRank
        {
            get { return _FinalRank; }
            set { _FinalRank = value; }
        }
    
        /// <summary>
        ///是否可以进入下一层 指挑战完这层后是否可以发下一层敌人
        /// </summary>
        
        private bool _NextLayer;
        
        /// <summary>
        /// Written on every Serialize even when false, as key 88 followed by one varint byte.
        /// </summary>
        public bool NextLayer
        {
            get { return _NextLayer; }
            set { _NextLayer = value; }
        }
    
        /// <summary>
        ///当前完成层数
        /// </summary>
        
        private uint _FinishedLayer;
        
        public uint FinishedLayer
        {
            get { return _FinishedLayer; }
            set { _FinishedLayer = value; }
        }
    
        /// <summary>
        ///赛事是否开启
        /// </summary>
        
        private bool _IsOpen;
        
        public bool IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
    
        /// <summary>
        ///剩余助威次数
        /// </summary>
        
        private uint _ResidualCheerTimes;
        
        public uint ResidualCheerTimes
        {
            get { return _ResidualCheerTimes; }
            set { _ResidualCheerTimes = value; }
        }
    
        /// <summary>
        ///跨服竞技场奖励下发时间戳
        /// </summary>
        
        private uint _RewardStamp;
        
        /// <summary>
        /// Field 15, the last known field number whose key still fits in a single byte.
        /// </summary>
        public uint RewardStamp
        {
            get { return _RewardStamp; }
            set { _RewardStamp = value; }
        }
    
    }
    
}
