/*
 * Maps a battle-player response to and from the protocol buffers wire format using the SilentOrbit
 * ProtocolParser helpers. It carries scalar ids and a flag, a repeated list of BattlePlayer
 * entries and an optional nested PlayerBaseInfo. Each deserialize path first makes sure Players is
 * a list, then matches one-byte tags and decodes and skips any other key. One path stops at end of
 * stream and the other at a byte limit set from a length prefix. Serialize writes each list
 * element as its own tagged, length-prefixed entry, building every nested message in a pooled
 * MemoryStream to learn its size first.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ITGuajiPvpGetBattlePlayerRes
    {
        public ITGuajiPvpGetBattlePlayerRes() {}
        
        /// <summary>
        /// Reads until end of stream, so the stream must contain this message alone.
        /// </summary>
        public static ITGuajiPvpGetBattlePlayerRes Deserialize(global::System.IO.Stream stream)
        {
            ITGuajiPvpGetBattlePlayerRes instance = new ITGuajiPvpGetBattlePlayerRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITGuajiPvpGetBattlePlayerRes instance = new ITGuajiPvpGetBattlePlayerRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITGuajiPvpGetBattlePlayerRes instance = new ITGuajiPvpGetBattlePlayerRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerRes Deserialize(byte[] buffer)
        {
            ITGuajiPvpGetBattlePlayerRes instance = new ITGuajiPvpGetBattlePlayerRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerRes Deserialize(byte[] buffer, ITGuajiPvpGetBattlePlayerRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerRes Deserialize(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerRes instance)
        {
            // Created before reading so tag 26 can append. A message with no players therefore
            // deserializes to an empty list, not null, and players already in a reused instance's
            // list are kept and appended to.
            if (instance.Players == null)
                instance.Players = new System.Collections.Generic.List<BattlePlayer>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                switch (keyByte)
                {
                    case 8: //BtlInfoId = 1<<3 | 0
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //IsImmu = 2<<3 | 0
                        instance.IsImmu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Each occurrence of tag 26 (3<<3 | 2) is one length-prefixed BattlePlayer, so
                    // three entries on the wire give three list items in wire order.
                    case 26: //Players = 3<<3 | 2
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    // 34 is 4<<3 | 2. An existing Target is filled in place, so repeated
                    // occurrences merge into one object.
                    case 34://Target
                        if (instance.Target == null)
                        {
                            instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
                        }
                        continue;
                    // 40 is 5<<3 | 0 and 48 is 6<<3 | 0, both plain varints where the last value
                    // read wins.
                    case 40: //UnloadTargetId = 5<<3 | 0
                        instance.UnloadTargetId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48: //UnloadTargetDist = 6<<3 | 0
                        instance.UnloadTargetDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                // Multi-byte or unknown tags are decoded and skipped by wire type, so the reader
                // tolerates added fields.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerRes instance)
        {
            // Ensures the list exists before the length is read, as the other entry points do.
            if (instance.Players == null)
                instance.Players = new System.Collections.Generic.List<BattlePlayer>();
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ITGuajiPvpGetBattlePlayerRes DeserializeLength(global::System.IO.Stream stream, int length, ITGuajiPvpGetBattlePlayerRes instance)
        {
            if (instance.Players == null)
                instance.Players = new System.Collections.Generic.List<BattlePlayer>();
            // The limit is absolute: Position 100 and length 40 mean parsing must stop exactly at
            // 140, and crossing it throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit contradicts the length prefix, so this
                // throws instead of returning a partial message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
            
                switch (keyByte)
                {
                    case 8: //BtlInfoId = 1<<3 | 0
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //IsImmu = 2<<3 | 0
                        instance.IsImmu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 26: //Players = 3<<3 | 2
                        instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                        continue;
                    case 34://Target
                        if (instance.Target == null)
                        {
                            instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
                        }
                        continue;
                    case 40: //UnloadTargetId = 5<<3 | 0
                        instance.UnloadTargetId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48: //UnloadTargetDist = 6<<3 | 0
                        instance.UnloadTargetDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerRes instance)
        {
            // One pooled buffer serves every nested message in turn, and each use starts by
            // clearing it.
            var memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            //BtlInfoId = 1<<3 | 0
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BtlInfoId);
            
            //IsImmu = 2<<3 | 0
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsImmu);
            // A null list and an empty list both write nothing, so a reader treats them the same
            // and produces an empty list.
            if (instance.Players != null)
            {
                // Elements are not packed: each gets tag 26, its varint size and its bytes, so a
                // 12-byte player becomes 1A 0C followed by those 12 bytes.
                foreach (BattlePlayer instancePlayers in instance.Players)
                {
                    //Players
                    stream.WriteByte(26);
                    // Without clearing, the previous element's bytes would be counted and sent
                    // again.
                    memStream.SetLength(0);
                    BattlePlayer.Serialize(memStream, instancePlayers);
                    uint size = (uint)memStream.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // Only size bytes are copied because GetBuffer returns the whole backing
                    // array, which may be larger than the content.
                    stream.Write(memStream.GetBuffer(), 0, (int)size);
                }
            }
            // Target is optional: it is omitted when null, so a reader leaves it null.
            if (instance.Target != null)
            {
                //Target
                stream.WriteByte(34);
                memStream.SetLength(0);
                PlayerBaseInfo.Serialize(memStream, instance.Target);
                uint sizeTarget = (uint)memStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTarget);
                stream.Write(memStream.GetBuffer(), 0, (int)sizeTarget);
            }
            
            //UnloadTargetId = 5<<3 | 0
            stream.WriteByte(40);
            // Written even when zero, so readers always receive these fields.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.UnloadTargetId);
            
            //UnloadTargetDist = 6<<3 | 0
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.UnloadTargetDist);
            // Returns the borrowed buffer to the shared stack for later Serialize calls.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
        }
        
        public static byte[] SerializeToBytes(ITGuajiPvpGetBattlePlayerRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerRes instance)
        {
            // The body is built first because its length must be written before it.
            byte[] bin = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bin.Length);
            stream.Write(bin, 0, bin.Length);
        }

        public ulong BtlInfoId { get; set; }

        public bool IsImmu { get; set; }

        /// <summary>
        /// The readers never leave this null, and Serialize tolerates null by writing no entries.
        /// </summary>
        public System.Collections.Generic.List<BattlePlayer> Players { get; set; }

        public PlayerBaseInfo Target { get; set; }

        public ulong UnloadTargetId { get; set; }

        public uint UnloadTargetDist { get; set; }

    }
    
}
