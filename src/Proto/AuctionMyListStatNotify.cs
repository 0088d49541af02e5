/*
 * Converts a notification carrying one unsigned number, Kind, between object form and protocol
 * buffer bytes, with Kind as varint field 1. Reading either consumes the stream to its end or, in
 * the length-bounded and length-prefixed forms, stops exactly at a byte limit and rejects input
 * that overruns it. Serialize always writes the key and value, and the byte-array and prefixed
 * writers build on it.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{
    [global::System.Serializable]
    public class AuctionMyListStatNotify
    {
        public AuctionMyListStatNotify() {}
        /// <summary>
        /// Treats everything up to the end of the stream as this message; an empty stream leaves
        /// Kind at 0.
        /// </summary>
        public static AuctionMyListStatNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new AuctionMyListStatNotify();
            Deserialize(stream, instance);
            return instance;
        }
    
        public static AuctionMyListStatNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            AuctionMyListStatNotify instance = new AuctionMyListStatNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, so the stream must support
        /// Position.
        /// </summary>
        public static AuctionMyListStatNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            AuctionMyListStatNotify instance = new AuctionMyListStatNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static AuctionMyListStatNotify Deserialize(byte[] buffer)
        {
            var instance = new AuctionMyListStatNotify();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites Kind only if field 1 appears in the buffer; otherwise the instance keeps its
        /// current value.
        /// </summary>
        public static AuctionMyListStatNotify Deserialize(byte[] buffer, AuctionMyListStatNotify instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static AuctionMyListStatNotify Deserialize(System.IO.Stream stream, AuctionMyListStatNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 with wire type 0; if the field occurs more than once, the
                // last value read wins.
                switch (keyByte)
                {
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Other keys, including multi-byte ones, are decoded and skipped by wire type, so
                // fields this class does not know are passed over.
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
        public static AuctionMyListStatNotify DeserializeLengthDelimited(System.IO.Stream stream, AuctionMyListStatNotify instance)
        {
            long len = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }

        public static AuctionMyListStatNotify DeserializeLength(System.IO.Stream stream, int length, AuctionMyListStatNotify instance)
        {
            // Example: Position 0 and length 2 give limit 2; the bytes 08 05 set Kind to 5 and end
            // exactly at 2.
            long limit = stream.Position + length;
            while (true)
            {
                // Overrunning the limit, as when a varint crosses the boundary, throws rather than
                // stopping quietly.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Unlike the unbounded loop, running out of stream before the limit is an error
                // here.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        /// Example: Kind 5 is written as 08 05, and Kind 0 still as 08 00, since the field is never
        /// omitted.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, AuctionMyListStatNotify instance)
        {
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(AuctionMyListStatNotify instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The prefix is the encoded length; for Kind 5 the output is 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, AuctionMyListStatNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Field 1 as a varint; values of 128 or more take more than one byte.
        /// </summary>
        public uint Kind { get; set; }
    
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021
