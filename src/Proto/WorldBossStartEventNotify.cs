/*
 * Converts a message of two unsigned 32-bit values, Kind and Time, to and from protocol buffer
 * wire bytes using SilentOrbit's ProtocolParser varint helpers. The overloads that return a new
 * instance create it and delegate to the overloads that fill an existing instance, where a key
 * switch assigns the fields. Byte-array input is wrapped in a MemoryStream. On output, Serialize
 * writes both fields as key-value pairs, SerializeToBytes collects them into an array, and
 * SerializeLengthDelimited puts the array's varint length in front.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class WorldBossStartEventNotify
    {
        
        /// <summary>Deserialize the instance from a stream.</summary>
        public static global::Proto.WorldBossStartEventNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossStartEventNotify();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossStartEventNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossStartEventNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossStartEventNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.WorldBossStartEventNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes.</summary>
        public static global::Proto.WorldBossStartEventNotify Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.WorldBossStartEventNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes into an existing instance.</summary>
        public static global::Proto.WorldBossStartEventNotify Deserialize(byte[] buffer, global::Proto.WorldBossStartEventNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize an instance from a stream into an existing instance</summary>
        public static global::Proto.WorldBossStartEventNotify Deserialize(global::System.IO.Stream stream, global::Proto.WorldBossStartEventNotify instance)
        {
            // Without a length bound, the loop stops only when ReadByte returns -1, so the rest of
            // the stream is read as this message.
            while(true)
            {
                int keyByte = stream.ReadByte();
                
                if(keyByte == -1)
                    break;
                
                // Key bytes 8 and 16 are fields 1 and 2 with varint wire type, computed as (field
                // << 3) | 0.
                switch(keyByte)
                {
                    default:
                    {
                        // Other key bytes are completed into a full key and skipped by wire type,
                        // so extra fields are ignored. Field 0 signals a misaligned stream and
                        // throws.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                        break;
                    }
                    case 8:
                    {
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 16:
                    {
                        // A repeated field replaces the earlier value, and absent fields keep what
                        // the instance held before.
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                }
            }
            

            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossStartEventNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossStartEventNotify instance)
        {
            // The varint prefix plus the current Position gives an absolute end offset as a long.
            // For example, prefix 4 with Position 50 after it ends the read at 54.
            var length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length is an error here. In the
                // unbounded reader, end of stream simply ends the loop.
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                        break;
                    }
                    case 8:
                    {
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                }
            }
            
            // An overrun past the end offset, such as a varint that crosses it, is rejected
            // instead of being accepted with bytes from whatever follows.
            if(stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossStartEventNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.WorldBossStartEventNotify instance)
        {
            // The caller passes the byte count directly. A length of 0 reads nothing, and a
            // negative value makes the loop skip and the check below throw.
            var limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch(keyByte)
                {
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                        break;
                    }
                    case 8:
                    {
                        instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }


        public uint Kind { get; set; }
        
        public uint Time { get; set; }


        /// <summary>
        /// Both fields are written even when zero, so the smallest output is the four bytes 08 00
        /// 10 00. For example, Kind 1 and Time 150 give 08 01 10 96 01, because 150 needs two
        /// varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.WorldBossStartEventNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.WorldBossStartEventNotify instance)
        {
            // ToArray copies only the written bytes, which is the count SerializeLengthDelimited
            // uses for its prefix.
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossStartEventNotify instance)
        {
            // Kind 1 and Time 150 make a 5-byte body, so the length-delimited output is 05 08 01
            // 10 96 01.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
