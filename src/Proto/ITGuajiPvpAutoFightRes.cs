/*
 * Maps an auto-fight result message to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers. The static Deserialize overloads end in one of two readers:
 * one reads tags until the stream ends, and the other stops at a byte limit. The length-delimited
 * overload reaches the bounded reader after reading a varint length prefix. Each reader matches
 * the one-byte tag (field number shifted left three bits, OR wire type) and falls back to a full
 * key decode plus skip for anything else. Serialize writes scalar fields unconditionally, and
 * writes nested messages through a pooled MemoryStream so their length can precede their bytes.
 */
namespace Proto
{
    [global::System.Serializable]
    public class ITGuajiPvpAutoFightRes
    {
        public ITGuajiPvpAutoFightRes() {}
        
        /// <summary>
        /// Reads the stream to its end, so the stream must hold only this message; when more data
        /// follows, the length-delimited form is needed.
        /// </summary>
        public static ITGuajiPvpAutoFightRes Deserialize(global::System.IO.Stream stream)
        {
            ITGuajiPvpAutoFightRes instance = new ITGuajiPvpAutoFightRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ITGuajiPvpAutoFightRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ITGuajiPvpAutoFightRes instance = new ITGuajiPvpAutoFightRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ITGuajiPvpAutoFightRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ITGuajiPvpAutoFightRes instance = new ITGuajiPvpAutoFightRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty array yields an instance with every property at its default, because the first
        /// ReadByte already returns -1.
        /// </summary>
        public static ITGuajiPvpAutoFightRes Deserialize(byte[] buffer)
        {
            ITGuajiPvpAutoFightRes instance = new ITGuajiPvpAutoFightRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills a caller-supplied instance, so properties absent from the buffer keep whatever
        /// values they already had.
        /// </summary>
        public static ITGuajiPvpAutoFightRes Deserialize(byte[] buffer, ITGuajiPvpAutoFightRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ITGuajiPvpAutoFightRes Deserialize(global::System.IO.Stream stream, ITGuajiPvpAutoFightRes instance)
        {
            while (true)
            {
                // End of stream is the normal stop here because a bare message carries no length
                // of its own.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                // Tags below 128 fit in one byte, so the known fields are matched directly; for
                // example 66 is 8<<3 | 2, field 8 as a length-delimited nested message.
                switch (keyByte)
                {
                    case 8: //PlayerId = 1<<3 | 0
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //StealItemId = 2<<3 | 0
                        instance.StealItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24: //StealCount = 3<<3 | 0
                        instance.StealCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Wire type 2: ReadString reads a varint byte count and then that many bytes
                    // as text.
                    case 42: //ReportId = 5<<3 | 2
                        instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48: //IsImmu = 6<<3 | 0
                        instance.IsImmu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56: //Result = 7<<3 | 0
                        instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // An existing Target is merged into rather than replaced, so its fields
                    // survive unless the new bytes overwrite them; two occurrences of field 8
                    // therefore merge into one object.
                    case 66://Target
                        if (instance.Target == null)
                        {
                            instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
                        }
                        continue;
                    // 74 is 9<<3 | 2; the same merge-in-place rule as Target applies.
                    case 74://Atkerbp
                        if (instance.Atkerbp == null)
                        {
                            instance.Atkerbp = BgFightInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BgFightInfo.DeserializeLengthDelimited(stream, instance.Atkerbp);
                        }
                        continue;
                    // 82 is 10<<3 | 2; the same merge-in-place rule applies.
                    case 82://Targetbp
                        if (instance.Targetbp == null)
                        {
                            instance.Targetbp = BgFightInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BgFightInfo.DeserializeLengthDelimited(stream, instance.Targetbp);
                        }
                        continue;
                }
                
                // Reached for multi-byte tags and unknown field numbers, field 4 included. These
                // are decoded fully and skipped by wire type, so extra fields in the input do not
                // stop parsing.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // A zero field number never appears in a valid message, so this signals the reader
                // has lost alignment with the data.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static ITGuajiPvpAutoFightRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpAutoFightRes instance)
        {
            // The prefix is a varint; a 20-byte body is preceded by the single byte 0x14.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ITGuajiPvpAutoFightRes DeserializeLength(global::System.IO.Stream stream, int length, ITGuajiPvpAutoFightRes instance)
        {
            // Requires a stream that reports Position. Starting at Position 10 with length 20
            // gives limit 30, and parsing must land exactly on 30.
            long limit = stream.Position + length;
            while (true)
            {
                // Overshooting means a field's content crossed the message boundary, which is
                // treated as corrupt input.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of bytes before the limit is an error,
                // because the prefix promised more.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
            
                switch (keyByte)
                {
                    case 8: //PlayerId = 1<<3 | 0
                        instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //StealItemId = 2<<3 | 0
                        instance.StealItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24: //StealCount = 3<<3 | 0
                        instance.StealCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42: //ReportId = 5<<3 | 2
                        instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48: //IsImmu = 6<<3 | 0
                        instance.IsImmu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 56: //Result = 7<<3 | 0
                        instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 66://Target
                        if (instance.Target == null)
                        {
                            instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
                        }
                        continue;
                    case 74://Atkerbp
                        if (instance.Atkerbp == null)
                        {
                            instance.Atkerbp = BgFightInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BgFightInfo.DeserializeLengthDelimited(stream, instance.Atkerbp);
                        }
                        continue;
                    case 82://Targetbp
                        if (instance.Targetbp == null)
                        {
                            instance.Targetbp = BgFightInfo.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            BgFightInfo.DeserializeLengthDelimited(stream, instance.Targetbp);
                        }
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
        
        public static void Serialize(global::System.IO.Stream stream, ITGuajiPvpAutoFightRes instance)
        {
            // Borrows a reusable MemoryStream from the parser's shared stack; it is pushed back at
            // the end so later calls can reuse it.
            var memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            //PlayerId = 1<<3 | 0
            stream.WriteByte(8);
            // Varint encoding: PlayerId 5 is written as 08 05, while 300 takes two bytes, AC 02.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            
            //StealItemId = 2<<3 | 0
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StealItemId);
            
            //StealCount = 3<<3 | 0
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StealCount);
            // A null ReportId is omitted entirely, and a reader then leaves the property null; an
            // empty string is still written, as 2A 00.
            if (instance.ReportId != null)
            {
                //ReportId = 5<<3 | 2
                stream.WriteByte(42);
                // Text is encoded as UTF-8 and written with its byte count as a varint prefix.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
            }
            
            //IsImmu = 6<<3 | 0
            stream.WriteByte(48);
            // Scalars are written even when zero or false, so every message carries these fields.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsImmu);
            
            //Result = 7<<3 | 0
            stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
            if (instance.Target != null)
            {
                //Target
                stream.WriteByte(66);
                // Clears whatever the previous nested message left in the shared buffer; without
                // this, old bytes would be counted and sent.
                memStream.SetLength(0);
                PlayerBaseInfo.Serialize(memStream, instance.Target);
                // The nested message is written to the buffer first because its length must
                // precede it on the wire.
                uint sizeTarget = (uint)memStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTarget);
                // GetBuffer exposes the whole backing array, which can be longer than the content,
                // so only sizeTarget bytes are copied.
                stream.Write(memStream.GetBuffer(), 0, (int)sizeTarget);
            }
            if (instance.Atkerbp != null)
            {
                //Atkerbp
                stream.WriteByte(74);
                memStream.SetLength(0);
                BgFightInfo.Serialize(memStream, instance.Atkerbp);
                uint sizeAtkerbp = (uint)memStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeAtkerbp);
                stream.Write(memStream.GetBuffer(), 0, (int)sizeAtkerbp);
            }
            if (instance.Targetbp != null)
            {
                //Targetbp
                stream.WriteByte(82);
                memStream.SetLength(0);
                BgFightInfo.Serialize(memStream, instance.Targetbp);
                uint sizeTargetbp = (uint)memStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTargetbp);
                stream.Write(memStream.GetBuffer(), 0, (int)sizeTargetbp);
            }
            // Pushed back only after the last nested field, since every nested write above reuses
            // this same buffer.
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
        }
        
        /// <summary>
        /// Uses a fresh MemoryStream, so ToArray returns an exact-length copy independent of the
        /// shared pool.
        /// </summary>
        public static byte[] SerializeToBytes(ITGuajiPvpAutoFightRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITGuajiPvpAutoFightRes instance)
        {
            // Serializes into a separate array first so the total length is known before the
            // prefix is written.
            byte[] bin = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bin.Length);
            stream.Write(bin, 0, bin.Length);
        }

        public ulong PlayerId { get; set; }

        public uint StealItemId { get; set; }

        public uint StealCount { get; set; }

        public string ReportId { get; set; }

        public bool IsImmu { get; set; }

        public uint Result { get; set; }

        /// <summary>
        /// Null means absent: Serialize skips it, and the readers create it only when tag 66
        /// arrives.
        /// </summary>
        public PlayerBaseInfo Target { get; set; }

        public BgFightInfo Atkerbp { get; set; }

        public BgFightInfo Targetbp { get; set; }

    }
    
}
