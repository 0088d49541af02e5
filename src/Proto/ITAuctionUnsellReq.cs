/*
 * Converts an auction unsell request, made of a player id and an auction id, between the protocol
 * buffers wire format and an object. The Deserialize overloads read either to the end of the
 * stream or up to a length taken from a varint header. They set PlayerId for key 8 and AuctionId
 * for key 16 and skip other fields. Serialize always writes both fields as varints, so even an
 * all-zero request produces four bytes; SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System.IO;
namespace Proto
{

    [global::System.Serializable]
    public class ITAuctionUnsellReq
    {

        public ITAuctionUnsellReq() {}
        
        /// <summary>
        /// The stream must end right after the message, since reading stops only at the end of the
        /// stream.
        /// </summary>
        public static ITAuctionUnsellReq Deserialize(Stream stream)
        {
            var instance = new ITAuctionUnsellReq();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Expects base128 length header</summary>
        public static ITAuctionUnsellReq DeserializeLengthDelimited(Stream stream)
        {
            // Expects the varint length header at the current position and reads only that many
            // bytes after it.
            var instance = new ITAuctionUnsellReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ITAuctionUnsellReq DeserializeLength(Stream stream, int length)
        {
            var instance = new ITAuctionUnsellReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses the whole array as one message into a new instance.
        /// </summary>
        public static ITAuctionUnsellReq Deserialize(byte[] buffer)
        {
            var instance = new ITAuctionUnsellReq();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance: a field missing from the buffer keeps its current
        /// value.
        /// </summary>
        public static ITAuctionUnsellReq Deserialize(byte[] buffer, ITAuctionUnsellReq instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ITAuctionUnsellReq Deserialize(Stream stream, ITAuctionUnsellReq instance)
        {
                while(true)
                {
                    var b = stream.ReadByte();
                    if (b == -1)
                        break;
                    // 8 is field 1 and 16 is field 2, both with the varint wire type (field << 3 |
                    // 0).
                    switch (b)
                    {
                            case 8:
                                instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 16:
                                instance.AuctionId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                        default:
                            // Multi-byte keys and keys with other wire types land here; the byte
                            // already consumed is passed in so ReadKey can finish decoding the
                            // key.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            var field = key.Field;
                            if (field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
							// Skipping by wire type lets messages that carry extra fields still be
							// read.
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }

            return instance;
        }
        
        public static ITAuctionUnsellReq DeserializeLengthDelimited(Stream stream, ITAuctionUnsellReq instance)
        {
            // The length is read as an unsigned varint and converted to int for DeserializeLength.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static ITAuctionUnsellReq DeserializeLength(Stream stream, int length, ITAuctionUnsellReq instance)
        {
            // The body ends at limit: reaching it exactly ends the loop, overshooting it throws,
            // and reaching the end of the stream before it throws EndOfStreamException.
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
                                instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 16:
                                instance.AuctionId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        
        public static void Serialize(Stream stream, ITAuctionUnsellReq instance)
        {
            // Takes a scratch stream from the shared pool and pushes it back after writing, which
            // keeps the pool's count unchanged.
            var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
                
            // Example: PlayerId 1 and AuctionId 2 produce the bytes 8, 1, 16, 2.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.AuctionId);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
        }
        
        
        /// <summary>
        /// ToArray returns just the written bytes, not the stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(ITAuctionUnsellReq instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// With PlayerId 1 and AuctionId 2 the body is four bytes, so this writes 4 and then the
        /// body, five bytes in all.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ITAuctionUnsellReq instance)
        {
            var data = SerializeToBytes(instance);
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

      
        /// <summary>
        /// Field 1, a varint; a value of 0 is written too, as a single zero byte.
        /// </summary>
        public ulong PlayerId
        {
            get;
            set;
        }

        /// <summary>
        /// auction's id
        /// </summary>
        public ulong AuctionId
        {
            get;
            set;
        }
    }
}
