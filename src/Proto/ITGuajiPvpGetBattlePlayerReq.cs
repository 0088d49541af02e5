/*
 * Maps a two-field request, a player id and a battle info id, to and from the protocol buffers
 * wire format via the SilentOrbit ProtocolParser helpers. Every deserialize overload ends in
 * either an end-of-stream reader or a byte-limited reader. Both readers match the two one-byte
 * tags directly, then decode and skip any other key. Serialize always writes both fields, so a
 * request with both ids at zero still encodes as 08 00 10 00.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ITGuajiPvpGetBattlePlayerReq
    {
        public ITGuajiPvpGetBattlePlayerReq() {}
        
        /// <summary>
        /// Consumes the stream to its end; a stream holding further messages needs the
        /// length-delimited overload.
        /// </summary>
        public static ITGuajiPvpGetBattlePlayerReq Deserialize(global::System.IO.Stream stream)
        {
            ITGuajiPvpGetBattlePlayerReq instance = new ITGuajiPvpGetBattlePlayerReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITGuajiPvpGetBattlePlayerReq instance = new ITGuajiPvpGetBattlePlayerReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITGuajiPvpGetBattlePlayerReq instance = new ITGuajiPvpGetBattlePlayerReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerReq Deserialize(byte[] buffer)
        {
            ITGuajiPvpGetBattlePlayerReq instance = new ITGuajiPvpGetBattlePlayerReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reuses the passed instance, so an id missing from the buffer keeps whatever value the
        /// instance already had.
        /// </summary>
        public static ITGuajiPvpGetBattlePlayerReq Deserialize(byte[] buffer, ITGuajiPvpGetBattlePlayerReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerReq Deserialize(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                // Both fields are varints with one-byte tags: 8 is 1<<3 | 0 and 16 is 2<<3 | 0. If
                // a tag repeats, the last value read wins.
                switch (keyByte)
                {
                    case 8: //PlayerId = 1<<3 | 0
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //BtlInfoId = 2<<3 | 0
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // Any other tag is decoded in full and its value skipped according to its wire
                // type, so extra fields in the input are ignored.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static ITGuajiPvpGetBattlePlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerReq instance)
        {
            // The varint length prefix sets how many of the following bytes belong to this
            // message.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ITGuajiPvpGetBattlePlayerReq DeserializeLength(global::System.IO.Stream stream, int length, ITGuajiPvpGetBattlePlayerReq instance)
        {
            // With Position 0 and length 5 the limit is 5; the bytes 08 01 10 AC 02 end exactly
            // there, giving PlayerId 1 and BtlInfoId 300.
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
                // The prefix promised bytes that are not there, so end of stream is an error here
                // rather than a normal stop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
            
                switch (keyByte)
                {
                    case 8: //PlayerId = 1<<3 | 0
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //BtlInfoId = 2<<3 | 0
                        instance.BtlInfoId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerReq instance)
        {
            var memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            //PlayerId = 1<<3 | 0
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            
            //BtlInfoId = 2<<3 | 0
            stream.WriteByte(16);
            // 300 is written as AC 02: the low seven bits with the continuation bit set, then the
            // remaining bits.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BtlInfoId);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
        }
        
        public static byte[] SerializeToBytes(ITGuajiPvpGetBattlePlayerReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpGetBattlePlayerReq instance)
        {
            // Builds the body first so its exact length can be written as the varint prefix; a
            // 5-byte body gets the prefix 05.
            byte[] bin = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bin.Length);
            stream.Write(bin, 0, bin.Length);
        }

        public ulong PlayerId { get; set; }

        public ulong BtlInfoId { get; set; }

    }
    
}
