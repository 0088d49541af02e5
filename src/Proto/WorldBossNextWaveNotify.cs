/*
 * Converts a message holding a repeated nested WorldBossInfo entry and an unsigned 32-bit Rank to
 * and from protocol buffer wire bytes. Each reader first makes sure Infos is a list. It then
 * appends one entry per key-10 record and overwrites Rank on each key-16 record, so reading into a
 * reused instance accumulates entries. Serialize encodes each entry through a scratch MemoryStream
 * borrowed from ProtocolParser's shared stack, so the entry's length can be written before its
 * bytes. SerializeToBytes and SerializeLengthDelimited wrap Serialize for array and
 * length-prefixed output.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class WorldBossNextWaveNotify
    {
        
        /// <summary>Deserialize the instance from a stream.</summary>
        public static global::Proto.WorldBossNextWaveNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossNextWaveNotify();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossNextWaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossNextWaveNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossNextWaveNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.WorldBossNextWaveNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes.</summary>
        public static global::Proto.WorldBossNextWaveNotify Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.WorldBossNextWaveNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes into an existing instance.</summary>
        public static global::Proto.WorldBossNextWaveNotify Deserialize(byte[] buffer, global::Proto.WorldBossNextWaveNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize an instance from a stream into an existing instance</summary>
        public static global::Proto.WorldBossNextWaveNotify Deserialize(global::System.IO.Stream stream, global::Proto.WorldBossNextWaveNotify instance)
        {
            // The list is created only when missing, so existing entries are kept and new ones are
            // appended after them. Clear Infos first to get only the decoded entries.
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.WorldBossInfo>();
            // This overload has no length bound: it reads until the stream ends, so everything
            // after the current position is treated as this message.
            while(true)
            {
                int keyByte = stream.ReadByte();
                
                if(keyByte == -1)
                    break;
                
                switch(keyByte)
                {
                    default:
                    {
                        // Keys not matched below are read in full and their values skipped by wire
                        // type. That covers unknown fields and known fields sent with another wire
                        // type. A field number of 0 is rejected as a sign of a misaligned stream.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                        break;
                    }
                    // Key 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3)
                    // | 2. The stream is left at the entry's varint length prefix, and
                    // WorldBossInfo.DeserializeLengthDelimited is called from there.
                    case 10:
                    {
                        instance.Infos.Add(global::Proto.WorldBossInfo.DeserializeLengthDelimited(stream));
                        break;
                    }
                    // Key 16 is field 2 as a varint, computed as (2 << 3) | 0. A later Rank
                    // replaces an earlier one.
                    case 16:
                    {
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                }
            }
            

            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossNextWaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossNextWaveNotify instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.WorldBossInfo>();
            // The varint prefix is turned into an absolute end offset. For example, a prefix of 9
            // read with Position ending at 20 gives 29, and the loop stops once Position reaches
            // it.
            var length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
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
                    case 10:
                    {
                        instance.Infos.Add(global::Proto.WorldBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 16:
                    {
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                }
            }
            
            // Nested entries and varints can run past the end offset. Landing anywhere but exactly
            // on it is reported as an error.
            if(stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossNextWaveNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.WorldBossNextWaveNotify instance)
        {
            if(instance.Infos == null)
                instance.Infos = new global::System.Collections.Generic.List<global::Proto.WorldBossInfo>();
            // The caller-supplied byte count replaces the prefix. A length of 0 leaves the
            // instance as it was, apart from the list created above.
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
                    case 10:
                    {
                        instance.Infos.Add(global::Proto.WorldBossInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 16:
                    {
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }


        public System.Collections.Generic.List<WorldBossInfo> Infos { get; set; }
        
        /// <summary>
        ///  排名
        /// </summary>
        public uint Rank { get; set; }


        /// <summary>
        /// All list entries are written first, then Rank, which is written even when it is 0. A
        /// null or empty Infos writes no field-1 bytes at all and raises no error.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.WorldBossNextWaveNotify instance)
        {
            // A scratch stream is borrowed from the parser's shared stack for encoding the nested
            // entries. It is pushed back after Rank is written.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if(instance.Infos != null)
            {
                foreach(var i in instance.Infos)
                {
                    stream.WriteByte(10);
                    // Truncating to zero lets one buffer be reused for every entry. Without it,
                    // each entry's bytes would follow the previous entry's, and the earlier bytes
                    // would be counted and written again.
                    msField.SetLength(0L);
                     global::Proto.WorldBossInfo.Serialize(msField, i);
                    uint len = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only len bytes are copied. For example, a 7-byte entry is written
                    // as 0A 07 followed by those 7 bytes.
                    stream.Write(msField.GetBuffer(), 0, (int)len);
                }

            }
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.WorldBossNextWaveNotify instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossNextWaveNotify instance)
        {
            // The body's varint byte count is written first so DeserializeLengthDelimited knows
            // where this message stops in a shared stream.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
