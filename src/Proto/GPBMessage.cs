/*
 * Reads and writes four message types in the protocol buffer wire format by hand, using the
 * SilentOrbit ProtocolParser helpers: a ranking response with a repeated list of rank entries, a
 * single rank entry with three integer fields, an open-time response with one integer, and a
 * notification with a repeated list of FunctionOpenTimeInfo entries. Each class has the same
 * static API. Its convenience overloads create or wrap an instance and a stream, then hand off to
 * one of three read loops that differ only in where they stop: at end of stream, at a leading
 * varint length, or at a length the caller gives. The list-holding messages nest their entries as
 * length-delimited sub-messages. Their readers call the entry type's DeserializeLengthDelimited,
 * and their writers first serialize each entry into a pooled MemoryStream from
 * ProtocolParser.Stack to learn its length. Fields these classes do not declare are skipped, not
 * rejected.
 */
namespace Proto
{
    /// <summary>
    /// Message whose only field, number 1, is a repeated list of CompetePlayerRankInfo entries.
    /// Each entry is written as tag byte 10 (field 1, wire type 2), then a varint length, then the
    /// entry's bytes.
    /// </summary>
    [global::System.Serializable]
    public class CompetePlayerRankInfoRes
    {
        public CompetePlayerRankInfoRes() { }


        /// <summary>
        /// Reads a bare message that runs to the end of the stream, so it cannot be used when other
        /// data follows in the same stream. A fresh instance starts with RankInfos null, and the
        /// reader then creates the list.
        /// </summary>
        public static CompetePlayerRankInfoRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CompetePlayerRankInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads one framed message and leaves the stream positioned just after it, so several
        /// framed messages can be read one after another from the same stream.
        /// </summary>
        public static CompetePlayerRankInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new CompetePlayerRankInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For a message whose byte count is already known to the caller and is not written as a
        /// prefix in the stream.
        /// </summary>
        public static CompetePlayerRankInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new CompetePlayerRankInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The using has no braces, so it covers only the next statement; the MemoryStream is
        /// disposed as soon as the nested Deserialize has consumed every byte.
        /// </summary>
        public static CompetePlayerRankInfoRes Deserialize(byte[] buffer)
        {
            var instance = new CompetePlayerRankInfoRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an instance the caller passes in instead of a new one. The reader only appends to
        /// RankInfos, so existing entries stay: an instance holding 2 entries, read from a buffer
        /// with 3, ends up with 5.
        /// </summary>
        public static CompetePlayerRankInfoRes Deserialize(byte[] buffer, CompetePlayerRankInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static CompetePlayerRankInfoRes Deserialize(global::System.IO.Stream stream, CompetePlayerRankInfoRes instance)
        {
            // The list is created only when null, so Add below always has a target while entries
            // already present on a reused instance are kept.
            if(instance.RankInfos == null)
                instance.RankInfos = new global::System.Collections.Generic.List<Proto.CompetePlayerRankInfo>();
            // The only exit is ReadByte reporting end of stream where a tag would start, which is
            // why this unframed form must own the rest of the stream.
            while (true)
            {
                var b = stream.ReadByte();
                if (b == -1)
                break;
                // Every tag below 128 fits in one varint byte, so the known tags are matched
                // directly on the first byte. A multi-byte key has its high bit set and can never
                // equal these cases.
                switch (b)
                {
                    // Tag 10 is field 1 with wire type 2. The entry carries its own varint length,
                    // which DeserializeLengthDelimited reads and uses as its stop point.
                    case 10:
                        instance.RankInfos.Add(Proto.CompetePlayerRankInfo.DeserializeLengthDelimited(stream));
                    continue;
                    default:
                        // Any other first byte goes to ReadKey together with the stream, so the
                        // rest of a multi-byte key can be read, giving the field number and wire
                        // type needed to skip the field.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        // Field numbers start at 1 in the protocol, so field 0 means the reader
                        // has lost its place in the bytes, for example on a stray zero byte.
                        // Throwing here stops it from skipping through garbage.
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped according to their wire type. A message
                        // carrying fields this class does not declare still parses, and the extra
                        // fields are dropped.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// Reads a message framed by a leading varint length, the form this type takes when
        /// SerializeLengthDelimited wrote it. The stream must support reading Position, which
        /// non-seekable .NET streams do not.
        /// </summary>
        public static CompetePlayerRankInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CompetePlayerRankInfoRes instance)
        {
            if(instance.RankInfos == null)
                instance.RankInfos = new global::System.Collections.Generic.List<Proto.CompetePlayerRankInfo>();
            // The length is widened to long so Position plus length cannot overflow. For example,
            // at Position 100 with a prefix of 8, reading stops at 108.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the message. Landing past it means a field's
                // contents ran over the declared length, which is treated as corrupt input.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                // Unlike the unframed reader, end of stream here is an error, because the length
                // prefix promised more bytes.
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.RankInfos.Add(Proto.CompetePlayerRankInfo.DeserializeLengthDelimited(stream));
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// Same bounded loop as the length-delimited reader, except the caller supplies the length
        /// instead of it being read from a prefix.
        /// </summary>
        public static CompetePlayerRankInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CompetePlayerRankInfoRes instance)
        {
            if(instance.RankInfos == null)
                instance.RankInfos = new global::System.Collections.Generic.List<Proto.CompetePlayerRankInfo>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.RankInfos.Add(Proto.CompetePlayerRankInfo.DeserializeLengthDelimited(stream));
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }

        
        /// <summary>
        /// Writes each entry as tag 10, a varint length, then the entry's bytes. For an entry with
        /// Num 1, Rank 2 and CreateTime 3, the inner bytes are 08 01 10 02 18 03 (six bytes), so
        /// that entry's output is 0A 06 08 01 10 02 18 03. A null or empty list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CompetePlayerRankInfoRes instance)
        {
            // An entry's length must be known before its bytes are written, so each entry is first
            // serialized into a pooled MemoryStream borrowed from ProtocolParser.Stack and handed
            // back at the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.RankInfos != null)
            {
                foreach (var item in instance.RankInfos)
                {
                    stream.WriteByte(10);
                    // The same scratch stream serves every entry, so it is emptied first. Without
                    // this, each entry would land after the previous one's bytes and its measured
                    // length would include them.
                    msField.SetLength(0);
                    Proto.CompetePlayerRankInfo.Serialize(msField, item);
                    var tempItemLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, tempItemLength);
                    // GetBuffer returns the stream's backing array, which can be longer than its
                    // content, so only tempItemLength bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)tempItemLength);
                }

            }
            // Handing the scratch stream back lets later Serialize calls, including nested ones,
            // reuse it instead of allocating a new one.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        /// <summary>
        /// Produces unframed bytes. Pair this with Deserialize(byte[]), not with the
        /// length-delimited readers.
        /// </summary>
        public static byte[] SerializeToBytes(CompetePlayerRankInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// Serializes into a temporary array first to learn its size, then writes the varint length
        /// followed by the bytes. This is the framing DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompetePlayerRankInfoRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);

        }


        /// <summary>
        /// Null until a reader fills it or a caller sets it. Serialize treats null the same as an
        /// empty list.
        /// </summary>
        public global::System.Collections.Generic.List<Proto.CompetePlayerRankInfo> RankInfos { get; set; }
    }
    
    
    /// <summary>
    /// A single rank entry with three varint fields: Num is field 1, Rank is field 2 and CreateTime
    /// is field 3.
    /// </summary>
    [global::System.Serializable]
    public class CompetePlayerRankInfo
    {
        public CompetePlayerRankInfo() { }
        
                        
        public static CompetePlayerRankInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CompetePlayerRankInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CompetePlayerRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new CompetePlayerRankInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CompetePlayerRankInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new CompetePlayerRankInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CompetePlayerRankInfo Deserialize(byte[] buffer)
        {
            var instance = new CompetePlayerRankInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static CompetePlayerRankInfo Deserialize(byte[] buffer, CompetePlayerRankInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields may arrive in any order, and a repeated scalar overwrites the earlier value, so
        /// the last occurrence wins. A field that never appears leaves its property unchanged: 0 on
        /// a new instance, the old value on a reused one.
        /// </summary>
        public static CompetePlayerRankInfo Deserialize(global::System.IO.Stream stream, CompetePlayerRankInfo instance)
        {
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                break;
                switch (b)
                {
                    // Tag 8 is field 1 with wire type 0. Tags 16 and 24 below are fields 2 and 3
                    // with the same varint wire type.
                    case 8:
                        // Signed values travel as 64-bit varints. A Num of -1 arrives as
                        // 0xFFFFFFFFFFFFFFFF, and the cast to int keeps the low 32 bits, giving
                        // back -1.
                        instance.Num = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                        instance.Rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 24:
                        // CreateTime is unsigned and read as a 32-bit varint, so no sign handling
                        // is involved.
                        instance.CreateTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// The ranking response calls this for each entry. The entry's own length prefix bounds it,
        /// so reading stops before the next tag of the enclosing message.
        /// </summary>
        public static CompetePlayerRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CompetePlayerRankInfo instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.Num = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                        instance.Rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 24:
                        instance.CreateTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// Bounded by a length the caller gives; the field handling is the same as in the other two
        /// readers.
        /// </summary>
        public static CompetePlayerRankInfo DeserializeLength(global::System.IO.Stream stream, int length, CompetePlayerRankInfo instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.Num = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                        instance.Rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 24:
                        instance.CreateTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }

        
        /// <summary>
        /// Writes every field, even when zero, so the body is never empty: Num, Rank and CreateTime
        /// all 0 give 08 00 10 00 18 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CompetePlayerRankInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((8));
            // Casting int to ulong sign-extends negatives. A negative Num or Rank therefore takes
            // ten bytes on the wire, while a small positive value takes one.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Num);            
            stream.WriteByte((16));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Rank);            
            stream.WriteByte((24));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.CreateTime);            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CompetePlayerRankInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// Writes the varint length and then the body, the framing the length-delimited readers
        /// expect.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompetePlayerRankInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);

        }


        /// <summary>
        /// Field 1. Any int value round-trips through the 64-bit varint encoding and the truncating
        /// cast on read.
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// Field 2, encoded the same way as Num.
        /// </summary>
        public int Rank { get; set; }
        /// <summary>
        /// Field 3, read and written as an unsigned 32-bit varint.
        /// </summary>
        public uint CreateTime { get; set; }
    }
    
    
    /// <summary>
    /// Response with one unsigned field, OpenTime, written as field 1 with tag 8.
    /// </summary>
    [global::System.Serializable]
    public class CompeteOpenTimeRes
    {
        public CompeteOpenTimeRes() { }
        
                
        public static CompeteOpenTimeRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CompeteOpenTimeRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CompeteOpenTimeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new CompeteOpenTimeRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CompeteOpenTimeRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new CompeteOpenTimeRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CompeteOpenTimeRes Deserialize(byte[] buffer)
        {
            var instance = new CompeteOpenTimeRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static CompeteOpenTimeRes Deserialize(byte[] buffer, CompeteOpenTimeRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// If tag 8 never appears, OpenTime stays 0 on a new instance or keeps its prior value on a
        /// reused one.
        /// </summary>
        public static CompeteOpenTimeRes Deserialize(global::System.IO.Stream stream, CompeteOpenTimeRes instance)
        {
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                break;
                switch (b)
                {
                    // Tag 8 is field 1 as a varint, read as an unsigned 32-bit value.
                    case 8:
                        instance.OpenTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// Stops at the limit set by the leading varint length; the field handling matches the
        /// unframed reader.
        /// </summary>
        public static CompeteOpenTimeRes DeserializeLengthDelimited(global::System.IO.Stream stream, CompeteOpenTimeRes instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.OpenTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// Uses the length the caller gives in place of a prefix; the field handling is the same as
        /// above.
        /// </summary>
        public static CompeteOpenTimeRes DeserializeLength(global::System.IO.Stream stream, int length, CompeteOpenTimeRes instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.OpenTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }

        
        /// <summary>
        /// OpenTime is always written, so a zero value still produces the two bytes 08 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CompeteOpenTimeRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((8));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.OpenTime);            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CompeteOpenTimeRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompeteOpenTimeRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);

        }


        /// <summary>
        /// Field 1, an unsigned 32-bit varint.
        /// </summary>
        public uint OpenTime { get; set; }
    }
    
    
    /// <summary>
    /// Notification with a repeated field 1 of FunctionOpenTimeInfo entries, framed like the rank
    /// list: tag 10, varint length, then the entry's bytes.
    /// </summary>
    [global::System.Serializable]
    public class FunctionOpenTimeNotify
    {
        public FunctionOpenTimeNotify() { }
        
                        
        public static FunctionOpenTimeNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new FunctionOpenTimeNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static FunctionOpenTimeNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new FunctionOpenTimeNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static FunctionOpenTimeNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new FunctionOpenTimeNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static FunctionOpenTimeNotify Deserialize(byte[] buffer)
        {
            var instance = new FunctionOpenTimeNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static FunctionOpenTimeNotify Deserialize(byte[] buffer, FunctionOpenTimeNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Appends each field-1 entry to OpenTimeInfos in wire order, so the list keeps the order
        /// the writer used. Each entry is decoded by
        /// FunctionOpenTimeInfo.DeserializeLengthDelimited, which reads the entry's length prefix.
        /// </summary>
        public static FunctionOpenTimeNotify Deserialize(global::System.IO.Stream stream, FunctionOpenTimeNotify instance)
        {
            // The list is created only when missing, so reusing an instance appends to the entries
            // it already holds.
            if(instance.OpenTimeInfos == null)
                instance.OpenTimeInfos = new global::System.Collections.Generic.List<Proto.FunctionOpenTimeInfo>();
            while (true)
            {
                var b = stream.ReadByte();
                if (b == -1)
                break;
                switch (b)
                {
                    case 10:
                        instance.OpenTimeInfos.Add(Proto.FunctionOpenTimeInfo.DeserializeLengthDelimited(stream));
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// The list is set up before the length prefix is read, so even a zero-length message
        /// leaves OpenTimeInfos non-null.
        /// </summary>
        public static FunctionOpenTimeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FunctionOpenTimeNotify instance)
        {
            if(instance.OpenTimeInfos == null)
                instance.OpenTimeInfos = new global::System.Collections.Generic.List<Proto.FunctionOpenTimeInfo>();
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.OpenTimeInfos.Add(Proto.FunctionOpenTimeInfo.DeserializeLengthDelimited(stream));
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }
        
        /// <summary>
        /// Uses the length the caller gives; the list setup and field handling match the other
        /// readers.
        /// </summary>
        public static FunctionOpenTimeNotify DeserializeLength(global::System.IO.Stream stream, int length, FunctionOpenTimeNotify instance)
        {
            if(instance.OpenTimeInfos == null)
                instance.OpenTimeInfos = new global::System.Collections.Generic.List<Proto.FunctionOpenTimeInfo>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.OpenTimeInfos.Add(Proto.FunctionOpenTimeInfo.DeserializeLengthDelimited(stream));
                    continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        if (key.Field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }
            
            return instance;
        }

        
        /// <summary>
        /// Mirrors the rank-list writer. Each entry is serialized into the pooled scratch stream,
        /// then tag 10, the varint length and exactly that many buffered bytes are written to the
        /// output.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FunctionOpenTimeNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            if (instance.OpenTimeInfos != null)
            {
                foreach (var item in instance.OpenTimeInfos)
                {
                    stream.WriteByte(10);
                    // Clearing the shared scratch stream keeps one entry's bytes from leaking into
                    // the next entry's length and body.
                    msField.SetLength(0);
                    // Writing the entry into msField rather than the output stream is what allows
                    // its length to be measured before the entry is written out.
                    Proto.FunctionOpenTimeInfo.Serialize(msField, item);
                    var tempItemLength = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, tempItemLength);
                    stream.Write(msField.GetBuffer(), 0, (int)tempItemLength);
                }

            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }

        public static byte[] SerializeToBytes(FunctionOpenTimeNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// Writes the varint length and then the body, so DeserializeLengthDelimited can stop
        /// exactly at the end of this message.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FunctionOpenTimeNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);

        }


        /// <summary>
        /// Null until a reader or a caller sets it. The readers create it on demand, and Serialize
        /// writes nothing when it is null.
        /// </summary>
        public global::System.Collections.Generic.List<Proto.FunctionOpenTimeInfo> OpenTimeInfos { get; set; }
    }
}
