/*
 * Protocol Buffers message classes for friend congratulation and friend stamina exchanges, each
 * with static readers and writers built on the SilentOrbit ProtocolParser helpers. Every class
 * follows the same path. The convenience Deserialize overloads create an instance, or wrap a byte
 * array in a MemoryStream, and hand off to a stream reader that loops over key bytes, fills the
 * fields it knows and skips the rest. The three stream readers differ only in where they stop: at
 * end of stream, after a varint length prefix's worth of bytes, or after a caller-given length.
 * Writing goes from Serialize to SerializeToBytes to SerializeLengthDelimited, and the last one
 * matches DeserializeLengthDelimited. FriendCongratulateAllRes and FriendStaminaInfoReq have no
 * fields, so they encode to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

    /// <summary>
    ///请求祝贺所有人
    /// </summary>
    [global::System.SerializableAttribute()]
    public class FriendCongratulateAllReq   {
  
    
    #region Deserialization
    
    /// <summary>
    /// Reads to the end of the stream into a fresh instance, so the stream must hold this message
    /// and nothing after it. Bytes of a following message would be parsed as more fields of this
    /// one.
    /// </summary>
    public static FriendCongratulateAllReq Deserialize(global::System.IO.Stream stream)
    {
    	FriendCongratulateAllReq instance = new FriendCongratulateAllReq();
    	FriendCongratulateAllReq.Deserialize(stream, instance);
    	return instance;
    }
    
    /// <summary>
    /// For input where the message is preceded by a varint byte count, as written by
    /// SerializeLengthDelimited. The stream is left just past the message, so further messages can
    /// be read after it.
    /// </summary>
    public static FriendCongratulateAllReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        FriendCongratulateAllReq instance = new FriendCongratulateAllReq();
        FriendCongratulateAllReq.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    /// <summary>
    /// The caller supplies the byte count instead of a prefix. Reading stops once the stream
    /// position has advanced by length bytes.
    /// </summary>
    public static FriendCongratulateAllReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
        FriendCongratulateAllReq instance = new FriendCongratulateAllReq();
        FriendCongratulateAllReq.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    /// <summary>
    /// The MemoryStream over buffer is disposed after parsing. The buffer must hold exactly one
    /// message with no length prefix.
    /// </summary>
    public static FriendCongratulateAllReq Deserialize(byte[] buffer)
    {
        FriendCongratulateAllReq instance = new FriendCongratulateAllReq();
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendCongratulateAllReq.Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Fills a caller-supplied instance. Ids is only created when it is null, so an instance that
    /// already holds ids gets the decoded ids appended after them rather than replacing them.
    /// </summary>
    public static FriendCongratulateAllReq Deserialize(byte[] buffer, FriendCongratulateAllReq instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendCongratulateAllReq.Deserialize(ms, instance);
        return instance;
    }
    
    public static FriendCongratulateAllReq Deserialize(global::System.IO.Stream stream, FriendCongratulateAllReq instance)
    {
        // Makes Ids non-null after any read, even for empty input, so callers can enumerate it
        // without a null check.
        if(instance.Ids == null)
            instance.Ids = new global::System.Collections.Generic.List<ulong>();
        while (true)
        {
            // A value of -1 means end of stream, which for this overload is the normal end of the
            // message. An empty stream yields an instance with an empty Ids list.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                // Key byte 8 is field 1 with varint wire type (1 << 3 | 0). Each occurrence
                // appends one id, so repeated tags build the list in wire order.
                case 8:
                    instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    // Any other byte is taken as the start of a possibly multi-byte key, which
                    // ReadKey decodes. SkipKey then consumes that field's payload according to its
                    // wire type, so parsing stays aligned past fields this class does not store.
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    // Field number 0 is not valid in Protocol Buffers. A decoded field of 0
                    // therefore points to misaligned or corrupt input, and the read is aborted.
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        return instance;
    }
    
    public static FriendCongratulateAllReq DeserializeLengthDelimited(global::System.IO.Stream stream, FriendCongratulateAllReq instance)
    {
        if(instance.Ids == null)
            instance.Ids = new global::System.Collections.Generic.List<ulong>();
        // The length prefix is read first and then turned into an absolute end position by adding
        // the current Position. For a prefix byte 05 read at offset 0, Position becomes 1 and
        // limit becomes 6. The stream must support Position.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            // Here, running out of bytes before limit means the message was truncated, so it
            // throws instead of returning a partial instance.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                case 8:
                    instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        // A field whose payload crosses the limit leaves Position beyond it. The loop then exits
        // with Position greater than limit, and this check rejects the message rather than quietly
        // consuming bytes that belong to whatever follows.
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
    
    public static FriendCongratulateAllReq DeserializeLength(global::System.IO.Stream stream, int length, FriendCongratulateAllReq instance)
    {
        if(instance.Ids == null)
            instance.Ids = new global::System.Collections.Generic.List<ulong>();
        // Same bounded loop as the length-delimited reader, with the end taken from the caller's
        // length. A length of 0 reads nothing and returns with Ids empty.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                case 8:
                    instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
        #endregion
        
        
        #region Serialize
        
        public static void Serialize(global::System.IO.Stream stream, FriendCongratulateAllReq instance)
        {
            // The value taken from the parser's shared Stack is pushed back before returning, so
            // the stack has the same depth after the call as before. The Pop and Push must stay
            // paired.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            // A null Ids writes nothing, and so does an empty list. Both decode back to an empty,
            // non-null list.
            if (instance.Ids != null) {
                foreach(var item in instance.Ids)
                {
                    // Each id gets its own tag byte 8 followed by its varint. For example, ids 1
                    // and 300 encode as 08 01 08 AC 02, since 300 splits into the 7-bit groups
                    // 0x2C (with the continuation bit set, giving AC) and 0x02.
                    stream.WriteByte(8);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        /// <summary>
        /// Encodes into a temporary MemoryStream and returns its contents with no length prefix.
        /// This is the form that Deserialize(byte[]) reads back.
        /// </summary>
        public static byte[] SerializeToBytes(FriendCongratulateAllReq instance)
        {
        	using (var ms = new global::System.IO.MemoryStream())
        	{
	        	Serialize(ms, instance);
	        	return ms.ToArray();
        	}
        }
        /// <summary>
        /// The whole message is encoded first so that its size is known. That size is then written
        /// as a varint, followed by the bytes. For a 5-byte message the output is 05 followed by
        /// those 5 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FriendCongratulateAllReq instance)
        {
        	byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        public scg::List<ulong> Ids { get; set; }
    }

    /// <summary>
    /// Message with no fields. Its readers consume and skip whatever fields arrive, and its writers
    /// produce no message bytes.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class FriendCongratulateAllRes   {
  
    
    #region Deserialization
    
    public static FriendCongratulateAllRes Deserialize(global::System.IO.Stream stream)
    {
    	FriendCongratulateAllRes instance = new FriendCongratulateAllRes();
    	FriendCongratulateAllRes.Deserialize(stream, instance);
    	return instance;
    }
    
    public static FriendCongratulateAllRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        FriendCongratulateAllRes instance = new FriendCongratulateAllRes();
        FriendCongratulateAllRes.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static FriendCongratulateAllRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
        FriendCongratulateAllRes instance = new FriendCongratulateAllRes();
        FriendCongratulateAllRes.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static FriendCongratulateAllRes Deserialize(byte[] buffer)
    {
        FriendCongratulateAllRes instance = new FriendCongratulateAllRes();
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendCongratulateAllRes.Deserialize(ms, instance);
        return instance;
    }
    
    public static FriendCongratulateAllRes Deserialize(byte[] buffer, FriendCongratulateAllRes instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendCongratulateAllRes.Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// With no known fields, every key takes the default branch. Any content is skipped, and the
    /// instance comes back unchanged.
    /// </summary>
    public static FriendCongratulateAllRes Deserialize(global::System.IO.Stream stream, FriendCongratulateAllRes instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Still reads the prefix and enforces the limit, so the empty response, or one carrying
    /// unknown fields, is fully consumed and the stream is left at the next message.
    /// </summary>
    public static FriendCongratulateAllRes DeserializeLengthDelimited(global::System.IO.Stream stream, FriendCongratulateAllRes instance)
    {
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
    
    /// <summary>
    /// With length 0 the loop does not run and the position check passes at once.
    /// </summary>
    public static FriendCongratulateAllRes DeserializeLength(global::System.IO.Stream stream, int length, FriendCongratulateAllRes instance)
    {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Writes nothing to the stream. Only the paired Pop and Push on the parser stack take
        /// place.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FriendCongratulateAllRes instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FriendCongratulateAllRes instance)
        {
        	using (var ms = new global::System.IO.MemoryStream())
        	{
	        	Serialize(ms, instance);
	        	return ms.ToArray();
        	}
        }
        /// <summary>
        /// SerializeToBytes returns an empty array here, so the length-delimited form is the single
        /// byte 00.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FriendCongratulateAllRes instance)
        {
        	byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
    }

    /// <summary>
    /// Message with two unsigned 64-bit fields: Id is field 1 and Eventid is field 2.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class FriendCongratulateNotify   {
  
    
    #region Deserialization
    
    public static FriendCongratulateNotify Deserialize(global::System.IO.Stream stream)
    {
    	FriendCongratulateNotify instance = new FriendCongratulateNotify();
    	FriendCongratulateNotify.Deserialize(stream, instance);
    	return instance;
    }
    
    public static FriendCongratulateNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        FriendCongratulateNotify instance = new FriendCongratulateNotify();
        FriendCongratulateNotify.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static FriendCongratulateNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
        FriendCongratulateNotify instance = new FriendCongratulateNotify();
        FriendCongratulateNotify.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static FriendCongratulateNotify Deserialize(byte[] buffer)
    {
        FriendCongratulateNotify instance = new FriendCongratulateNotify();
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendCongratulateNotify.Deserialize(ms, instance);
        return instance;
    }
    
    public static FriendCongratulateNotify Deserialize(byte[] buffer, FriendCongratulateNotify instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendCongratulateNotify.Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Reads to the end of the stream. When a field appears more than once, the last value read
    /// replaces the earlier ones.
    /// </summary>
    public static FriendCongratulateNotify Deserialize(global::System.IO.Stream stream, FriendCongratulateNotify instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                // Key 8 is field 1 as a varint and key 16 is field 2 as a varint (2 << 3 | 0). A
                // field missing from the input leaves the property as it was on the instance
                // passed in.
                case 8:
                    instance.Id = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.Eventid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Same field handling as the end-of-stream reader, bounded by a varint length prefix. A prefix
    /// of 0 returns the instance untouched.
    /// </summary>
    public static FriendCongratulateNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FriendCongratulateNotify instance)
    {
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
                    instance.Id = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.Eventid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
    
    /// <summary>
    /// Bounded by the caller's length, with the same truncation and overrun checks as the
    /// length-delimited reader.
    /// </summary>
    public static FriendCongratulateNotify DeserializeLength(global::System.IO.Stream stream, int length, FriendCongratulateNotify instance)
    {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                case 8:
                    instance.Id = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.Eventid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Both fields are written unconditionally, including zero values, in field-number order.
        /// Id 5 and Eventid 300 encode as 08 05 10 AC 02, and two zeros still produce 08 00 10 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FriendCongratulateNotify instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            {
            	stream.WriteByte(8);
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
            }

            {
            	stream.WriteByte(16);
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Eventid);
            }

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FriendCongratulateNotify instance)
        {
        	using (var ms = new global::System.IO.MemoryStream())
        	{
	        	Serialize(ms, instance);
	        	return ms.ToArray();
        	}
        }
        /// <summary>
        /// For Id 5 and Eventid 300, the body is 5 bytes, so the output is 05 08 05 10 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FriendCongratulateNotify instance)
        {
        	byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Id and Eventid keep their default of 0 on a fresh instance when the corresponding field
        /// is absent.
        /// </summary>
        public ulong Id { get; set; }
        public ulong Eventid { get; set; }
    }

    /// <summary>
    ///好友体力信息
    /// </summary>
    [global::System.SerializableAttribute()]
    public class FriendStaminaInfo   {
  
    
    #region Deserialization
    
    /// <summary>
    /// Reads Playerid from field 1 and Timestamp from field 2, stopping only at the end of the
    /// stream.
    /// </summary>
    public static FriendStaminaInfo Deserialize(global::System.IO.Stream stream)
    {
    	FriendStaminaInfo instance = new FriendStaminaInfo();
    	FriendStaminaInfo.Deserialize(stream, instance);
    	return instance;
    }
    
    public static FriendStaminaInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        FriendStaminaInfo instance = new FriendStaminaInfo();
        FriendStaminaInfo.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static FriendStaminaInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
        FriendStaminaInfo instance = new FriendStaminaInfo();
        FriendStaminaInfo.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static FriendStaminaInfo Deserialize(byte[] buffer)
    {
        FriendStaminaInfo instance = new FriendStaminaInfo();
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendStaminaInfo.Deserialize(ms, instance);
        return instance;
    }
    
    public static FriendStaminaInfo Deserialize(byte[] buffer, FriendStaminaInfo instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendStaminaInfo.Deserialize(ms, instance);
        return instance;
    }
    
    public static FriendStaminaInfo Deserialize(global::System.IO.Stream stream, FriendStaminaInfo instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                case 8:
                    instance.Playerid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // Key 16 is field 2 as a varint. Timestamp is read with the 32-bit varint reader,
                // unlike Playerid, which uses the 64-bit reader.
                case 16:
                    instance.Timestamp = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        return instance;
    }
    
    public static FriendStaminaInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FriendStaminaInfo instance)
    {
        // The prefix gives the message size. Adding the current position gives the absolute end,
        // so a prefix 04 read from offset 10 sets limit to 15.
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
                    instance.Playerid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.Timestamp = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position. It throws if the stream ends first or
    /// if a field runs past the end.
    /// </summary>
    public static FriendStaminaInfo DeserializeLength(global::System.IO.Stream stream, int length, FriendStaminaInfo instance)
    {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                case 8:
                    instance.Playerid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.Timestamp = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Writes both fields unconditionally, Playerid as a 64-bit varint and Timestamp as a
        /// 32-bit varint. Playerid 7 and Timestamp 1 encode as 08 07 10 01.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FriendStaminaInfo instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            {
            	stream.WriteByte(8);
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
            }

            {
            	stream.WriteByte(16);
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Timestamp);
            }

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FriendStaminaInfo instance)
        {
        	using (var ms = new global::System.IO.MemoryStream())
        	{
	        	Serialize(ms, instance);
	        	return ms.ToArray();
        	}
        }
        /// <summary>
        /// The prefix counts only the message bytes, so the example above is written as 04 08 07 10
        /// 01.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FriendStaminaInfo instance)
        {
        	byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Playerid and Timestamp stay 0 on a fresh instance when their fields are absent.
        /// </summary>
        public ulong Playerid { get; set; }
        public uint Timestamp { get; set; }
    }

    /// <summary>
    ///请求好友体力信息
    /// </summary>
    [global::System.SerializableAttribute()]
    public class FriendStaminaInfoReq   {
  
    
    #region Deserialization
    
    /// <summary>
    /// Message with no fields, so every reader just skips input and every writer emits nothing.
    /// </summary>
    public static FriendStaminaInfoReq Deserialize(global::System.IO.Stream stream)
    {
    	FriendStaminaInfoReq instance = new FriendStaminaInfoReq();
    	FriendStaminaInfoReq.Deserialize(stream, instance);
    	return instance;
    }
    
    public static FriendStaminaInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        FriendStaminaInfoReq instance = new FriendStaminaInfoReq();
        FriendStaminaInfoReq.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static FriendStaminaInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
        FriendStaminaInfoReq instance = new FriendStaminaInfoReq();
        FriendStaminaInfoReq.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static FriendStaminaInfoReq Deserialize(byte[] buffer)
    {
        FriendStaminaInfoReq instance = new FriendStaminaInfoReq();
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendStaminaInfoReq.Deserialize(ms, instance);
        return instance;
    }
    
    public static FriendStaminaInfoReq Deserialize(byte[] buffer, FriendStaminaInfoReq instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	FriendStaminaInfoReq.Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Any key goes to the default branch. Field 0 still throws, so a zero byte in the input is
    /// rejected even though nothing is stored.
    /// </summary>
    public static FriendStaminaInfoReq Deserialize(global::System.IO.Stream stream, FriendStaminaInfoReq instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// The length prefix is still consumed and checked, which keeps the stream aligned when this
    /// empty message sits among others.
    /// </summary>
    public static FriendStaminaInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, FriendStaminaInfoReq instance)
    {
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
    
    /// <summary>
    /// With length 0 the loop does not run, and the position check passes immediately.
    /// </summary>
    public static FriendStaminaInfoReq DeserializeLength(global::System.IO.Stream stream, int length, FriendStaminaInfoReq instance)
    {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                default:
                    var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }
        #endregion
        
        
        #region Serialize
        
        /// <summary>
        /// Produces no output. Only the balanced Pop and Push on the shared parser stack happen.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, FriendStaminaInfoReq instance)
        {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(FriendStaminaInfoReq instance)
        {
        	using (var ms = new global::System.IO.MemoryStream())
        	{
	        	Serialize(ms, instance);
	        	return ms.ToArray();
        	}
        }
        /// <summary>
        /// Writes the single byte 00, since the encoded message is always empty.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, FriendStaminaInfoReq instance)
        {
        	byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
    }

}

#pragma warning restore 1591, 0612, 3021
#endregion
