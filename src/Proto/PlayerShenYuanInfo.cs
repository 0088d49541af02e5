/*
 * Defines the player entry of the ShenYuan ranking and converts it to and from protocol buffer
 * bytes through the SilentOrbit ProtocolParser helpers. The readers share one pattern: each key
 * byte is matched against the nine known fields and stored in a property, and any other key is
 * skipped. They differ only in where reading stops: at the end of the stream, at a varint length
 * prefix, or at a length the caller gives. Serialize writes the fields in field-number order.
 * SerializeLengthDelimited and DeserializeLengthDelimited are the matching pair used when entries
 * sit back to back inside ShenYuanPaiMingRes.
 */
namespace Proto
{
    [System.Serializable]
    public class PlayerShenYuanInfo
    {
        
        public PlayerShenYuanInfo()
        {
            
        }
        
        /// <summary>
        /// Reads until the stream ends and stores the result in a new instance, so the stream must
        /// hold exactly one message with no length prefix in front of it.
        /// </summary>
        public static PlayerShenYuanInfo Deserialize(System.IO.Stream stream)
        {
            PlayerShenYuanInfo instance = new PlayerShenYuanInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix first and stops after that many bytes, so several prefixed
        /// messages can follow one another on the same stream.
        /// </summary>
        public static PlayerShenYuanInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            PlayerShenYuanInfo instance = new PlayerShenYuanInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, so no prefix is read from the stream.
        /// </summary>
        public static PlayerShenYuanInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            PlayerShenYuanInfo instance = new PlayerShenYuanInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed once reading ends; the whole array is
        /// read as one unprefixed message.
        /// </summary>
        public static PlayerShenYuanInfo Deserialize(byte[] buffer)
        {
            PlayerShenYuanInfo instance = new PlayerShenYuanInfo();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the instance it is given, and only fields present in the buffer are assigned, so
        /// absent fields keep the values they already had.
        /// </summary>
        public static PlayerShenYuanInfo Deserialize(byte[] buffer, PlayerShenYuanInfo instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Each key byte is the field number shifted left by three, ORed with the wire type: 8 is
        /// field 1 as a varint, and 18 is field 2 as length-delimited bytes. If a field appears
        /// twice, the later value overwrites the earlier one. Reaching the end of the stream is the
        /// normal way out of this loop.
        /// </summary>
        public static PlayerShenYuanInfo Deserialize(System.IO.Stream stream, PlayerShenYuanInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // ReadUInt64 decodes a varint, seven bits per byte with the lowest group
                    // first; for example, bytes 0xAC 0x02 give 300.
                    case 8:
                        
                        instance.Uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    // Key 18 is (2 << 3) | 2, a length-prefixed UTF-8 string; key 50 reads field 6
                    // the same way.
                    case 18:
                        
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 24:
                        
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 32:
                        
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 40:
                        
                        instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 50:
                        
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 56:
                        
                        instance.StcNpcId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 64:
                        
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 72:
                        
                        instance.Huizhang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    // Any other first byte goes to ReadKey, which finishes decoding the key,
                    // including keys of field 16 and above that span more than one byte. Field
                    // number 0 is never valid in protocol buffers, so reading it means the reader
                    // has lost its place in the data. Other unknown fields are skipped according
                    // to their wire type.
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        public static PlayerShenYuanInfo DeserializeLengthDelimited(System.IO.Stream stream, PlayerShenYuanInfo instance)
        {
            // The prefix counts bytes starting after the prefix itself: if the prefix 5 ends at
            // Position 3, the limit is 8. Both this step and the loop need a stream that reports
            // Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit counts as truncation here, unlike in the
                // unbounded Deserialize.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        
                        instance.Uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 18:
                        
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 24:
                        
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 32:
                        
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 40:
                        
                        instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 50:
                        
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 56:
                        
                        instance.StcNpcId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 64:
                        
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 72:
                        
                        instance.Huizhang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // A value that runs past the limit leaves Position beyond it, for example 10 against a
            // limit of 8. The message is rejected rather than left overlapping the data that
            // follows.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        public static PlayerShenYuanInfo DeserializeLength(System.IO.Stream stream, int length, PlayerShenYuanInfo instance)
        {
            // The limit is the current Position plus the given length; no prefix is consumed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        
                        instance.Uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 18:
                        
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 24:
                        
                        instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 32:
                        
                        instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 40:
                        
                        instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 50:
                        
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 56:
                        
                        instance.StcNpcId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 64:
                        
                        instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 72:
                        
                        instance.Huizhang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Numeric fields are always written, zero included. Strings are written only when they are
        /// not null: a null Name produces no field 2 and reads back as null on a new instance,
        /// while an empty string is written and reads back as empty.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, PlayerShenYuanInfo instance)
        {
            System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Uid);
            if (instance.Name != null)
            {
                
                stream.WriteByte(18);
                // Converts the string to UTF-8 bytes and writes them under key 18 with WriteBytes;
                // the reader recovers them with ReadString.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            }
            
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
            
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
            
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);
            if (instance.FamilyName != null)
            {
                
                stream.WriteByte(50);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
            }
            
            stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StcNpcId);
            
            stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Star);
            
            stream.WriteByte(72);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Huizhang);
            SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream, and ToArray copies out only the bytes written. No
        /// length prefix is added, so the result pairs with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(PlayerShenYuanInfo instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body goes into a separate array first because its varint length must come before it.
        /// A 20-byte body is written as the byte 20 followed by those 20 bytes, which is the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerShenYuanInfo instance)
        {
            byte[] buffer = PlayerShenYuanInfo.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The properties follow field numbers 1 to 9 in the order listed, from Uid as field 1 to
        /// Huizhang as field 9, and these match the key bytes used above.
        /// </summary>
        public ulong Uid { get; set; }
        
        public string Name { get; set; }
        
        public uint Rank { get; set; }
        
        public uint Level { get; set; }
        
        public ulong Ability { get; set; }
        
        public string FamilyName { get; set; }
        
        public uint StcNpcId { get; set; }
        
        public uint Star { get; set; }
        
        public uint Huizhang { get; set; }
    }
    
}
