/*
 * Converts an auction purchase response between object form and protocol buffer bytes, holding a
 * nested AuctionItem as length-delimited field 1 and the IsOncePriceSuc flag as varint field 2.
 * The nested item is parsed by handing the stream to AuctionItem's length-delimited reader. It is
 * written by encoding it into a scratch MemoryStream taken from and returned to
 * ProtocolParser.Stack, so its size can be written before its bytes. Reading either runs to the
 * end of the stream or stops at a byte limit, given directly or read as a varint prefix.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{
    [global::System.Serializable]
    public class AuctionBuyItemRes
    {
        public AuctionBuyItemRes() {}
        public static AuctionBuyItemRes Deserialize(System.IO.Stream stream)
        {
            var instance = new AuctionBuyItemRes();
            Deserialize(stream, instance);
            return instance;
        }
    
        public static AuctionBuyItemRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            AuctionBuyItemRes instance = new AuctionBuyItemRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static AuctionBuyItemRes DeserializeLength(System.IO.Stream stream, int length)
        {
            AuctionBuyItemRes instance = new AuctionBuyItemRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        /// <summary>
        /// Reads the whole buffer as one message; a buffer of zero bytes yields an instance with
        /// Item null and IsOncePriceSuc false.
        /// </summary>
        public static AuctionBuyItemRes Deserialize(byte[] buffer)
        {
            var instance = new AuctionBuyItemRes();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static AuctionBuyItemRes Deserialize(byte[] buffer, AuctionBuyItemRes instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static AuctionBuyItemRes Deserialize(System.IO.Stream stream, AuctionBuyItemRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (length-delimited); key 16 below is field
                    // 2 as a varint.
                    case 10:
                        // An existing Item is passed to AuctionItem's reader as the target instead
                        // of being replaced by a new object.
                        if(instance.Item == null)
                            instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
                        else
                            AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
                        continue;
                    case 16:
                        instance.IsOncePriceSuc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                // Bytes that are not one of the two single-byte keys are decoded as a full key,
                // and their field is skipped according to its wire type.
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
        public static AuctionBuyItemRes DeserializeLengthDelimited(System.IO.Stream stream, AuctionBuyItemRes instance)
        {
            long len = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }

        public static AuctionBuyItemRes DeserializeLength(System.IO.Stream stream, int length, AuctionBuyItemRes instance)
        {
            // Example: starting at Position 4 with length 12, fields are read until Position is
            // exactly 16; a nested item whose bytes run past 16 makes the check below throw.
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
                // A stream that ends before the limit means the declared length was larger than
                // the data present.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        // As in the unbounded loop, a present Item is filled in place and only a
                        // null one gets a new object.
                        if(instance.Item == null)
                            instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
                        else
                            AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
                        continue;
                    case 16:
                        instance.IsOncePriceSuc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        /// Pops a scratch stream for encoding the nested item and pushes it back at the end so
        /// later encodings can reuse it.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, AuctionBuyItemRes instance)
        {
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null Item is left out entirely, and readers then leave Item null; IsOncePriceSuc
            // below is written in every case.
            if(instance.Item != null)
            {
                stream.WriteByte(10);
                // Clearing the scratch stream drops bytes from any earlier use, so Length
                // afterwards counts only this item.
                msField.SetLength(0);
                AuctionItem.Serialize(msField, instance.Item);
                uint length = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the stream's backing array, which can be longer than the
                // written data, so only the first length bytes are copied.
                stream.Write(msField.GetBuffer(), 0, (int)length);
            }
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsOncePriceSuc);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// ToArray returns a trimmed copy of exactly the bytes Serialize wrote.
        /// </summary>
        public static byte[] SerializeToBytes(AuctionBuyItemRes instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// Encodes the whole message first to learn its size, then writes that size as a varint
        /// followed by the bytes, the layout DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, AuctionBuyItemRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Stays null unless field 1 was present in the input or the caller set it.
        /// </summary>
        public AuctionItem Item { get; set; }
        public bool IsOncePriceSuc { get; set; }
    
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021
