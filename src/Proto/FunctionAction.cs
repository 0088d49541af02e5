/*
 * Defines four protocol buffer message classes. Three carry only bool and uint32 scalar fields,
 * and FunctionActionNotify carries a repeated list of FunctionActionInfo messages. Every
 * Deserialize overload ends in one of three loops: one reads to the end of the stream, one reads a
 * varint length prefix and then up to that limit, and one reads up to a length the caller gives.
 * Each loop decodes known single-byte field keys directly and skips any other field through
 * ReadKey and SkipKey. Serialize writes each key byte and value in field order, and
 * SerializeToBytes and SerializeLengthDelimited wrap it to return a byte array or write a
 * length-prefixed block. The notify class reuses FunctionActionInfo's length-delimited reader and
 * its writer for each list element.
 */
namespace Proto
{
  /// <summary>
  /// Message with field 1 Binded and field 2 Cangetreward as varint bools and field 3 Expiresin as
  /// a varint uint32. Nothing records whether a field was present, so a field absent from the input
  /// keeps whatever value the instance already held.
  /// </summary>
  [global::System.Serializable]
  public class MobileBindInfData
  {
    public MobileBindInfData() {}

    #region protobuf

    /// <summary>
    /// Parses the whole stream as one message with no length prefix into a new instance, reading
    /// until ReadByte reports end of stream.
    /// </summary>
    public static MobileBindInfData Deserialize(global::System.IO.Stream stream)
    {
      MobileBindInfData instance = new MobileBindInfData();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Expects the message to be preceded by its varint byte length, as SerializeLengthDelimited
	/// writes it, and stops after exactly that many bytes so data after it stays unread.
	/// </summary>
	public static MobileBindInfData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MobileBindInfData instance = new MobileBindInfData();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// Same bounded read as the length-delimited form, except the byte count comes from the caller
	/// instead of from the stream.
	/// </summary>
	public static MobileBindInfData DeserializeLength(global::System.IO.Stream stream, int length)
	{
		MobileBindInfData instance = new MobileBindInfData();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// Treats the whole buffer as one message with no length prefix; a null buffer makes the
	/// MemoryStream constructor throw ArgumentNullException.
	/// </summary>
	public static MobileBindInfData Deserialize(byte[] buffer)
	{
		MobileBindInfData instance = new MobileBindInfData();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Merges the buffer into an existing instance: fields found in the buffer overwrite, and
    /// fields not found keep their current values.
    /// </summary>
    public static MobileBindInfData Deserialize(byte[] buffer, MobileBindInfData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MobileBindInfData Deserialize(global::System.IO.Stream stream, MobileBindInfData instance)
    {
      // The loop ends only at end of stream, so a message embedded in a longer stream has to go
      // through a bounded variant or it would absorb the bytes that follow.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Each key byte is (field number << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3
        // with wire type 0 (varint), and these known fields are decoded without a full key parse.
        switch (keyByte)
        {
          case 8:
            instance.Binded = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Cangetreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Expiresin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // Any other byte begins a key that ReadKey finishes decoding, possibly over several bytes.
        // A known field sent with an unexpected wire type also lands here and is skipped instead
        // of assigned.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        // Field number 0 is invalid in protobuf and usually means the reader has fallen out of
        // step with the data, so parsing stops instead of skipping.
        if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // SkipKey moves past the unrecognised field's value according to its wire type, so extra
        // fields in the input are tolerated.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
	public static MobileBindInfData DeserializeLengthDelimited(global::System.IO.Stream stream, MobileBindInfData instance)
    {
		// The prefix is a varint, and limit becomes an absolute stream position, so the stream
		// must support Position. For example, if Position is 10 after reading a prefix of 7, then
		// limit is 17.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
            // Inside a declared length, running out of data is an error, unlike the unbounded
            // Deserialize, where it is the normal end.
            if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Binded = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 16:
                instance.Cangetreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 24:
                instance.Expiresin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		// A field whose value crosses limit ends the loop beyond it; that overrun is reported here
		// instead of being accepted.
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static MobileBindInfData DeserializeLength(global::System.IO.Stream stream, int length, MobileBindInfData instance)
	{
		// A length of 0 makes the loop body never run and returns the instance unchanged.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Binded = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 16:
                instance.Cangetreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 24:
                instance.Expiresin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

    /// <summary>
    /// Writes all three fields unconditionally, including false and 0, so the output is never
    /// empty. For example, Binded=true, Cangetreward=false, Expiresin=300 gives 08 01 10 00 18 AC
    /// 02, because 300 is the varint AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, MobileBindInfData instance)
    {
        global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Binded);
stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Cangetreward);
stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Expiresin);
      // Returns the stream popped above to ProtocolParser.Stack, keeping the shared pool at the
      // count it had on entry.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        
    }
	
	/// <summary>
	/// Serializes into a fresh MemoryStream; ToArray copies only the written bytes, so the array is
	/// exactly the message length.
	/// </summary>
	public static byte[] SerializeToBytes(MobileBindInfData instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// The whole body is built first because the varint length prefix must come before it and its
	/// size is unknown until then. For the 7-byte example above, the prefix is the single byte 07.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileBindInfData instance)
	{
		byte[] data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	#endregion
    /// <summary>
    /// 是否已绑定手机
    /// </summary>
    public bool Binded { get; set; }

    /// <summary>
    /// 是否可领取奖励
    /// </summary>
    public bool Cangetreward { get; set; }

    /// <summary>
    /// 有参数时，表示剩余活动时间（秒），没有参数时，表示活动结束
      /// 。
    /// </summary>
    public uint Expiresin { get; set; }

  }
	
  /// <summary>
  /// Message with two varint bools, field 1 Alreadyget and field 2 Cangetreward. Its readers and
  /// writers follow the same scheme as MobileBindInfData, minus field 3.
  /// </summary>
  [global::System.Serializable]
  public class WeixinCheckInfData
  {
    public WeixinCheckInfData() {}

    #region protobuf

    public static WeixinCheckInfData Deserialize(global::System.IO.Stream stream)
    {
      WeixinCheckInfData instance = new WeixinCheckInfData();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads a varint byte count and then exactly that many bytes, leaving the stream at the first
	/// byte after the message.
	/// </summary>
	public static WeixinCheckInfData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WeixinCheckInfData instance = new WeixinCheckInfData();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static WeixinCheckInfData DeserializeLength(global::System.IO.Stream stream, int length)
	{
		WeixinCheckInfData instance = new WeixinCheckInfData();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static WeixinCheckInfData Deserialize(byte[] buffer)
	{
		WeixinCheckInfData instance = new WeixinCheckInfData();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Merges into the given instance, so a field missing from the buffer leaves the instance's
    /// existing value in place.
    /// </summary>
    public static WeixinCheckInfData Deserialize(byte[] buffer, WeixinCheckInfData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static WeixinCheckInfData Deserialize(global::System.IO.Stream stream, WeixinCheckInfData instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Key 24 is not matched here, so a field 3 in the input goes through ReadKey and SkipKey
        // and is dropped.
        switch (keyByte)
        {
          case 8:
            instance.Alreadyget = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Cangetreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
	public static WeixinCheckInfData DeserializeLengthDelimited(global::System.IO.Stream stream, WeixinCheckInfData instance)
    {
		// The limit is absolute: the varint length plus the position just after the prefix.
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
                instance.Alreadyget = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 16:
                instance.Cangetreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		// Reached when the last field read ran past the declared end; an exact landing on limit is
		// the only accepted finish.
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static WeixinCheckInfData DeserializeLength(global::System.IO.Stream stream, int length, WeixinCheckInfData instance)
	{
		// The caller's length is added to the current position, so the read must begin exactly at
		// the message's first key byte.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Alreadyget = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 16:
                instance.Cangetreward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

    /// <summary>
    /// Both bools are always written, so a default instance serializes to 08 00 10 00, and its
    /// length-delimited form is 04 08 00 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, WeixinCheckInfData instance)
    {
        global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Alreadyget);
stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Cangetreward);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        
    }
	
	/// <summary>
	/// Returns only the written bytes, never the MemoryStream's spare capacity.
	/// </summary>
	public static byte[] SerializeToBytes(WeixinCheckInfData instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Writes the varint length and then the body, which DeserializeLengthDelimited reads back as
	/// one unit.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, WeixinCheckInfData instance)
	{
		byte[] data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	#endregion
    /// <summary>
    /// 是否已领取
    /// </summary>
    public bool Alreadyget { get; set; }

    /// <summary>
    /// 是否可领取
    /// </summary>
    public bool Cangetreward { get; set; }

  }
	
  /// <summary>
  /// Record of three varint uint32 fields: Funcid (1), Starttime (2) and Status (3). Values are
  /// stored as read, with no check that Status falls within the range its property comment lists.
  /// </summary>
  [global::System.Serializable]
  public class FunctionActionInfo
  {
    public FunctionActionInfo() {}

    #region protobuf

    public static FunctionActionInfo Deserialize(global::System.IO.Stream stream)
    {
      FunctionActionInfo instance = new FunctionActionInfo();
		Deserialize(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// This is the form FunctionActionNotify relies on for each list element, so it must consume
	/// exactly the element's prefix and body.
	/// </summary>
	public static FunctionActionInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FunctionActionInfo instance = new FunctionActionInfo();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static FunctionActionInfo DeserializeLength(global::System.IO.Stream stream, int length)
	{
		FunctionActionInfo instance = new FunctionActionInfo();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static FunctionActionInfo Deserialize(byte[] buffer)
	{
		FunctionActionInfo instance = new FunctionActionInfo();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    public static FunctionActionInfo Deserialize(byte[] buffer, FunctionActionInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FunctionActionInfo Deserialize(global::System.IO.Stream stream, FunctionActionInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // ReadUInt32 decodes a varint into a uint; Starttime is kept as the raw number received,
        // with no unit conversion.
        switch (keyByte)
        {
          case 8:
            instance.Funcid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Starttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
	public static FunctionActionInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FunctionActionInfo instance)
    {
		// The element's length prefix is read here, so a caller must not have consumed it already.
		// FunctionActionNotify passes the stream positioned just after key byte 10.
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
                instance.Funcid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              case 16:
                instance.Starttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              case 24:
                instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		// Throws when the last field overran the element's declared end, which would otherwise
		// leave the outer notify reader out of step.
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static FunctionActionInfo DeserializeLength(global::System.IO.Stream stream, int length, FunctionActionInfo instance)
	{
		// Like the length-delimited form but bounded by the caller's length; the instance fields
		// set so far remain set if an exception is thrown.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Funcid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              case 16:
                instance.Starttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
              case 24:
                instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

    /// <summary>
    /// Writes fields in order 8, 16, 24. For example, Funcid=5, Starttime=0, Status=2 gives 08 05
    /// 10 00 18 02, six bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FunctionActionInfo instance)
    {
        global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Funcid);
stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Starttime);
stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        
    }
	
	/// <summary>
	/// Used by SerializeLengthDelimited to learn the body size before writing its prefix.
	/// </summary>
	public static byte[] SerializeToBytes(FunctionActionInfo instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// For the six-byte example above, this writes 06 followed by those six bytes, which is the
	/// same framing the notify writer produces per element.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, FunctionActionInfo instance)
	{
		byte[] data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	#endregion
    /// <summary>
    /// 功能id
    /// </summary>
    public uint Funcid { get; set; }

    /// <summary>
    /// 活动开始时间
    /// 。
    /// </summary>
    public uint Starttime { get; set; }

    /// <summary>
    /// 活动状态，1：即将来到，2：进行中，3：即将结束，4：已结束
    /// </summary>
    public uint Status { get; set; }
  }
	
  /// <summary>
  /// Message whose only field, number 1 with wire type 2, repeats once per FunctionActionInfo, and
  /// each occurrence holds one length-prefixed element.
  /// </summary>
  [global::System.Serializable]
  public class FunctionActionNotify
  {
    /// <summary>
    /// ActionInfos starts null here, but every Deserialize path creates an empty list, so a parsed
    /// instance has a non-null ActionInfos even when the input is empty.
    /// </summary>
    public FunctionActionNotify() {}
    
    /// <summary>
    /// 活动内容
    /// </summary>
    public global::System.Collections.Generic.List<FunctionActionInfo> ActionInfos { get; set; }

    #region protobuf

    public static FunctionActionNotify Deserialize(global::System.IO.Stream stream)
    {
      FunctionActionNotify instance = new FunctionActionNotify();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static FunctionActionNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FunctionActionNotify instance = new FunctionActionNotify();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static FunctionActionNotify DeserializeLength(global::System.IO.Stream stream, int length)
	{
		FunctionActionNotify instance = new FunctionActionNotify();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static FunctionActionNotify Deserialize(byte[] buffer)
	{
		FunctionActionNotify instance = new FunctionActionNotify();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Merges into the given instance; parsed elements are appended after any it already holds.
    /// </summary>
    public static FunctionActionNotify Deserialize(byte[] buffer, FunctionActionNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FunctionActionNotify Deserialize(global::System.IO.Stream stream, FunctionActionNotify instance)
    {
      // Existing items are kept, so deserializing into a reused instance appends to its list
      // instead of replacing it.
      if(instance.ActionInfos == null)
        instance.ActionInfos = new global::System.Collections.Generic.List<FunctionActionInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2: (1 << 3) | 2. Each occurrence adds one element in
          // stream order, and the nested reader consumes that element's own length prefix.
          case 10:
            instance.ActionInfos.Add(FunctionActionInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        
        // Field 1 sent with a wire type other than 2 has a different key byte and is skipped here,
        // so such elements are not added.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
	public static FunctionActionNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FunctionActionNotify instance)
    {
		// The list must exist before the prefix is read, so even a zero-length message leaves an
		// empty list.
		if(instance.ActionInfos == null)
			instance.ActionInfos = new global::System.Collections.Generic.List<FunctionActionInfo>();
		// The outer limit bounds the whole notify message; each element read inside it applies its
		// own nested limit too.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
            if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
              case 10:
                instance.ActionInfos.Add(FunctionActionInfo.DeserializeLengthDelimited(stream));
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		// Catches an element or skipped field that ran beyond the notify message's declared end.
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static FunctionActionNotify DeserializeLength(global::System.IO.Stream stream, int length, FunctionActionNotify instance)
	{
		if(instance.ActionInfos == null)
			instance.ActionInfos = new global::System.Collections.Generic.List<FunctionActionInfo>();
		// With length 0 the loop does not run, and the result is the list as it was (empty if it
		// was null).
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
              case 10:
                instance.ActionInfos.Add(FunctionActionInfo.DeserializeLengthDelimited(stream));
                continue;
            }

            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0) throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
		if (stream.Position != limit)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

    /// <summary>
    /// A null list writes nothing and an empty list writes nothing too, so both produce an empty
    /// message that reads back as an empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FunctionActionNotify instance)
    {
        // The popped stream serves as a scratch buffer for one element at a time and is pushed
        // back at the end.
        global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
if(instance.ActionInfos != null)
{
foreach(FunctionActionInfo element in instance.ActionInfos)
{
stream.WriteByte(10);
              // The buffer is reused across elements, so it is cleared first; otherwise each
              // element would also carry the bytes of the elements before it.
              msField.SetLength(0);
          FunctionActionInfo.Serialize(msField, element);
          // The element's size must be known before its bytes go out because the varint length
          // comes before the body. For example, the six-byte record above is written as 0A 06 08
          // 05 10 00 18 02.
          uint msLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
          // GetBuffer exposes the whole internal array, which can be longer than the data, so only
          // msLength bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)msLength);
}
}
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
        
    }
	
	/// <summary>
	/// An instance with a null or empty list yields a zero-length array.
	/// </summary>
	public static byte[] SerializeToBytes(FunctionActionNotify instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// For one six-byte element the body is 8 bytes, so the output is 08 0A 06 08 05 10 00 18 02.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, FunctionActionNotify instance)
	{
		byte[] data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	#endregion
  }
	
}
