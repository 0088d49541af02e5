/*
 * Converts an auction sell response between the protocol buffers wire format and a plain object
 * with seven fields: six scalars plus an optional nested AuctionItem. The static Deserialize
 * overloads all lead into one of two loops. One reads until the stream ends; the other stops at a
 * byte limit set by a length header. Both overwrite only the fields whose keys appear and skip
 * unknown ones. Serialize writes every scalar with its key on each call and writes the nested item
 * only when it is set, first measuring the item in a scratch MemoryStream borrowed from the shared
 * ProtocolParser.Stack. SerializeToBytes and SerializeLengthDelimited wrap Serialize.
 */
using System.IO;
namespace Proto
{

    [global::System.Serializable]
    public class ITAuctionSellRes
    {

        /// <summary>
        /// Leaves every scalar at its default (false or 0) and Item null; Serialize still writes
        /// those zero scalars.
        /// </summary>
        public ITAuctionSellRes() {}
        
        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold exactly one message with
        /// nothing after it.
        /// </summary>
        public static ITAuctionSellRes Deserialize(Stream stream)
        {
            var instance = new ITAuctionSellRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Expects base128 length header</summary>
        public static ITAuctionSellRes DeserializeLengthDelimited(Stream stream)
        {
            // Creates a fresh instance and fills it from the length-prefixed body; any bytes after
            // that body are left unread in the stream.
            var instance = new ITAuctionSellRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, so the stream must support
        /// Position.
        /// </summary>
        public static ITAuctionSellRes DeserializeLength(Stream stream, int length)
        {
            var instance = new ITAuctionSellRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream so the whole array is parsed as one message.
        /// </summary>
        public static ITAuctionSellRes Deserialize(byte[] buffer)
        {
            var instance = new ITAuctionSellRes();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges the buffer into the given instance: fields absent from the buffer keep their
        /// current values.
        /// </summary>
        public static ITAuctionSellRes Deserialize(byte[] buffer, ITAuctionSellRes instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into instance until end of stream; a repeated key overwrites the earlier value,
        /// so the last occurrence wins.
        /// </summary>
        public static ITAuctionSellRes Deserialize(Stream stream, ITAuctionSellRes instance)
        {
                while(true)
                {
                    var b = stream.ReadByte();
                    if (b == -1)
                        break;
                    // Each case byte is a one-byte protocol buffers key, field number shifted left
                    // by three OR wire type: 8, 16, 24, 32, 40 and 48 are fields 1 to 6 as
                    // varints, and 58 = 7 << 3 | 2 is field 7, length-delimited.
                    switch (b)
                    {
                            case 8:
                                instance.Ret = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 16:
                                instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                instance.Price = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 32:
                                instance.BaowuId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 40:
                                instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 48:
                                instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 58:
                                // An existing Item is passed to AuctionItem's overload that takes
                                // an instance, instead of being replaced by a new one.
                                if(instance.Item == null)
                                    instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
                                else
                                    AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
                                continue;
                        default:
                            // Any other byte is treated as the start of a key that may span
                            // several bytes, so the byte already consumed is handed to ReadKey
                            // along with the stream.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            var field = key.Field;
                            // Field number 0 is never valid in protocol buffers, so reaching it
                            // means the reader is out of step with the data.
                            if (field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
							// Unknown fields are skipped according to their wire type, so messages
							// that carry extra fields still parse.
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }

            return instance;
        }
        
        public static ITAuctionSellRes DeserializeLengthDelimited(Stream stream, ITAuctionSellRes instance)
        {
            // Reads the varint length header; with a header of 5, the following five bytes form
            // the message body.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ITAuctionSellRes DeserializeLength(Stream stream, int length, ITAuctionSellRes instance)
        {
            // Example: at Position 10 with length 5 the limit is 15. Reading stops when Position
            // reaches 15, throws if a field read ran past it, and throws EndOfStreamException if
            // the stream ends first.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                    
                var b = stream.ReadByte();
                if (b == -1)
                    throw new EndOfStreamException();
                switch (b)
                {
                            case 8:
                                instance.Ret = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 16:
                                instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                instance.Price = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 32:
                                instance.BaowuId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 40:
                                instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 48:
                                instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 58:
                                if(instance.Item == null)
                                    instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
                                else
                                    AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
                                continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

        }

            return instance;
        }
        
        
        public static void Serialize(Stream stream, ITAuctionSellRes instance)
        {
            // Borrows a scratch MemoryStream from the shared stack and pushes it back at the end,
            // so other Serialize calls can reuse it.
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                
            // Scalars are written even when they hold defaults, so an all-default instance with no
            // Item still takes 12 bytes: six one-byte keys, each followed by a one-byte zero
            // value.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ret);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Price);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BaowuId);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemId);
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
            if(instance.Item != null)
            {
                stream.WriteByte(58);
                // Clears content left from earlier use of the pooled stream before the item is
                // written into it.
                ms.SetLength(0);
                AuctionItem.Serialize(ms, instance.Item);
                // The item is serialized first so its byte count can be written as the length
                // prefix ahead of the body.
                var msLength = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                // GetBuffer returns the underlying array, which can be longer than the data, so
                // only msLength bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)msLength);
            }


            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// ToArray copies only the written bytes, giving an array exactly the size of the message.
        /// </summary>
        public static byte[] SerializeToBytes(ITAuctionSellRes instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to a temporary array first, because the length prefix must come before the
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ITAuctionSellRes instance)
        {
            var data = SerializeToBytes(instance);
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

      
        /// <summary>
        /// Field 1, key byte 8, written as a varint 0 or 1.
        /// </summary>
        public bool Ret
        {
            get;
            set;
        }

        public ulong PlayerId
        {
            get;
            set;
        }

        /// <summary>
        /// 价格
        /// </summary>
        public uint Price
        {
            get;
            set;
        }

        public ulong BaowuId
        {
            get;
            set;
        }

        public uint ItemId
        {
            get;
            set;
        }

        public uint Count
        {
            get;
            set;
        }

        /// <summary>
        /// Field 7. When null, it is omitted on write; on read, it is created or merged only if key
        /// 58 appears.
        /// </summary>
        public AuctionItem Item
        {
            get;
            set;
        }
    }
}
