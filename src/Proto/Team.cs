/*
 * Reads and writes four team-related messages (TeamListRes, TeamCreateReq, TeamCreateRes,
 * TeamCreateNotify) in the protocol buffers wire format, using the SilentOrbit ProtocolParser
 * helpers. Each class has the same set of static entry points, and each one funnels into one of
 * three reading loops: read to end of stream, read a varint length prefix then that many bytes, or
 * read a length the caller supplies. Each loop switches on the one-byte field key and skips
 * unknown fields. Nested TeamBasicInfo values are handed to that type's own length-delimited
 * reader and writer. Serialize borrows a scratch buffer from ProtocolParser.Stack, so a nested
 * message's length can be written before its bytes, and returns the buffer when done.
 */
#pragma warning disable 1591, 0612, 3021

using scg = global::System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Response holding a Kind, a repeated list of TeamBasicInfo in All, and a TotalCnt; on the wire
/// these are fields 1, 2 and 3.
/// </summary>
[global::System.Serializable]
    public class TeamListRes
    {
    
        /// <summary>
        /// Leaves All null; the deserializers create the list on demand, and Serialize treats null
        /// as an empty list.
        /// </summary>
        public TeamListRes() {
                }

        /// <summary>
        /// Reads one message that runs to the end of the stream into a fresh instance, so the
        /// stream must hold nothing after it.
        /// </summary>
        public static TeamListRes Deserialize(global::System.IO.Stream stream)
        {
            TeamListRes instance = new TeamListRes();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and then exactly that many bytes, so the stream may
        /// carry more data after the message.
        /// </summary>
        public static TeamListRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            TeamListRes instance = new TeamListRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, with no prefix read from the stream; the stream must
        /// report Position.
        /// </summary>
        public static TeamListRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            TeamListRes instance = new TeamListRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream and reads until its end, so the array must hold
        /// exactly one message.
        /// </summary>
        public static TeamListRes Deserialize(byte[] buffer)
        {
            TeamListRes instance = new TeamListRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: scalars present in the buffer overwrite old values,
        /// while TeamBasicInfo entries are appended to whatever All already holds.
        /// </summary>
        public static TeamListRes Deserialize(byte[] buffer, TeamListRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// Core end-of-stream reader: each iteration reads one key byte and dispatches on it;
        /// running out of bytes between fields ends the message normally.
        /// </summary>
        public static TeamListRes Deserialize(global::System.IO.Stream stream, TeamListRes instance)
        {
            // Ensures All is non-null after any deserialize, even when field 2 never appears, so
            // callers can iterate it without a null check.
            if(instance.All == null)
            instance.All = new global::System.Collections.Generic.List<global::Proto.TeamBasicInfo>();
            while (true)
            {
                // A key is (field number << 3) | wire type. For fields 1 to 3 it fits in one byte,
                // so the raw byte can be matched directly in the switch.
                int key = stream.ReadByte();
                // ReadByte returns -1 only at end of stream, which here marks a clean end of
                // message rather than an error.
                if (key == -1)
                {
                        break;
                }
    
                switch (key)
                {
                    // 8 = field 1, wire type 0 (varint). A repeated occurrence overwrites the
                    // earlier Kind, so the last one wins.
                    case 8:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    // 18 = field 2, wire type 2 (length-delimited). Each occurrence becomes one
                    // new list entry, which keeps the order of the wire.
                    case 18:
                    instance.All.Add(global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream));
                    continue;
                    // 24 = field 3, wire type 0, giving (3 << 3) | 0.
                    case 24:
                    instance.TotalCnt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    // Any other byte is an unknown field, or a known field number with an
                    // unexpected wire type; for example, 10 would be field 1 as length-delimited,
                    // and it is skipped here rather than read as Kind.
                    default:
                        // Passes in the byte already consumed so ReadKey can finish decoding a key
                        // that spans several bytes before the field and wire type are known.
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            // Field number 0 is not valid in the wire format, so a zero field here
                            // means the bytes are misaligned, and reading stops with an exception.
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        // After a skip, the stream is positioned at the next key, so the loop
                        // carries on with no further work.
                        continue;
                }
            }
    
            return instance;
        }
        public static TeamListRes DeserializeLengthDelimited(global::System.IO.Stream stream, TeamListRes instance)
        {
            // Creates All here as well, for the same null-free guarantee the end-of-stream reader
            // gives.
            if(instance.All == null)
               instance.All = new global::System.Collections.Generic.List<global::Proto.TeamBasicInfo>();
            // The varint prefix is read first; adding Position afterwards turns it into an
            // absolute end offset. For example, prefix 5 read with Position then at 10 gives limit
            // 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // Stops once Position reaches limit, leaving any following bytes in the stream for the
            // caller.
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                // Unlike the end-of-stream reader, hitting the end before limit means the prefix
                // promised more bytes than exist, so it throws.
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 8:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    case 18:
                    instance.All.Add(global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream));
                    continue;
                    case 24:
                    instance.TotalCnt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            // The loop exits only when Position >= limit, so inequality here means the last field
            // ran past the prefixed length; for example, a nested entry that ends at 17 when limit
            // is 15.
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static TeamListRes DeserializeLength(global::System.IO.Stream stream, int length, TeamListRes instance)
        {
            if(instance.All == null)
            instance.All = new global::System.Collections.Generic.List<global::Proto.TeamBasicInfo>();
            // A length of 0 reads nothing and returns the instance with only All initialised; a
            // negative length puts limit behind Position, skips the loop and then fails the check
            // below.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 8:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    case 18:
                    instance.All.Add(global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream));
                    continue;
                    case 24:
                    instance.TotalCnt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            // Same overrun check as the length-delimited reader, here measured against the
            // caller's length.
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }
                /// <summary>
                /// Writes fields in the order 1, 2, 3, with no length prefix. Kind and TotalCnt are
                /// written even when zero; for example, Kind 3, TotalCnt 2 and an empty All give
                /// the bytes 08 03 18 02.
                /// </summary>
                public static void Serialize(global::System.IO.Stream stream, TeamListRes instance)
        {
            // The borrowed MemoryStream holds each nested entry, so its size is known before the
            // varint length is written; it is returned by the Push at the end.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            // A null list writes no field 2 bytes, which reads back as an empty list.
            if(instance.All != null)
            {
                foreach(global::Proto.TeamBasicInfo elem in instance.All)
                {
                    // Each element gets its own key and length, which is how repeated
                    // length-delimited fields are laid out on the wire.
                    stream.WriteByte((byte)18);
                    // Clears the previous element's bytes so the scratch buffer holds only the
                    // current entry.
                    msField.SetLength(0);
                    global::Proto.TeamBasicInfo.Serialize(msField, elem);
                    uint size = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer exposes the whole internal array, which can be larger than the
                    // data, so only size bytes are copied.
                    stream.Write(msField.GetBuffer(), 0, (int)size);
                }
            }
            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalCnt);
            // Hands the scratch buffer back to the shared stack so later Serialize calls can reuse
            // it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        /// <summary>
        /// Serializes into a fresh MemoryStream and copies out exactly the written bytes with
        /// ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(TeamListRes instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                        Serialize(ms, instance);
                        return ms.ToArray();
                }
            }
        
                /// <summary>
                /// Builds the body first so its length is known. For example, a 4-byte body is
                /// written as 04 followed by those 4 bytes, which DeserializeLengthDelimited reads
                /// back.
                /// </summary>
                public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamListRes instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer,0,buffer.Length);
            }
    
        /// <summary>
        /// Field 1, written as a varint.
        /// </summary>
        public uint Kind { get; set; }

        /// <summary>
        /// Field 2; entries are written in list order, and null entries are not filtered before
        /// TeamBasicInfo.Serialize is called on them.
        /// </summary>
        public scg.List<global::Proto.TeamBasicInfo> All { get; set; }

        /// <summary>
        /// Field 3, written as a varint after every All entry.
        /// </summary>
        public uint TotalCnt { get; set; }
        
    }

    /// <summary>
    /// Request carrying two unsigned fields: Kind as field 1 and Nandu as field 2, both varints.
    /// </summary>
    [global::System.Serializable]
    public class TeamCreateReq
    {
    
        public TeamCreateReq() {
                }

        public static TeamCreateReq Deserialize(global::System.IO.Stream stream)
        {
            TeamCreateReq instance = new TeamCreateReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static TeamCreateReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            TeamCreateReq instance = new TeamCreateReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static TeamCreateReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            TeamCreateReq instance = new TeamCreateReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static TeamCreateReq Deserialize(byte[] buffer)
        {
            TeamCreateReq instance = new TeamCreateReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static TeamCreateReq Deserialize(byte[] buffer, TeamCreateReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// End-of-stream reader with only scalar fields, so no list or nested instance needs to be
        /// set up first.
        /// </summary>
        public static TeamCreateReq Deserialize(global::System.IO.Stream stream, TeamCreateReq instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        break;
                }
    
                switch (key)
                {
                    case 8:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    // 16 = field 2, wire type 0, giving (2 << 3) | 0. A length-delimited field 2
                    // (key 18) falls to the default branch and is skipped.
                    case 16:
                    instance.Nandu = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
    
            return instance;
        }
        public static TeamCreateReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamCreateReq instance)
        {
            // Prefix plus Position gives the absolute end offset, the same as in TeamListRes.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 8:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    case 16:
                    instance.Nandu = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static TeamCreateReq DeserializeLength(global::System.IO.Stream stream, int length, TeamCreateReq instance)
        {
            // The caller's length fixes the end offset; no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 8:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    case 16:
                    instance.Nandu = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }
                /// <summary>
                /// Writes both fields unconditionally; Kind 1 and Nandu 2 encode as 08 01 10 02.
                /// </summary>
                public static void Serialize(global::System.IO.Stream stream, TeamCreateReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            // 16 is the field 2 varint key, matching case 16 in the readers.
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nandu);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(TeamCreateReq instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                        Serialize(ms, instance);
                        return ms.ToArray();
                }
            }
        
                public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamCreateReq instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer,0,buffer.Length);
            }
    
        /// <summary>
        /// Field 1, written as a varint.
        /// </summary>
        public uint Kind { get; set; }

        /// <summary>
        /// Field 2, written as a varint.
        /// </summary>
        public uint Nandu { get; set; }
        
    }

    /// <summary>
    /// Response with an unsigned 64-bit Id (field 1), an optional nested TeamBasicInfo in Baseinfo
    /// (field 2) and a Kind (field 3).
    /// </summary>
    [global::System.SerializableAttribute]
    public class TeamCreateRes
    {
    
        public TeamCreateRes() {
                }

        public static TeamCreateRes Deserialize(global::System.IO.Stream stream)
        {
            TeamCreateRes instance = new TeamCreateRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static TeamCreateRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            TeamCreateRes instance = new TeamCreateRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static TeamCreateRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            TeamCreateRes instance = new TeamCreateRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static TeamCreateRes Deserialize(byte[] buffer)
        {
            TeamCreateRes instance = new TeamCreateRes();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static TeamCreateRes Deserialize(byte[] buffer, TeamCreateRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// The same key dispatch as the other readers, except that field 2 is a single nested
        /// message rather than a list.
        /// </summary>
        public static TeamCreateRes Deserialize(global::System.IO.Stream stream, TeamCreateRes instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        break;
                }
    
                switch (key)
                {
                    case 8:
                    // Id is read as a 64-bit varint, so values above uint range survive the round
                    // trip.
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 18:
                        // A second field 2, or an instance passed in with Baseinfo already set,
                        // merges the new bytes into the existing TeamBasicInfo rather than
                        // replacing it.
                        if (instance.Baseinfo == null)
                        {
                        instance.Baseinfo = global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                    }
                    continue;
                    case 24:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
    
            return instance;
        }
        public static TeamCreateRes DeserializeLengthDelimited(global::System.IO.Stream stream, TeamCreateRes instance)
        {
            // The end offset is computed as in the other length-delimited readers, and a nested
            // Baseinfo reads its own inner prefix within this range.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 8:
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 18:
                        if (instance.Baseinfo == null)
                        {
                        instance.Baseinfo = global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                    }
                    continue;
                    case 24:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static TeamCreateRes DeserializeLength(global::System.IO.Stream stream, int length, TeamCreateRes instance)
        {
            // A length shorter than the encoded data makes a field straddle limit and triggers the
            // overrun exception below.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 8:
                    instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 18:
                        if (instance.Baseinfo == null)
                        {
                        instance.Baseinfo = global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
                    }
                    continue;
                    case 24:
                    instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }
                /// <summary>
                /// Writes Id and Kind unconditionally and Baseinfo only when set; the order is 1,
                /// 2, 3, matching the field numbers.
                /// </summary>
                public static void Serialize(global::System.IO.Stream stream, TeamCreateRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte((byte)8);
            // Varint encoding; for example, Id 300 becomes 08 AC 02, the key followed by two
            // varint bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            // A null Baseinfo is simply left out, and a reader then leaves its own Baseinfo as it
            // was (null for a new instance).
            if(instance.Baseinfo != null)
            {
                stream.WriteByte((byte)18);
                msField.SetLength(0);
                global::Proto.TeamBasicInfo.Serialize(msField, instance.Baseinfo);
                // The nested message's length comes from the scratch buffer's Length, not its
                // capacity, and is written as a varint before the bytes.
                uint size = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                stream.Write(msField.GetBuffer(), 0, (int)size);
            }
            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
            // Returns the scratch buffer to the shared stack after Kind has been written.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(TeamCreateRes instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                        Serialize(ms, instance);
                        return ms.ToArray();
                }
            }
        
                public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamCreateRes instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer,0,buffer.Length);
            }
    
        /// <summary>
        /// Field 1, a 64-bit varint.
        /// </summary>
        public ulong Id { get; set; }
        
        /// <summary>
        /// Field 2, optional; written only when non-null.
        /// </summary>
        public global::Proto.TeamBasicInfo Baseinfo { get; set; }
        
        /// <summary>
        /// Field 3, a varint written after Baseinfo.
        /// </summary>
        public uint Kind { get; set; }
        
    }

    /// <summary>
    /// Notification whose only content is a TeamBasicInfo in field 1; the writer requires Info to
    /// be set.
    /// </summary>
    [global::System.SerializableAttribute]
    public class TeamCreateNotify
    {
    
        public TeamCreateNotify() {
                }

        public static TeamCreateNotify Deserialize(global::System.IO.Stream stream)
        {
            TeamCreateNotify instance = new TeamCreateNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static TeamCreateNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            TeamCreateNotify instance = new TeamCreateNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static TeamCreateNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            TeamCreateNotify instance = new TeamCreateNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static TeamCreateNotify Deserialize(byte[] buffer)
        {
            TeamCreateNotify instance = new TeamCreateNotify();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static TeamCreateNotify Deserialize(byte[] buffer, TeamCreateNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// The reader does not enforce that Info is required: a stream with no field 1 returns an
        /// instance whose Info is still null.
        /// </summary>
        public static TeamCreateNotify Deserialize(global::System.IO.Stream stream, TeamCreateNotify instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        break;
                }
    
                switch (key)
                {
                    // 10 = field 1, wire type 2 (length-delimited). An existing Info is merged
                    // into instead of replaced.
                    case 10:
                        if (instance.Info == null)
                        {
                        instance.Info = global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream, instance.Info);
                    }
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
    
            return instance;
        }
        public static TeamCreateNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamCreateNotify instance)
        {
            // The length prefix bounds this message, while the nested Info carries its own inner
            // prefix, which must end within that bound.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 10:
                        if (instance.Info == null)
                        {
                        instance.Info = global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream, instance.Info);
                    }
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static TeamCreateNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamCreateNotify instance)
        {
            // The caller's length becomes the end offset; overruns are caught by the check after
            // the loop.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                        throw new global::System.IO.EndOfStreamException();
                }
    
                switch (key)
                {
                    case 10:
                        if (instance.Info == null)
                        {
                        instance.Info = global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        global::Proto.TeamBasicInfo.DeserializeLengthDelimited(stream, instance.Info);
                    }
                    continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        switch(k.Field)
                        {
                            default:                            
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                break;
                            case 0:
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        continue;
                }
            }
            if (stream.Position != limit)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            return instance;
        }
                /// <summary>
                /// Output is the key byte 10, a varint length and the nested bytes, with nothing
                /// else in the message.
                /// </summary>
                public static void Serialize(global::System.IO.Stream stream, TeamCreateNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            // Info is required, so a null value throws ArgumentNullException before any byte is
            // written to the output stream.
            if(instance.Info == null)
                throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // Empties the scratch buffer before Info is written into it, so its Length is exactly
            // Info's size.
            msField.SetLength(0);
            global::Proto.TeamBasicInfo.Serialize(msField, instance.Info);
            uint size = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            // Only the first size bytes of the internal array belong to Info; the rest is unused
            // capacity.
            stream.Write(msField.GetBuffer(), 0, (int)size);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        public static byte[] SerializeToBytes(TeamCreateNotify instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                        Serialize(ms, instance);
                        return ms.ToArray();
                }
            }
        
                public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamCreateNotify instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer,0,buffer.Length);
            }
    
        /// <summary>
        /// Field 1, required when writing; it can be null after reading if the field was absent.
        /// </summary>
        public global::Proto.TeamBasicInfo Info { get; set; }
        
    }
}
