/*
 * Five message classes that convert between objects and Protocol Buffers wire bytes using the
 * SilentOrbit ProtocolParser helpers. Three classes carry one unsigned integer in field 1. One
 * carries a repeated list of embedded ScenePlayerInfo messages, and one carries a single embedded
 * ScenePlayerInfo that it requires when writing. Reading goes through Deserialize overloads that
 * stop at one of three points: the end of the stream, the end given by a varint length prefix, or
 * the end given by a caller-supplied length; each fills a new or supplied instance and skips
 * fields it does not know. Writing goes through Serialize, which borrows a scratch MemoryStream
 * from the shared ProtocolParser.Stack for encoding embedded messages and pushes it back
 * afterwards; SerializeToBytes and SerializeLengthDelimited are built on top of Serialize.
 */
namespace Proto
{
  /// <summary>
  /// Message with one field, SceneId, sent as field 1 with the varint wire type. The class holds no
  /// other state, so every Deserialize overload only sets SceneId and Serialize only writes it.
  /// </summary>
  [global::System.Serializable]
  public class CrossSceneEnterReq
  {
    public CrossSceneEnterReq () {}
    /// <summary>
    /// Defaults to 0. A stream without field 1 leaves it at 0 on a new instance, or at its existing
    /// value on a supplied instance.
    /// </summary>
    public uint SceneId { get; set; }
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold exactly this one message.
    /// For a message embedded in a larger stream, use the length-prefixed or explicit-length
    /// overloads.
    /// </summary>
    public static CrossSceneEnterReq Deserialize(global::System.IO.Stream stream) 
    {
      var instance = new CrossSceneEnterReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body and reads exactly that many bytes,
    /// leaving the stream positioned just after this message.
    /// </summary>
    public static CrossSceneEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneEnterReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the byte count instead of reading it from the stream; parsing starts at
    /// the current Position.
    /// </summary>
    public static CrossSceneEnterReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossSceneEnterReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Treats the whole array as message content, wrapped in a MemoryStream that is disposed once
    /// parsing returns.
    /// </summary>
    public static CrossSceneEnterReq Deserialize(byte[] buffer)
    {
      var instance = new CrossSceneEnterReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into an existing instance, so a field absent from buffer keeps its current value
    /// instead of being reset.
    /// </summary>
    public static CrossSceneEnterReq Deserialize(byte[] buffer, CrossSceneEnterReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossSceneEnterReq Deserialize(global::System.IO.Stream stream, CrossSceneEnterReq instance) 
    {
      while(true)
      {
        // ReadByte returning -1 is the only normal exit, so a clean end of stream between fields
        // ends the message. An end in the middle of a value is left to ProtocolParser to handle.
        var b = stream.ReadByte();
        if(b == -1)
          break;
        var key = (int)b;
        // Switching on the raw first byte works because key 8 is field 1 with wire type 0 (1 << 3
        // | 0) and fits in one byte. If field 1 appears twice, the later value overwrites the
        // earlier one.
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            // Any other first byte begins some other key. ReadKey decodes it, including the
            // remaining bytes of a multi-byte key, and SkipKey consumes that field's payload
            // according to its wire type. Field 1 sent with a wire type other than varint also
            // lands here and is skipped.
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            // Field number 0 is never valid in the wire format, so reaching it means the stream is
            // misaligned or corrupt.
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneEnterReq instance)
    {
      // The prefix is read as a uint and widened to long, so adding Position cannot overflow. ends
      // is the absolute stream position where this message stops, which requires a stream that
      // supports Position.
      long ends = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      ends += stream.Position;
      while(true)
      {
        // Landing exactly on ends is the normal exit. Being past it means a field's payload ran
        // over the declared length, and that is reported as an error. A prefix of 0 returns at
        // once with nothing set.
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var b = stream.ReadByte();
        // Unlike the plain Deserialize, running out of bytes before ends is an error, because the
        // prefix promised more data.
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneEnterReq DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneEnterReq instance)
    {
      // Follows the same boundary rules as the length-prefixed form but uses the caller's count. A
      // length of 0 reads nothing. A negative length puts ends behind Position, so the first check
      // throws.
      long ends = stream.Position + length;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Pops a scratch stream from the shared ProtocolParser.Stack and pushes it back at the end.
    /// This message has no embedded field, so the scratch stream is never written to here.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CrossSceneEnterReq instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // field 1: SceneId
      {
        // SceneId is always written, even when it is 0. For example, SceneId 300 gives key byte
        // 0x08 followed by varint bytes 0xAC 0x02, three bytes in all; SceneId 0 gives 0x08 0x00.
        stream.WriteByte(8);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SceneId);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies only the bytes that were written, so the result's length equals the encoded
    /// message size.
    /// </summary>
    public static byte[] SerializeToBytes(CrossSceneEnterReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The payload is built first because its byte count must be written as a varint before it. For
    /// SceneId 300 this writes 0x03 and then the three payload bytes, which
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneEnterReq instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
  /// <summary>
  /// Same shape and wire layout as CrossSceneEnterReq: one uint SceneId in field 1 under key byte
  /// 8. Bytes written by either class therefore parse into the other.
  /// </summary>
  [global::System.Serializable]
  public class CrossSceneLeaveReq
  {
    public CrossSceneLeaveReq () {}
    public uint SceneId { get; set; }
    /// <summary>
    /// Consumes the stream up to its end; any bytes after this message would be read as further
    /// fields.
    /// </summary>
    public static CrossSceneLeaveReq Deserialize(global::System.IO.Stream stream) 
    {
      var instance = new CrossSceneLeaveReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint length and then exactly that many bytes, leaving the stream positioned at the
    /// next message.
    /// </summary>
    public static CrossSceneLeaveReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneLeaveReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossSceneLeaveReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossSceneLeaveReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is taken as one message.
    /// </summary>
    public static CrossSceneLeaveReq Deserialize(byte[] buffer)
    {
      var instance = new CrossSceneLeaveReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance; if buffer lacks field 1, SceneId keeps whatever the instance
    /// already held.
    /// </summary>
    public static CrossSceneLeaveReq Deserialize(byte[] buffer, CrossSceneLeaveReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossSceneLeaveReq Deserialize(global::System.IO.Stream stream, CrossSceneLeaveReq instance) 
    {
      while(true)
      {
        var b = stream.ReadByte();
        if(b == -1)
          break;
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            // A repeated field 1 overwrites the earlier value, so the last value wins.
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            // Unknown keys are decoded and skipped by wire type, so newer senders can add fields
            // without breaking this reader.
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneLeaveReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneLeaveReq instance)
    {
      // Requires a seekable Position; the varint prefix is added to it to find where this message
      // ends.
      long ends = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      ends += stream.Position;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          // Thrown when a skipped or read field runs past the declared end, which means the prefix
          // and the body disagree.
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneLeaveReq DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneLeaveReq instance)
    {
      // A length of 0 returns at once; a negative length throws on the first check because ends
      // lies behind Position.
      long ends = stream.Position + length;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossSceneLeaveReq instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // field 1: SceneId
      {
        // Key 8 and the varint are written unconditionally, so even a zero SceneId costs two
        // bytes.
        stream.WriteByte(8);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SceneId);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CrossSceneLeaveReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneLeaveReq instance)
    {
      // The payload is encoded first so its length is known before being written as the varint
      // prefix.
      byte[] bytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
  /// <summary>
  /// Same single-field layout as the two request classes above: one uint SceneId under key byte 8
  /// in field 1.
  /// </summary>
  [global::System.Serializable]
  public class CrossSceneWatchCloseReq
  {
    public CrossSceneWatchCloseReq () {}
    public uint SceneId { get; set; }
    /// <summary>
    /// Reads to the end of the stream; use a length-based overload when more data follows.
    /// </summary>
    public static CrossSceneWatchCloseReq Deserialize(global::System.IO.Stream stream) 
    {
      var instance = new CrossSceneWatchCloseReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CrossSceneWatchCloseReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneWatchCloseReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossSceneWatchCloseReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossSceneWatchCloseReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CrossSceneWatchCloseReq Deserialize(byte[] buffer)
    {
      var instance = new CrossSceneWatchCloseReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parsing into an existing instance leaves SceneId unchanged if buffer does not contain field
    /// 1.
    /// </summary>
    public static CrossSceneWatchCloseReq Deserialize(byte[] buffer, CrossSceneWatchCloseReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossSceneWatchCloseReq Deserialize(global::System.IO.Stream stream, CrossSceneWatchCloseReq instance) 
    {
      while(true)
      {
        // A -1 from ReadByte ends the message normally when it falls between fields.
        var b = stream.ReadByte();
        if(b == -1)
          break;
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            // A field number of 0 cannot be valid, so this throws instead of trying to skip.
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneWatchCloseReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneWatchCloseReq instance)
    {
      // ends is computed once from the prefix; every later read is checked against it.
      long ends = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      ends += stream.Position;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var b = stream.ReadByte();
        // Stream end before ends is an error here, because the prefix promised more bytes.
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneWatchCloseReq DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneWatchCloseReq instance)
    {
      // Uses the caller's byte count from the current Position; zero reads nothing, and a negative
      // value throws at the first boundary check.
      long ends = stream.Position + length;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 8:
          {
            instance.SceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossSceneWatchCloseReq instance)
    {
      // The scratch stream is popped and pushed back without being used, since SceneId is a plain
      // varint.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // field 1: SceneId
      {
        stream.WriteByte(8);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SceneId);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CrossSceneWatchCloseReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // Returns only the written bytes, for example 0x08 0x05 for SceneId 5.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneWatchCloseReq instance)
    {
      // The same two-step encoding as the other classes: payload first, then its varint length,
      // then the payload bytes.
      byte[] bytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
  /// <summary>
  /// Carries a repeated field 1 of ScenePlayerInfo entries. Each entry is a length-delimited
  /// embedded message under key byte 10 (1 &lt;&lt; 3 | 2).
  /// </summary>
  [global::System.Serializable]
  public class CrossSceneWatchRes
  {
    public CrossSceneWatchRes () {}
    
    /// <summary>
    /// Null until a Deserialize overload runs. Every parse path creates an empty list first, so a
    /// parsed message with no entries yields an empty list, not null.
    /// </summary>
    public global::System.Collections.Generic.List<ScenePlayerInfo> Player { get; set; }
    public static CrossSceneWatchRes Deserialize(global::System.IO.Stream stream) 
    {
      var instance = new CrossSceneWatchRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CrossSceneWatchRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneWatchRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossSceneWatchRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossSceneWatchRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CrossSceneWatchRes Deserialize(byte[] buffer)
    {
      var instance = new CrossSceneWatchRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parsing into an existing instance appends to its Player list instead of replacing it, so
    /// entries already present stay in front of the newly read ones.
    /// </summary>
    public static CrossSceneWatchRes Deserialize(byte[] buffer, CrossSceneWatchRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossSceneWatchRes Deserialize(global::System.IO.Stream stream, CrossSceneWatchRes instance) 
    {
      // Created before the loop so the Add below never meets a null list, even when the stream
      // holds no entries.
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<ScenePlayerInfo>();
      while(true)
      {
        var b = stream.ReadByte();
        if(b == -1)
          break;
        var key = (int)b;
        switch(key)
        {
          case 10:
          {
            // Each occurrence of key 10 adds one entry in stream order.
            // ScenePlayerInfo.DeserializeLengthDelimited reads that entry's own length prefix and
            // stops at the entry's end.
            instance.Player.Add(ScenePlayerInfo.DeserializeLengthDelimited(stream));
            break;
          }
          default:
          {
            // Field 1 with any wire type other than length-delimited does not match 10, so it is
            // skipped here like an unknown field.
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneWatchRes DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneWatchRes instance)
    {
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<ScenePlayerInfo>();
      // The outer prefix bounds the whole list. Each entry's inner prefix must end inside it, or
      // the boundary check below throws.
      long ends = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      ends += stream.Position;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 10:
          {
            // Entries are appended, never merged, so duplicates in the stream become duplicate
            // list items.
            instance.Player.Add(ScenePlayerInfo.DeserializeLengthDelimited(stream));
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneWatchRes DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneWatchRes instance)
    {
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<ScenePlayerInfo>();
      // A length of 0 leaves the list empty but non-null, because it was created just above.
      long ends = stream.Position + length;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 10:
          {
            instance.Player.Add(ScenePlayerInfo.DeserializeLengthDelimited(stream));
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossSceneWatchRes instance)
    {
      // The scratch stream is needed here because each entry's encoded size must be known before
      // the entry is written.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list and an empty list both write nothing; either one parses back as an empty list.
      if(instance.Player != null)
      {
        foreach(var item in instance.Player)
        {
        // field 1: Player
          stream.WriteByte(10);
          // The scratch stream is cleared before each entry so bytes from the previous entry do
          // not carry over. Encoding into it first gives the size that must precede the entry.
          msField.SetLength(0);
          ScenePlayerInfo.Serialize(msField, item);
          uint size = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the scratch stream's internal array, which can be longer than the
          // data, so only size bytes are copied. For example, an entry that encodes to 5 bytes is
          // written as 0x0A, 0x05, then those 5 bytes.
          stream.Write(msField.GetBuffer(), 0, (int)size);
        }
      }
      // Returned to the shared stack so that later Serialize calls can reuse it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CrossSceneWatchRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneWatchRes instance)
    {
      // The whole list is encoded before its total length is written, so the outer prefix covers
      // every entry including its key and inner length.
      byte[] bytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
  /// <summary>
  /// Carries a single embedded ScenePlayerInfo in field 1 under key byte 10. Serialize treats this
  /// field as required.
  /// </summary>
  [global::System.Serializable]
  public class CrossSceneEnterNotify
  {
    public CrossSceneEnterNotify () {}
    
    /// <summary>
    /// Null on a new instance; only a parse that meets key 10, or a direct assignment, sets it.
    /// </summary>
    private ScenePlayerInfo _Player;
    public ScenePlayerInfo Player
    {
      get { return _Player; }
      set { _Player = value; }
    }
    public static CrossSceneEnterNotify Deserialize(global::System.IO.Stream stream) 
    {
      var instance = new CrossSceneEnterNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CrossSceneEnterNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneEnterNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossSceneEnterNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossSceneEnterNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CrossSceneEnterNotify Deserialize(byte[] buffer)
    {
      var instance = new CrossSceneEnterNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CrossSceneEnterNotify Deserialize(byte[] buffer, CrossSceneEnterNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossSceneEnterNotify Deserialize(global::System.IO.Stream stream, CrossSceneEnterNotify instance) 
    {
      while(true)
      {
        var b = stream.ReadByte();
        if(b == -1)
          break;
        var key = (int)b;
        switch(key)
        {
          case 10:
          {
            // The first occurrence creates the value. A repeated field 1, or parsing into an
            // instance whose Player is already set, fills the existing object in place instead of
            // replacing it.
            if(instance.Player == null)
              instance.Player = ScenePlayerInfo.DeserializeLengthDelimited(stream);
            else
              ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      // Parsing does not require field 1. A message without it returns with Player null (or
      // unchanged), and Serialize would then reject that instance.
      return instance;
    }
    
    public static CrossSceneEnterNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneEnterNotify instance)
    {
      long ends = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      ends += stream.Position;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 10:
          {
            // The existing Player object is passed to ScenePlayerInfo so that fields read here
            // update it in place.
            if(instance.Player == null)
              instance.Player = ScenePlayerInfo.DeserializeLengthDelimited(stream);
            else
              ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static CrossSceneEnterNotify DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneEnterNotify instance)
    {
      // ends bounds the outer message; the embedded Player's own prefix must end within it.
      long ends = stream.Position + length;
      while(true)
      {
        if(stream.Position >= ends)
        {
          if(stream.Position == ends)
            break;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }        var b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = (int)b;
        switch(key)
        {
          case 10:
          {
            if(instance.Player == null)
              instance.Player = ScenePlayerInfo.DeserializeLengthDelimited(stream);
            else
              ScenePlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
            break;
          }
          default:
          {
            var key2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key2.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key2);
            break;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossSceneEnterNotify instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Player throws before any byte is written to stream, so a partial message is never
      // emitted.
      if(instance.Player == null)
        throw new global::System.ArgumentNullException("Player", "Required by proto specification.");
      // field 1: Player
      {
        stream.WriteByte(10);
        // Cleared so that data left from an earlier use of the shared scratch stream is not
        // included in the size.
        msField.SetLength(0);
        ScenePlayerInfo.Serialize(msField, instance.Player);
        uint size = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        // Only the first size bytes of the internal buffer belong to the encoded Player.
        stream.Write(msField.GetBuffer(), 0, (int)size);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CrossSceneEnterNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // Copies only the written bytes: the key, the Player length, and the Player payload.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneEnterNotify instance)
    {
      // Encoding the whole message first fixes its length for the varint prefix, and throws here
      // too if Player is null.
      byte[] bytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
}
