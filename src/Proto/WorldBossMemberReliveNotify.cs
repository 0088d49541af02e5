/*
 * Converts a message holding one unsigned 64-bit player id to and from protocol buffer wire bytes,
 * using SilentOrbit's ProtocolParser helpers for varints and keys. The overloads that return a new
 * object create the instance and pass it to the matching overload that fills an existing instance,
 * where the key loop does the work. The byte-array overloads wrap the bytes in a MemoryStream
 * first. On output, Serialize writes the key and value straight to the stream, SerializeToBytes
 * collects that into an array, and SerializeLengthDelimited puts the array's varint length in
 * front so a reader can tell where the message ends.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class WorldBossMemberReliveNotify
    {
        
        /// <summary>Deserialize the instance from a stream.</summary>
        public static global::Proto.WorldBossMemberReliveNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossMemberReliveNotify();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossMemberReliveNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossMemberReliveNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossMemberReliveNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.WorldBossMemberReliveNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes.</summary>
        public static global::Proto.WorldBossMemberReliveNotify Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.WorldBossMemberReliveNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes into an existing instance.</summary>
        public static global::Proto.WorldBossMemberReliveNotify Deserialize(byte[] buffer, global::Proto.WorldBossMemberReliveNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize an instance from a stream into an existing instance</summary>
        public static global::Proto.WorldBossMemberReliveNotify Deserialize(global::System.IO.Stream stream, global::Proto.WorldBossMemberReliveNotify instance)
        {
            // This overload has no length bound: the loop stops only when ReadByte returns -1, so
            // the whole rest of the stream is read as this one message. For a message embedded
            // among other data, use the length-delimited or length-bound overloads.
            while(true)
            {
                int keyByte = stream.ReadByte();
                
                if(keyByte == -1)
                    break;
                
                // A key below 128 fits in this single byte, so known fields can be matched on the
                // raw byte. Here 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0.
                switch(keyByte)
                {
                    default:
                    {
                        // Any other byte starts a key that ReadKey completes, since keys for
                        // fields above 15 take more than one byte. SkipKey then steps over the
                        // value according to its wire type, so unknown fields are passed over. A
                        // field number of 0 cannot occur in valid data and means the read position
                        // is off.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                        break;
                    }
                    case 8:
                    {
                        // A repeated field 1 overwrites the earlier value. A field 1 sent with a
                        // non-varint wire type has a different key byte, so it falls to the
                        // default branch and is skipped.
                        instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                }
            }
            

            // Nothing is reset before reading, so if field 1 is absent, Playerid keeps whatever
            // value the passed instance already had.
            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossMemberReliveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossMemberReliveNotify instance)
        {
            // The varint prefix is a byte count. Widening it to long before adding Position turns
            // it into an absolute end offset without uint overflow. For example, a prefix of 3
            // read when Position ends at 10 gives an end of 13. The stream must support Position.
            var length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of stream inside the declared length means the data is truncated,
                // so this throws rather than returning a partial message.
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
                        instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
            }
            
            // A value read across the end offset leaves Position past it, so an overrun is
            // reported instead of silently consuming bytes of whatever follows.
            if(stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossMemberReliveNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.WorldBossMemberReliveNotify instance)
        {
            // The byte count comes from the caller instead of a prefix. A length of 0 reads
            // nothing and returns the instance unchanged. A negative length puts the limit before
            // Position, so the loop is skipped and the check below throws.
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
                        instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }


        /// <summary>
        ///  复活者
        /// </summary>
        public ulong Playerid { get; set; }


        /// <summary>
        /// Field 1 is written even when Playerid is 0, as the two bytes 08 00. For example,
        /// Playerid 300 is written as 08 AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.WorldBossMemberReliveNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.WorldBossMemberReliveNotify instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossMemberReliveNotify instance)
        {
            // The body is serialized to an array first because its byte count must be known before
            // the varint prefix can be written. For example, Playerid 300 makes a 3-byte body, so
            // the output is 03 08 AC 02.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
