/*
 * Encodes and decodes four message classes in the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. FamilyAuthority is
 * the leaf: a Post number plus a repeated list of uint values. FamilyGetAuthorityRes and
 * FamilyAuthorityNotify each hold a list of FamilyAuthority entries as embedded messages in field
 * 1; they decode each entry through FamilyAuthority.DeserializeLengthDelimited and encode it
 * through a scratch MemoryStream. FamilyMemberInfoRes is a flat record of scalars, one string and
 * one repeated uint list. Each class reads in three modes (to end of stream, with a varint length
 * prefix, or with a caller-given length), and every Serialize pops a buffer from the shared
 * ProtocolParser.Stack and pushes it back before returning.
 */
namespace Proto
{
    #region Messages
    /// <summary>
    /// Leaf message with field 1 (Post, varint) and field 2 (Info, repeated varint); it is embedded
    /// inside both list messages further down, which read and write it in its length-prefixed form.
    /// </summary>
    [global::System.Serializable]
    public class FamilyAuthority
    {
        /// <summary>
        /// Leaves Info null; every Deserialize overload creates the list before reading, so only a
        /// hand-built instance can reach Serialize with a null Info, which then writes just the
        /// Post field.
        /// </summary>
        public FamilyAuthority()
        {
        }
        #region Read fields
        /// <summary>
        /// Reads until the stream reports end, so the stream must contain this one message and
        /// nothing after it; any trailing bytes would be parsed as further fields of the same
        /// message.
        /// </summary>
        public static FamilyAuthority Deserialize(global::System.IO.Stream stream)
        {
            FamilyAuthority instance = new FamilyAuthority();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count in front of the message body and stops exactly at the end of
        /// that body, which lets several messages sit back to back in one stream.
        /// </summary>
        public static FamilyAuthority DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyAuthority instance = new FamilyAuthority();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For framing where the caller already knows the body size; no prefix is read from the
        /// stream.
        /// </summary>
        public static FamilyAuthority DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyAuthority instance = new FamilyAuthority();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from buffer
        /// </summary>
        public static FamilyAuthority Deserialize(byte[] buffer)
        {
            FamilyAuthority instance = new FamilyAuthority();
            // The MemoryStream is disposed as soon as parsing ends; the returned instance holds
            // only decoded values, not the buffer.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills a caller-supplied instance: scalar fields are overwritten by the decoded values,
        /// while the Info list, if already present, keeps its old items and gets the new ones
        /// appended.
        /// </summary>
        public static FamilyAuthority Deserialize(byte[] buffer, FamilyAuthority instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
              
        public static FamilyAuthority Deserialize(global::System.IO.Stream stream, FamilyAuthority instance)
        {
            // The list has to exist before the loop because case 16 calls Add on it; an existing
            // list is kept, not cleared.
            if(instance.Info == null)
                instance.Info = new System.Collections.Generic.List<uint>();
            while (true)
            {
                // A -1 here is the normal end of the message in this unbounded mode; running out
                // of bytes in the middle of a value is left to the ProtocolParser read calls.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // A key byte is (field number << 3) | wire type, so 8 is field 1 with wire
                    // type 0 (varint). If Post appears more than once, the last value read wins.
                    case 8:
                        instance.Post = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    // 16 is field 2, varint; each occurrence appends one item, so Info keeps the
                    // order the values arrive in. A packed encoding of field 2 would arrive as key
                    // byte 18, which is not matched here and goes to the default branch, where it
                    // is skipped.
                    case 16:
                        instance.Info.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        break;
                    default:
                        // Any other byte is taken as the start of a key; ReadKey continues reading
                        // when the key is longer than one byte, as happens for field numbers of 16
                        // and above.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is not allowed in the wire format, so reaching it
                            // means the reader is out of step with the data, and parsing stops
                            // with an exception instead of guessing.
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown fields are discarded by their wire type, so data
                                // carrying extra fields still decodes into the known ones.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            return instance;
        }

        public static FamilyAuthority DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyAuthority instance)
        {
            if(instance.Info == null)
                instance.Info = new System.Collections.Generic.List<uint>();
            // The prefix is the body length, turned into an absolute end position by adding the
            // current Position; the stream must therefore support Position. Example: bytes 04 08
            // 05 10 07 at position 0 give limit 1 + 4 = 5, then Post = 5 and Info = [7], and the
            // loop stops at position 5.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of bytes means the data was cut short, so
                // this is an error rather than a normal end as in the unbounded reader.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Post = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        instance.Info.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // A value that starts before the limit but ends after it leaves Position past the
            // limit; this check turns that into an exception instead of letting the caller
            // continue from a misaligned position.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
                
        public static FamilyAuthority DeserializeLength(global::System.IO.Stream stream, int length, FamilyAuthority instance)
        {
            if(instance.Info == null)
                instance.Info = new System.Collections.Generic.List<uint>();
            // With length 0 the loop never runs and the instance comes back with Post unchanged
            // and Info empty (or as it was).
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Same rule as the prefixed reader: the caller promised length bytes, so a short
                // stream is an error.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Post = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        instance.Info.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Catches a last field that ran beyond the caller-given length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Write Fields
        public static void Serialize(global::System.IO.Stream stream, FamilyAuthority instance)
        {
            // Borrows a scratch stream from the shared stack and returns it at the end; this
            // message has no embedded fields, so the scratch stream stays unwritten and the pop
            // and push only keep the stack balanced.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            //Id = 1 Post
            stream.WriteByte(8);
            // Post is written every time, even when zero, so the smallest encoding of this message
            // is the two bytes 08 00.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Post));
        
            // A null list and an empty list both produce no bytes for field 2, so after a round
            // trip a null Info comes back as an empty list.
            if(instance.Info != null)
            {
                foreach(var element in instance.Info)
                {
                    // Each element gets its own key byte. Example: Post = 3, Info = [1, 300]
                    // encodes as 08 03 10 01 10 AC 02, since 300 needs two varint bytes.
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)(element));
                }
            }
        
            // Returns the scratch stream so the next Serialize call, here or in another message
            // class, can reuse it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// ToArray copies only the bytes actually written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyAuthority instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the same framing that DeserializeLengthDelimited reads. Example: a body of 08 03
        /// goes out as 02 08 03.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyAuthority instance)
        {
            // The body is built first because the varint prefix needs the finished byte count.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Field 1; always present on the wire after Serialize, so readers of data from this class
        /// always see a value for it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Post { get; set; }
        
        /// <summary>
        /// Null after construction but never null after any Deserialize overload; holds field 2
        /// values in arrival order, duplicates included.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public System.Collections.Generic.List<uint> Info { get; set; }
    }
    
    /// <summary>
    /// Flat message with ten fields numbered 1 to 10: uint, ulong and bool scalars, the FamilyName
    /// string in field 6 and the DonateReward repeated list in field 9. No field is an embedded
    /// message, so its serializer uses no scratch stream.
    /// </summary>
    [global::System.Serializable]
    public class FamilyMemberInfoRes
    {
        /// <summary>
        /// Leaves both FamilyName and DonateReward null; DonateReward is created by the readers,
        /// while FamilyName stays null unless field 6 is present in the data.
        /// </summary>
        public FamilyMemberInfoRes()
        {
        }
        #region Read fields
        /// <summary>
        /// Consumes the stream to its end, so it fits a buffer or stream that holds exactly one
        /// message.
        /// </summary>
        public static FamilyMemberInfoRes Deserialize(global::System.IO.Stream stream)
        {
            FamilyMemberInfoRes instance = new FamilyMemberInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix first and stops exactly at the end of the body it
        /// describes.
        /// </summary>
        public static FamilyMemberInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyMemberInfoRes instance = new FamilyMemberInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Bounded by the caller's length instead of a prefix read from the stream.
        /// </summary>
        public static FamilyMemberInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyMemberInfoRes instance = new FamilyMemberInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from buffer
        /// </summary>
        public static FamilyMemberInfoRes Deserialize(byte[] buffer)
        {
            FamilyMemberInfoRes instance = new FamilyMemberInfoRes();
            // The stream wraps the caller's array for the duration of the parse only.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Scalars in the given instance are overwritten, but DonateReward keeps earlier items and
        /// receives the new ones after them.
        /// </summary>
        public static FamilyMemberInfoRes Deserialize(byte[] buffer, FamilyMemberInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
              
        public static FamilyMemberInfoRes Deserialize(global::System.IO.Stream stream, FamilyMemberInfoRes instance)
        {
            // Needed before the loop because key 72 appends to this list.
            if(instance.DonateReward == null)
                instance.DonateReward = new System.Collections.Generic.List<uint>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream ends the message in this unbounded reader.
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        instance.Post = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        instance.HighPost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    // Keys 24 and 32 are fields 3 and 4, both varints.
                    case 24:
                        instance.Con = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 32:
                        instance.Cd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    // 40 is field 5 with wire type 0; it is read as a 64-bit varint because
                    // FamilyId is a ulong.
                    case 40:
                        instance.FamilyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    // 50 is (6 << 3) | 2, wire type 2 (length-delimited); ReadString reads a
                    // varint byte count and then that many bytes as the text.
                    case 50:
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    // Keys 56 and 64 are fields 7 and 8, varints read as bools.
                    case 56:
                        instance.Donate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    case 64:
                        instance.QianDao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    // 72 is field 9; each occurrence adds one item to DonateReward, so a value
                    // sent three times appears three times.
                    case 72:
                        instance.DonateReward.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        break;
                    // 80 is field 10, Token; it is the last known field, and any higher field
                    // number reaches the default branch.
                    case 80:
                        instance.Token = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        // Multi-byte or unknown keys are decoded here and their values skipped by
                        // wire type.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field 0 cannot be valid, so it signals the reader has lost its place
                            // in the data.
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            return instance;
        }

        public static FamilyMemberInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyMemberInfoRes instance)
        {
            if(instance.DonateReward == null)
                instance.DonateReward = new System.Collections.Generic.List<uint>();
            // The byte count is converted to an absolute limit, so Position must be available on
            // this stream.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The declared length promised more bytes than the stream had.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Post = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        instance.HighPost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 24:
                        instance.Con = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 32:
                        instance.Cd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 40:
                        instance.FamilyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 50:
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 56:
                        instance.Donate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    case 64:
                        instance.QianDao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    // Appends like the unbounded reader; a pre-filled instance keeps its old
                    // rewards in front of the new ones.
                    case 72:
                        instance.DonateReward.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        break;
                    case 80:
                        instance.Token = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Raised when the last value read ended beyond the declared length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
                
        public static FamilyMemberInfoRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyMemberInfoRes instance)
        {
            if(instance.DonateReward == null)
                instance.DonateReward = new System.Collections.Generic.List<uint>();
            // A length of 0 returns at once with the fields unchanged and DonateReward empty or as
            // passed in.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Ending early inside a caller-given length is treated as truncated data.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Post = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 16:
                        instance.HighPost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 24:
                        instance.Con = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 32:
                        instance.Cd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    case 40:
                        instance.FamilyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 50:
                        instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 56:
                        instance.Donate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    case 64:
                        instance.QianDao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        break;
                    case 72:
                        instance.DonateReward.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        break;
                    case 80:
                        instance.Token = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Guards against a final value that spilled past the caller's length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Write Fields
        public static void Serialize(global::System.IO.Stream stream, FamilyMemberInfoRes instance)
        {
            // Borrowed and returned only to keep the shared stack balanced; no field here is
            // written through it.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            //Id = 1 Post
            stream.WriteByte(8);
            // Scalar fields are written even when they hold zero or false, so every serialized
            // instance carries fields 1 to 5, 7, 8 and 10.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Post));
        
            //Id = 2 HighPost
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.HighPost));
        
            //Id = 3 Con
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Con));
        
            //Id = 4 Cd
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Cd));
        
            //Id = 5 FamilyId
            stream.WriteByte(40);
            // FamilyId is written as a 64-bit varint, taking up to ten bytes for large values.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (instance.FamilyId));
            // FamilyName is the only field left out entirely when null; an empty string is still
            // written, so null and empty stay apart after a round trip.
            if(instance.FamilyName != null)
            {
                stream.WriteByte(50);
                // The text is turned into UTF-8 bytes and written with a varint length in front.
                // Example: "ab" gives 32 02 61 62.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
            }
        
            //Id = 7 Donate
            stream.WriteByte(56);
            // Bools go out as one varint byte each after their key bytes 56 and 64.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Donate);
        
            //Id = 8 QianDao
            stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.QianDao);
        
            // Null and empty lists both write nothing for field 9, and readers then produce an
            // empty list.
            if(instance.DonateReward != null)
            {
                foreach(var element in instance.DonateReward)
                {
                    // One key byte per element, unpacked. Example: DonateReward = [2, 5] writes 48
                    // 02 48 05.
                    stream.WriteByte(72);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)(element));
                }
            }
        
            //Id = 10 Token
            stream.WriteByte(80);
            // Token is written after the repeated field, so the fields go out in field-number
            // order.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (instance.Token));
        
            // Hands the scratch stream back for the next serializer.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Returns a fresh array holding just the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyMemberInfoRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Prefixes the body with its varint byte count, matching DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyMemberInfoRes instance)
        {
            // The whole body is serialized first because its size must be known before the prefix
            // can be written.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Post { get; set; }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint HighPost { get; set; }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Con { get; set; }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Cd { get; set; }
        
        /// <summary>
        /// Field 5; the only 64-bit value in the file.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong FamilyId { get; set; }
        
        /// <summary>
        /// Field 6; null unless the data carried field 6 or a caller set it, and a null value is
        /// not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        public string FamilyName { get; set; }
        
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool Donate { get; set; }
        
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool QianDao { get; set; }
        
        /// <summary>
        /// Field 9; keeps every received value in arrival order, including repeats.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public System.Collections.Generic.List<uint> DonateReward { get; set; }
        
        /// <summary>
        /// Field 10; always written, zero included.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Token { get; set; }
    }
    
    /// <summary>
    /// List message whose only field, number 1, repeats an embedded FamilyAuthority; each entry
    /// travels as a length-prefixed FamilyAuthority body.
    /// </summary>
    [global::System.Serializable]
    public class FamilyGetAuthorityRes
    {
        /// <summary>
        /// Auth stays null until one of the readers creates it.
        /// </summary>
        public FamilyGetAuthorityRes()
        {
        }
        #region Read fields
        /// <summary>
        /// Reads embedded entries until the stream ends.
        /// </summary>
        public static FamilyGetAuthorityRes Deserialize(global::System.IO.Stream stream)
        {
            FamilyGetAuthorityRes instance = new FamilyGetAuthorityRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads the outer varint length, then the entries inside it.
        /// </summary>
        public static FamilyGetAuthorityRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyGetAuthorityRes instance = new FamilyGetAuthorityRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Bounds the outer message by the caller's length.
        /// </summary>
        public static FamilyGetAuthorityRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyGetAuthorityRes instance = new FamilyGetAuthorityRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from buffer
        /// </summary>
        public static FamilyGetAuthorityRes Deserialize(byte[] buffer)
        {
            FamilyGetAuthorityRes instance = new FamilyGetAuthorityRes();
            // Parses from a byte array through a temporary MemoryStream.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Adds decoded entries after any already in the caller's Auth list.
        /// </summary>
        public static FamilyGetAuthorityRes Deserialize(byte[] buffer, FamilyGetAuthorityRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
              
        public static FamilyGetAuthorityRes Deserialize(global::System.IO.Stream stream, FamilyGetAuthorityRes instance)
        {
            // Created before the loop because key 10 appends to it.
            if(instance.Auth == null)
                instance.Auth = new System.Collections.Generic.List<FamilyAuthority>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // 10 is (1 << 3) | 2, a length-delimited field 1.
                    // FamilyAuthority.DeserializeLengthDelimited reads the entry's own length
                    // prefix and stops at its end, so the outer loop resumes at the next key; each
                    // occurrence becomes a new FamilyAuthority in Auth.
                    case 10:
                        instance.Auth.Add(FamilyAuthority.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        // Keys other than 10 are read in full and their values skipped.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // A field number of 0 means the data or the read position is corrupt.
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            return instance;
        }

        public static FamilyGetAuthorityRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyGetAuthorityRes instance)
        {
            if(instance.Auth == null)
                instance.Auth = new System.Collections.Generic.List<FamilyAuthority>();
            // The outer limit is absolute; each inner FamilyAuthority keeps its own limit, and an
            // inner body that runs past the outer limit makes the outer Position check below fail.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // A stream that ends before the outer limit is reported as truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        // Each embedded entry is checked against its own limit before control
                        // returns here.
                        instance.Auth.Add(FamilyAuthority.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Fails when the last entry ended beyond the outer length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
                
        public static FamilyGetAuthorityRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyGetAuthorityRes instance)
        {
            if(instance.Auth == null)
                instance.Auth = new System.Collections.Generic.List<FamilyAuthority>();
            // A zero length yields an empty Auth list.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        // Nested entries are still read with their own length prefix, whichever
                        // way the outer message was bounded.
                        instance.Auth.Add(FamilyAuthority.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Same overrun check, against the caller's length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Write Fields
        public static void Serialize(global::System.IO.Stream stream, FamilyGetAuthorityRes instance)
        {
            // Unlike the flat messages, this scratch stream is actually used: each entry is
            // written into it first so its size is known before its bytes are copied out.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            if(instance.Auth != null)
            {
                foreach(var element in instance.Auth)
                {
                    // Key byte for field 1, length-delimited, goes out before the entry's size.
                    stream.WriteByte(10);
                    // Clears the scratch stream so the previous entry's bytes don't end up in
                    // front of this one.
                    msField.SetLength(0);
                    // FamilyAuthority.Serialize pops its own buffer from the stack, so msField is
                    // not handed to the nested call as its scratch stream and only receives the
                    // entry's bytes.
                    Proto.FamilyAuthority.Serialize(msField, element);
                    // The written length is the byte count of this entry alone. Example: Post = 3
                    // with an empty Info is 08 03, so the size is 2.
                    uint sizer_Auth = (uint)msField.Length;
                    // The size prefix precedes the body, which gives 0A 02 08 03 for the example
                    // entry.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizer_Auth);
                    // GetBuffer exposes the whole internal array, which can be longer than what
                    // was written, so the count is limited to the entry's size.
                    stream.Write(msField.GetBuffer(), 0, (int)sizer_Auth);
                }
            }
        
            // Pushed back only after every entry is done, because the loop kept using this buffer.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Returns just the written bytes of the whole list message.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyGetAuthorityRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Adds a varint prefix holding the total byte count of all entries.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyGetAuthorityRes instance)
        {
            // Built in full first so its length can go into the prefix.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Each item is a separate FamilyAuthority, written in list order and read back in the same
        /// order.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(System.Collections.Generic.List<FamilyAuthority>))]
        public System.Collections.Generic.List<FamilyAuthority> Auth { get; set; }
    }
    
    /// <summary>
    /// Same wire layout as FamilyGetAuthorityRes, a repeated embedded FamilyAuthority in field 1,
    /// so bytes written by either class decode into the other.
    /// </summary>
    [global::System.Serializable]
    public class FamilyAuthorityNotify
    {
        /// <summary>
        /// Auth is null after construction and is created by the readers.
        /// </summary>
        public FamilyAuthorityNotify()
        {
        }
        #region Read fields
        /// <summary>
        /// Unbounded: stops at the end of the stream.
        /// </summary>
        public static FamilyAuthorityNotify Deserialize(global::System.IO.Stream stream)
        {
            FamilyAuthorityNotify instance = new FamilyAuthorityNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint body length, then the entries inside it.
        /// </summary>
        public static FamilyAuthorityNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            FamilyAuthorityNotify instance = new FamilyAuthorityNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads entries within a length the caller already knows.
        /// </summary>
        public static FamilyAuthorityNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            FamilyAuthorityNotify instance = new FamilyAuthorityNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Read from buffer
        /// </summary>
        public static FamilyAuthorityNotify Deserialize(byte[] buffer)
        {
            FamilyAuthorityNotify instance = new FamilyAuthorityNotify();
            // Temporary stream around the caller's array, disposed after parsing.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Appends to the Auth list of an existing instance instead of replacing it.
        /// </summary>
        public static FamilyAuthorityNotify Deserialize(byte[] buffer, FamilyAuthorityNotify instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
              
        public static FamilyAuthorityNotify Deserialize(global::System.IO.Stream stream, FamilyAuthorityNotify instance)
        {
            // Must exist before key 10 can add to it.
            if(instance.Auth == null)
                instance.Auth = new System.Collections.Generic.List<FamilyAuthority>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // In this mode, end of stream marks the end of the message.
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 10:
                        // Every key 10 adds one new FamilyAuthority, read up to the end set by its
                        // own length prefix.
                        instance.Auth.Add(FamilyAuthority.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        // Other keys are decoded and their values discarded.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field 0 means the reader is out of step with the data.
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            return instance;
        }

        public static FamilyAuthorityNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyAuthorityNotify instance)
        {
            if(instance.Auth == null)
                instance.Auth = new System.Collections.Generic.List<FamilyAuthority>();
            // Length prefix plus current Position gives the end of the outer message; Position has
            // to be supported by the stream.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the declared end is an error here.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        // Entry bounds are checked inside FamilyAuthority before the outer loop
                        // goes on.
                        instance.Auth.Add(FamilyAuthority.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Rejects an outer message whose last entry ran past its declared length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
                
        public static FamilyAuthorityNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyAuthorityNotify instance)
        {
            if(instance.Auth == null)
                instance.Auth = new System.Collections.Generic.List<FamilyAuthority>();
            // A length of 0 leaves Auth empty.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Short data within the caller's length is reported as an error.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        instance.Auth.Add(FamilyAuthority.DeserializeLengthDelimited(stream));
                        break;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            // Checks that the entries ended exactly at the caller's length.
            if (stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Write Fields
        public static void Serialize(global::System.IO.Stream stream, FamilyAuthorityNotify instance)
        {
            // The scratch stream holds one serialized entry at a time while its size is measured.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            if(instance.Auth != null)
            {
                foreach(var element in instance.Auth)
                {
                    // Key byte 10 (field 1, length-delimited) starts each entry.
                    stream.WriteByte(10);
                    // Reset so only the current entry's bytes are measured and copied.
                    msField.SetLength(0);
                    // The nested serializer takes its own buffer from the stack, leaving msField
                    // free to collect this entry.
                    Proto.FamilyAuthority.Serialize(msField, element);
                    // Measured length, for example 7 bytes for Post = 3 with Info = [1, 300].
                    uint sizer_Auth = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizer_Auth);
                    // Copies exactly the measured bytes, since the buffer's array can hold more
                    // than was written.
                    stream.Write(msField.GetBuffer(), 0, (int)sizer_Auth);
                }
            }
        
            // Returned after the loop so the next serializer can borrow it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Produces the unprefixed body as a new array.
        /// </summary>
        public static byte[] SerializeToBytes(FamilyAuthorityNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Frames the message with its byte count so a reader can find where it ends.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyAuthorityNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Decoded entries in arrival order; null only on an instance that has not gone through a
        /// reader and was never assigned.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(System.Collections.Generic.List<FamilyAuthority>))]
        public System.Collections.Generic.List<FamilyAuthority> Auth { get; set; }
    }
    
    #endregion
    
}
