/*
 * Converts a response holding a list of AuctionItem values between object form and protocol buffer
 * bytes, storing each item as a separate occurrence of length-delimited field 1. Every
 * deserializing path first ensures Items is a list, then appends one item per field-1 record,
 * reading either to the end of the stream or to an exact byte limit. Serialize encodes each item
 * into a scratch stream from ProtocolParser.Stack to learn its length, then writes the key, length
 * and bytes. It returns the scratch stream afterwards.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{
    [global::System.Serializable]
    public class AuctionMyOrderRes
    {
        public AuctionMyOrderRes() {}
        public static AuctionMyOrderRes Deserialize(System.IO.Stream stream)
        {
            var instance = new AuctionMyOrderRes();
            Deserialize(stream, instance);
            return instance;
        }
    
        public static AuctionMyOrderRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            AuctionMyOrderRes instance = new AuctionMyOrderRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static AuctionMyOrderRes DeserializeLength(System.IO.Stream stream, int length)
        {
            AuctionMyOrderRes instance = new AuctionMyOrderRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        /// <summary>
        /// Reading a buffer always produces a non-null Items list, empty when the buffer has no
        /// field-1 records.
        /// </summary>
        public static AuctionMyOrderRes Deserialize(byte[] buffer)
        {
            var instance = new AuctionMyOrderRes();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Items already in the instance's list are kept and new ones are appended after them, so
        /// reusing one instance across buffers accumulates items.
        /// </summary>
        public static AuctionMyOrderRes Deserialize(byte[] buffer, AuctionMyOrderRes instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static AuctionMyOrderRes Deserialize(System.IO.Stream stream, AuctionMyOrderRes instance)
        {
            // Creating the list before the loop lets the case below call Add without a null check.
            if(instance.Items == null)
                instance.Items = new System.Collections.Generic.List<AuctionItem>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2; each occurrence is one list element,
                    // read through its own length prefix.
                    case 10:
                        instance.Items.Add(AuctionItem.DeserializeLengthDelimited(stream));
                        continue;
                }
                // Keys for other fields, or for field 1 with another wire type, are decoded here
                // and skipped.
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
        public static AuctionMyOrderRes DeserializeLengthDelimited(System.IO.Stream stream, AuctionMyOrderRes instance)
        {
            if(instance.Items == null)
                instance.Items = new System.Collections.Generic.List<AuctionItem>();
            long len = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }

        public static AuctionMyOrderRes DeserializeLength(System.IO.Stream stream, int length, AuctionMyOrderRes instance)
        {
            if(instance.Items == null)
                instance.Items = new System.Collections.Generic.List<AuctionItem>();
            // Example: Position 20 and length 30 give limit 50; two records of 15 bytes each (key
            // byte, one length byte, 13 body bytes) end exactly at 50 and yield two elements.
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
                // A stream ending before the limit means fewer bytes arrived than the prefix
                // promised.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.Items.Add(AuctionItem.DeserializeLengthDelimited(stream));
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
        public static void Serialize(System.IO.Stream stream, AuctionMyOrderRes instance)
        {
            var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // A null list and an empty list both write nothing, and the readers turn either into
            // an empty list.
            if(instance.Items != null)
            {
                foreach(var element in instance.Items)
                {
                    stream.WriteByte(10);
                    // Resetting the scratch stream for each element keeps one item's bytes from
                    // carrying into the next.
                    msField.SetLength(0);
                    AuctionItem.Serialize(msField, element);
                    uint msFieldLength = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
                    // Only the written bytes are copied from the backing array, which may hold
                    // older data beyond Length.
                    stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
                }
            }

            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Example: two items give two consecutive records that each start with key byte 10; with
        /// no items the array is empty.
        /// </summary>
        public static byte[] SerializeToBytes(AuctionMyOrderRes instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// Writes the total encoded size as a varint before the body, which
        /// DeserializeLengthDelimited then uses as its limit.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, AuctionMyOrderRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Callers may set this to null; every deserializing path replaces null with a new list.
        /// </summary>
        public System.Collections.Generic.List<AuctionItem> Items { get; set; }
    
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021
