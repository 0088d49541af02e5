/*
 * Converts an auction purchase request between its object form and protocol buffer bytes, with Id
 * as varint field 1, IsAutoBuy as varint field 2 and PriceSetting as varint field 3. The
 * Deserialize overloads lead to one of two loops. Deserialize(stream, instance) reads until the
 * stream ends. DeserializeLength stops at an exact byte limit, and DeserializeLengthDelimited
 * first reads that limit as a varint prefix. Serialize writes all three fields in field order, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{
    [global::System.Serializable]
    public class AuctionBuyItemReq
    {
        public AuctionBuyItemReq() {}
        /// <summary>
        /// Consumes the stream through to its end, so the stream must hold this one message and
        /// nothing after it.
        /// </summary>
        public static AuctionBuyItemReq Deserialize(System.IO.Stream stream)
        {
            var instance = new AuctionBuyItemReq();
            Deserialize(stream, instance);
            return instance;
        }
    
        /// <summary>
        /// Expects a varint byte count before the message body and leaves the stream just past that
        /// body, so several messages can be read from one stream in turn.
        /// </summary>
        public static AuctionBuyItemReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            AuctionBuyItemReq instance = new AuctionBuyItemReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static AuctionBuyItemReq DeserializeLength(System.IO.Stream stream, int length)
        {
            AuctionBuyItemReq instance = new AuctionBuyItemReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static AuctionBuyItemReq Deserialize(byte[] buffer)
        {
            var instance = new AuctionBuyItemReq();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields missing from the buffer keep their prior values, and
        /// fields present overwrite them.
        /// </summary>
        public static AuctionBuyItemReq Deserialize(byte[] buffer, AuctionBuyItemReq instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static AuctionBuyItemReq Deserialize(System.IO.Stream stream, AuctionBuyItemReq instance)
        {
            while (true)
            {
                // ReadByte returning -1 means the stream ended cleanly between fields, which is
                // the normal end of the message in this unbounded form.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each known key fits in one byte because a protobuf key is the field number
                // shifted left three bits plus the wire type, so 8, 16 and 24 are fields 1, 2 and
                // 3 with wire type 0 (varint).
                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsAutoBuy = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.PriceSetting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Any other byte starts a key that may span several bytes; ReadKey decodes the
                // full key so an unknown field, or a known field sent with another wire type, is
                // skipped instead of misread.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                switch(key.Field)
                {
                    // Field number 0 is never valid in protobuf, so it signals corrupt or
                    // misaligned input.
                    case 0:
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static AuctionBuyItemReq DeserializeLengthDelimited(System.IO.Stream stream, AuctionBuyItemReq instance)
        {
            long len = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }

        public static AuctionBuyItemReq DeserializeLength(System.IO.Stream stream, int length, AuctionBuyItemReq instance)
        {
            // Relies on a stream that reports Position. Example: at Position 10 with length 5 the
            // limit is 15, and reading stops once Position is exactly 15.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing past the limit means the last field ran over the declared length, so
                    // the input is rejected rather than read partly into whatever follows.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a length-bounded message an early end of stream is an error, unlike the
                // unbounded loop, which treats it as the normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsAutoBuy = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.PriceSetting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                switch(key.Field)
                {
                    case 0:
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Fields are written unconditionally, so zero and false still appear. Example: Id 300,
        /// IsAutoBuy true and PriceSetting 0 encode as 08 AC 02 10 01 18 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, AuctionBuyItemReq instance)
        {
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsAutoBuy);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PriceSetting);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// ToArray copies only the bytes written, so the result is exactly the encoded message.
        /// </summary>
        public static byte[] SerializeToBytes(AuctionBuyItemReq instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The body is encoded into a separate buffer first because its length has to be written as
        /// a varint before the body itself.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, AuctionBuyItemReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Field 1 as a varint; values near the top of the ulong range take up to ten bytes.
        /// </summary>
        public ulong Id { get; set; }
        public bool IsAutoBuy { get; set; }
        public uint PriceSetting { get; set; }
    
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021
