/*
 * Converts an auction unsell response, made of a result flag, a player id and a price, between the
 * protocol buffers wire format and an object. Reading either runs to the end of the stream or
 * stops at a length read from a varint header. Keys 8, 16 and 24 set Ret, PlayerId and Price;
 * other fields are skipped unless their field number is 0, which throws. Serialize writes all
 * three fields on every call, so a default instance still takes six bytes; SerializeToBytes and
 * SerializeLengthDelimited wrap it.
 */
using System.IO;
namespace Proto
{

    [global::System.Serializable]
    public class ITAuctionUnsellRes
    {

        /// <summary>
        /// A new instance has Ret false and both numbers 0, which are the values that remain when a
        /// key is missing from the input.
        /// </summary>
        public ITAuctionUnsellRes() {}
        
        /// <summary>
        /// Reads until the stream ends, so any trailing bytes after the message would be parsed as
        /// more fields.
        /// </summary>
        public static ITAuctionUnsellRes Deserialize(Stream stream)
        {
            var instance = new ITAuctionUnsellRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Expects base128 length header</summary>
        public static ITAuctionUnsellRes DeserializeLengthDelimited(Stream stream)
        {
            // Consumes the varint length header and then exactly that many bytes.
            var instance = new ITAuctionUnsellRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The stream must support Position, since the end of the message is found by comparing
        /// Position with a limit.
        /// </summary>
        public static ITAuctionUnsellRes DeserializeLength(Stream stream, int length)
        {
            var instance = new ITAuctionUnsellRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// A MemoryStream over the array lets the end-of-stream loop stop at the end of the array.
        /// </summary>
        public static ITAuctionUnsellRes Deserialize(byte[] buffer)
        {
            var instance = new ITAuctionUnsellRes();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields absent from the buffer keep whatever the instance already held.
        /// </summary>
        public static ITAuctionUnsellRes Deserialize(byte[] buffer, ITAuctionUnsellRes instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITAuctionUnsellRes Deserialize(Stream stream, ITAuctionUnsellRes instance)
        {
                while(true)
                {
                    var b = stream.ReadByte();
                    if (b == -1)
                        break;
                    // Keys are field << 3 | wire type: 8, 16 and 24 are fields 1, 2 and 3, all
                    // varints.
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
                        default:
                            // ReadKey gets the byte already read, so keys longer than one byte are
                            // decoded whole.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            var field = key.Field;
                            // A field number of 0 cannot occur in valid data, so parsing stops
                            // with an exception.
                            if (field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }

            return instance;
        }
        
        public static ITAuctionUnsellRes DeserializeLengthDelimited(Stream stream, ITAuctionUnsellRes instance)
        {
            // The header is decoded as an unsigned 32-bit varint.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ITAuctionUnsellRes DeserializeLength(Stream stream, int length, ITAuctionUnsellRes instance)
        {
            // Example: Position 20 and length 6 give a limit of 26. The loop ends at Position 26
            // and throws if a read leaves Position at 27 or beyond.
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
        
        
        public static void Serialize(Stream stream, ITAuctionUnsellRes instance)
        {
            // Borrows a pooled scratch stream and returns it at the end; the writes below go
            // straight to the target stream.
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                
            // Example: Ret true, PlayerId 5 and Price 300 give 8, 1, 16, 5, 24, and then 300 as
            // the two varint bytes 172, 2.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ret);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Price);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        public static byte[] SerializeToBytes(ITAuctionUnsellRes instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies out only the bytes that Serialize wrote.
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The length prefix counts only the body, not the prefix itself.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ITAuctionUnsellRes instance)
        {
            var data = SerializeToBytes(instance);
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

      
        /// <summary>
        /// Field 1, a bool written as a varint 0 or 1.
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
    }
}
