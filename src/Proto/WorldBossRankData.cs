/*
 * Converts a ranking record to and from protocol buffer wire bytes. The record holds a 64-bit id,
 * a UTF-8 string, three unsigned 32-bit counters and a nested PlayerBaseInfo. The three stream
 * readers share one key switch: scalar fields are overwritten as they arrive, while a repeated
 * field 6 is merged into an existing Baseinfo rather than replacing it. Serialize writes fields 1
 * to 6 in order and throws ArgumentNullException when Name or Baseinfo is null. It encodes
 * Baseinfo through a scratch MemoryStream borrowed from ProtocolParser's shared stack, so
 * Baseinfo's length can be written before its bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

    [global::System.Serializable]
    public class WorldBossRankData
    {
        
        /// <summary>Deserialize the instance from a stream.</summary>
        public static global::Proto.WorldBossRankData Deserialize(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossRankData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossRankData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new global::Proto.WorldBossRankData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>Deserialize a length delimited instance from a stream.</summary>
        public static global::Proto.WorldBossRankData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new global::Proto.WorldBossRankData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes.</summary>
        public static global::Proto.WorldBossRankData Deserialize(byte[] buffer)
        {
            var instance = new global::Proto.WorldBossRankData();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize the instance from a array of bytes into an existing instance.</summary>
        public static global::Proto.WorldBossRankData Deserialize(byte[] buffer, global::Proto.WorldBossRankData instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>Deserialize an instance from a stream into an existing instance</summary>
        public static global::Proto.WorldBossRankData Deserialize(global::System.IO.Stream stream, global::Proto.WorldBossRankData instance)
        {
            // The loop runs until ReadByte reports end of stream, so this overload treats the
            // entire remainder of the stream as one record.
            while(true)
            {
                int keyByte = stream.ReadByte();
                
                if(keyByte == -1)
                    break;
                
                // Known keys are single bytes of (field << 3) | wire type. Bytes 8, 24, 32 and 40
                // are fields 1, 3, 4 and 5 as varints. Bytes 18 and 50 are fields 2 and 6 as
                // length-delimited data.
                switch(keyByte)
                {
                    default:
                    {
                        // Unmatched keys are completed by ReadKey and skipped by SkipKey, so
                        // fields this type does not define are passed over. Field 0 means the
                        // stream is misaligned and aborts the read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if(key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

                        break;
                    }
                    case 8:
                    {
                        instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 18:
                    {
                        // The value after key 18 is a varint length followed by that many bytes,
                        // which ReadString turns into Name. A repeated field 2 replaces the
                        // earlier name.
                        instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    }
                    case 24:
                    {
                        instance.Baseid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 32:
                    {
                        instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 40:
                    {
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 50:
                    {
                        // When Baseinfo already exists, the new data is read into it, so a second
                        // field 6 or a reused record merges rather than replaces. Only a missing
                        // Baseinfo gets a fresh object.
                        if(instance.Baseinfo == null)
                            instance.Baseinfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                        break;
                    }
                }
            }
            

            // Fields absent from the input keep their prior values, and Baseinfo stays null if
            // field 6 never appears.
            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossRankData DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossRankData instance)
        {
            // The prefix is widened to long so adding Position cannot overflow. For example, a
            // prefix of 40 read with Position ending at 100 bounds the record at offset 140.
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
                    case 8:
                    {
                        instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Baseid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 50:
                    {
                        if(instance.Baseinfo == null)
                            instance.Baseinfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                        continue;
                    }
                }
            }
            
            // A nested Baseinfo or a string that extends past the bound leaves Position beyond it,
            // and that is reported here instead of being accepted.
            if(stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>Read fields from the supplied stream and merge with the current instance.</summary>
        public static global::Proto.WorldBossRankData DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.WorldBossRankData instance)
        {
            // The bound comes from the caller's length instead of a prefix. With 0, nothing is
            // read. With a negative length, the loop is skipped and the position check throws.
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
                    case 18:
                    {
                        instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Baseid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 50:
                    {
                        if(instance.Baseinfo == null)
                            instance.Baseinfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
                        else
                            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }


        /// <summary>
        ///  玩家id
        /// </summary>
        public ulong Playerid { get; set; }
        
        /// <summary>
        ///  玩家名
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        ///  基地id
        /// </summary>
        public uint Baseid { get; set; }
        
        /// <summary>
        ///  伤害
        /// </summary>
        public uint Hurt { get; set; }
        
        /// <summary>
        ///  排名
        /// </summary>
        public uint Rank { get; set; }
        
        /// <summary>
        /// Serialize requires this field and throws if it is null, but deserializing leaves it null
        /// when field 6 is absent.
        /// </summary>
        public PlayerBaseInfo Baseinfo { get; set; }


        /// <summary>
        /// Every field is written in ascending order regardless of its value, so zero counters
        /// still appear. For example, Hurt 0 is written as 20 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::Proto.WorldBossRankData instance)
        {
            // The borrowed scratch stream holds Baseinfo's encoding so its length is known before
            // its bytes are written. It is pushed back onto the shared stack after the last write.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
            // This check runs after field 1 is already in the stream, so when it throws, the
            // target holds those bytes. SerializeToBytes hands out an array only when Serialize
            // returns.
            if(instance.Name == null)
                throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            // Name is encoded as UTF-8, and WriteBytes writes it as a varint byte count followed
            // by the bytes. The count is in bytes, not characters. A 4-character ASCII name
            // becomes 12 04 followed by 4 bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Baseid);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hurt);
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            // A null Baseinfo throws here, after fields 1 to 5 have already been written.
            if(instance.Baseinfo == null)
                throw new global::System.ArgumentNullException("Baseinfo", "Required by proto specification.");
            stream.WriteByte(50);
            // Clearing the scratch stream drops anything it held from earlier use before Baseinfo
            // is written into it.
            msField.SetLength(0L);
             global::Proto.PlayerBaseInfo.Serialize(msField, instance.Baseinfo);
            uint lenBaseinfo = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lenBaseinfo);
            // GetBuffer exposes the whole backing array, which may be longer than the data, so
            // only lenBaseinfo bytes are copied. For example, a 15-byte Baseinfo is written as 32
            // 0F followed by the 15 bytes.
            stream.Write(msField.GetBuffer(), 0, (int)lenBaseinfo);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(global::Proto.WorldBossRankData instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.WorldBossRankData instance)
        {
            // The record is serialized to an array first so its byte count can be written as the
            // varint prefix that DeserializeLengthDelimited reads back.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
