/*
 * Carries a single unsigned 32-bit start stamp and converts it to and from the protocol buffers
 * wire format through ProtocolParser. The reader variants share one loop and differ only in where
 * the message ends: at end of stream, after a varint length prefix, or after a length the caller
 * gives. The overloads without an instance create one and pass it on. Serialize writes field 1 as
 * key byte 8 followed by the value as a varint, even when the value is zero.
 */
namespace Proto
{
    [global::System.Serializable]
    public class BgStartNotify 
    {
        /// <summary>
        /// Field 1. It stays 0 when the bytes contain no field 1, so a zero value cannot be told
        /// apart from an absent one.
        /// </summary>
        private uint _StartStamp;

        public uint StartStamp
        {
            get{ return this._StartStamp; }
            set{ this._StartStamp = value; }
        }

        /// <summary>
        /// Reads until the stream ends, so any bytes after the message would be parsed as more
        /// fields.
        /// </summary>
        public static global::Proto.BgStartNotify Deserialize(global::System.IO.Stream stream)
        {
            global::Proto.BgStartNotify instance = new global::Proto.BgStartNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static global::Proto.BgStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::Proto.BgStartNotify instance = new global::Proto.BgStartNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static global::Proto.BgStartNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::Proto.BgStartNotify instance = new global::Proto.BgStartNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Parses the whole buffer; if field 1 appears more than once, the last value wins.
        /// </summary>
        public static global::Proto.BgStartNotify Deserialize(byte[] buffer)
        {
            global::Proto.BgStartNotify instance = new global::Proto.BgStartNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static global::Proto.BgStartNotify Deserialize(byte[] buffer, BgStartNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static global::Proto.BgStartNotify Deserialize(global::System.IO.Stream stream, global::Proto.BgStartNotify instance)
        {
            while (true)
            {
                // -1 marks the normal end of the message in this unbounded reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
        		switch (keyByte)
                {
                    // 8 = field 1, varint wire type.
                    case 8:
                        instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Any other key is decoded in full by ReadKey and its value is skipped by
                    // SkipKey, so unknown fields are ignored; field 0 is rejected.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            
            return instance;
        }

        public static global::Proto.BgStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgStartNotify instance)
        {
            // Absolute end offset: the varint byte count plus Position after the prefix. Example:
            // the bytes 02 08 05 starting at offset 0 give a limit of 1 + 2 = 3.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
        		switch (keyByte)
                {
                    case 8:
                        instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // Position past limit means a value crossed the declared end.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            
            return instance;
        }
        
        public static global::Proto.BgStartNotify DeserializeLength(global::System.IO.Stream stream, int length, BgStartNotify instance)
        {
            // Uses a length from the caller instead of a prefix. The sum is computed as a long
            // from the stream position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
        		switch (keyByte)
                {
                    case 8:
                        instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, global::Proto.BgStartNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Example: a StartStamp of 5 serializes to the two bytes 08 05, and
            // SerializeLengthDelimited then writes 02 08 05.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartStamp);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
            
        }
        
        /// <summary>
        /// Returns a copy of exactly the serialized bytes.
        /// </summary>
        public static byte[] SerializeToBytes(global::Proto.BgStartNotify instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgStartNotify instance)
        {
            // The buffer length becomes the varint prefix that DeserializeLengthDelimited reads
            // back.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


    }
    
}
