/*
 * Encodes and decodes three protocol buffer messages with the SilentOrbit ProtocolParser helpers.
 * There are two request messages made of a 64-bit and 32-bit varints, and a response made of a
 * repeated varint list and nested BattlePlayer messages. Each of the three classes has the same
 * entry points: byte-array and stream overloads that decode to end of input, a length-prefixed
 * overload, and a caller-supplied-length overload. Each of these ends in a switch over single-byte
 * field tags. Encoding runs through Serialize, with SerializeToBytes and SerializeLengthDelimited
 * built on it. Serialize pops a MemoryStream from the shared ProtocolParser.Stack and pushes it
 * back before returning, and the response uses that stream as scratch space for nested messages.
 */
namespace Proto {
  /// <summary>
  /// Two varint fields: field 1 is PlayerId and field 2 is Dist. Each stays at 0 on a new instance
  /// when its tag never appears in the input.
  /// </summary>
  [global::System.Serializable]
  public class GuajiPvpFightStartReq {
    /// <summary>
    /// Decodes everything left in the stream as one message, because the loop only stops at end of
    /// stream. Messages placed back to back in one stream need the length-delimited overload
    /// instead.
    /// </summary>
    public static GuajiPvpFightStartReq Deserialize(global::System.IO.Stream stream) {
      var instance = new GuajiPvpFightStartReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    /// <summary>
    /// Field 1, wire tag 8: field number 1 shifted left by 3, with wire type 0 (varint).
    /// </summary>
    public ulong PlayerId { get; set; }
    
    /// <summary>
    /// Field 2, wire tag 16.
    /// </summary>
    public uint Dist { get; set; }
    
    /// <summary>
    /// Reads a varint byte count first and then only that many bytes, so several messages can share
    /// one stream.
    /// </summary>
    public static GuajiPvpFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new GuajiPvpFightStartReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Same bounded reading as the length-delimited form, but the byte count comes from the caller
    /// instead of a prefix in the stream.
    /// </summary>
    public static GuajiPvpFightStartReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new GuajiPvpFightStartReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream, so the whole array is decoded as a single message.
    /// </summary>
    public static GuajiPvpFightStartReq Deserialize(byte[] buffer) {
      var instance = new GuajiPvpFightStartReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance. Fields present in the bytes overwrite the current values;
    /// absent fields keep theirs.
    /// </summary>
    public static GuajiPvpFightStartReq Deserialize(byte[] buffer, GuajiPvpFightStartReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiPvpFightStartReq Deserialize(global::System.IO.Stream stream, GuajiPvpFightStartReq instance) {
      while (true)
      {
        // First byte of the next field key. ReadByte returns -1 at end of stream, which here is
        // the normal end of the message.
        int num = stream.ReadByte();
        if (num == -1) {
          break;
        }
        
        // Keys below 128 fit in one byte, so the known tags are matched directly on that byte.
        switch (num) {
          case 8:
            // A repeated tag overwrites the earlier value, so the last occurrence wins.
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other byte starts an unknown or multi-byte key. ReadKey continues the varint
            // from this first byte and splits it into field number and wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            // Field number 0 does not exist in the protocol buffer format, so a zero here means
            // the bytes do not form a valid message.
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are skipped according to their wire type rather than rejected, so
            // input carrying extra fields still decodes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GuajiPvpFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpFightStartReq instance) {
      // Example: a prefix byte 5 read at position 0 leaves Position at 1, so limit becomes 6 and
      // fields are read from bytes 1 through 5. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          // Inside a bounded message, running out of bytes before the limit means the input was
          // cut short. Unlike in the unbounded overload, this is an error.
          throw new System.IO.EndOfStreamException();
        }
        
        switch (num) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A last field whose value runs past the limit leaves Position beyond it, for example a
      // varint starting on the final allowed byte. That case is reported here instead of being
      // accepted.
      if (stream.Position > limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static GuajiPvpFightStartReq DeserializeLength(global::System.IO.Stream stream, int length, GuajiPvpFightStartReq instance) {
      // length is not checked. With 0, limit equals Position, the loop is skipped and the instance
      // comes back unchanged. A negative length skips the loop and then fails the check after it.
      var limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (num) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position > limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    /// <summary>
    /// Both fields are written even when zero. PlayerId 300 and Dist 1 become the bytes 8, 172, 2,
    /// 16, 1, and default values still produce 8, 0, 16, 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GuajiPvpFightStartReq instance) {
      // The pooled stream popped here is pushed back at the end of the method, which keeps the
      // shared stack balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.PlayerId)));
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(instance.Dist)));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// ToArray copies only the bytes written, so the array length equals the encoded size.
    /// </summary>
    public static byte[] SerializeToBytes(GuajiPvpFightStartReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is encoded to an array first because its length has to be written as a varint in
    /// front of it. Continuing the example above, the output is 5, 8, 172, 2, 16, 1.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpFightStartReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }

  }
	
  /// <summary>
  /// Response message. Field 1 is the repeated varint list Random and field 2 is the repeated
  /// nested BattlePlayer list; every element travels as its own tagged entry.
  /// </summary>
  [global::System.Serializable]
  public class GuajiPvpFightStartRes {
    public static GuajiPvpFightStartRes Deserialize(global::System.IO.Stream stream) {
      var instance = new GuajiPvpFightStartRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    /// <summary>
    /// Field 1 values in arrival order. Null on a freshly constructed instance until one of the
    /// Deserialize overloads creates it.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Random { get; set; }
    
    /// <summary>
    /// Field 2 entries, each decoded from its own length-prefixed block.
    /// </summary>
    public global::System.Collections.Generic.List<BattlePlayer> Player { get; set; }
    
    public static GuajiPvpFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new GuajiPvpFightStartRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GuajiPvpFightStartRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new GuajiPvpFightStartRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GuajiPvpFightStartRes Deserialize(byte[] buffer) {
      var instance = new GuajiPvpFightStartRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiPvpFightStartRes Deserialize(byte[] buffer, GuajiPvpFightStartRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiPvpFightStartRes Deserialize(global::System.IO.Stream stream, GuajiPvpFightStartRes instance) {
      // Lists are only created when null, so decoding into an instance that already has items
      // appends to them instead of replacing them. After any Deserialize overload both lists are
      // non-null, possibly empty.
      if(instance.Random == null)
        instance.Random = new System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new System.Collections.Generic.List<BattlePlayer>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          break;
        }
        
        switch (num) {
          case 8:
            // Each tag 8 adds one element, and duplicates are kept: three entries 4, 7, 4 give the
            // list 4, 7, 4.
            instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          // Tag 18 is field 2 with wire type 2: a varint byte count followed by the nested
          // message. BattlePlayer.DeserializeLengthDelimited reads the count and stays within it.
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GuajiPvpFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpFightStartRes instance) {
      if(instance.Random == null)
        instance.Random = new System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new System.Collections.Generic.List<BattlePlayer>();
      // Nested players are bounded by their own prefixes. If one of them runs beyond this outer
      // limit, that only shows up in the Position check after the loop.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (num) {
          case 8:
            instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position > limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static GuajiPvpFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, GuajiPvpFightStartRes instance) {
      if(instance.Random == null)
        instance.Random = new System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new System.Collections.Generic.List<BattlePlayer>();
      // A caller length of 0 leaves both lists present but unchanged; a negative one throws from
      // the check after the loop.
      var limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (num) {
          case 8:
            instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position > limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    /// <summary>
    /// Elements are written one tagged entry at a time, in list order. Null or empty lists write
    /// nothing, so an instance with neither list populated encodes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GuajiPvpFightStartRes instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      if(instance.Random != null)
      {
        foreach (var i in instance.Random)
        {
          // Values are written one per tag 8 rather than packed together, matching the
          // one-element-per-tag reading above.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(i)));
        }
      }
      if(instance.Player != null)
      {
        foreach (var i in instance.Player)
        {
          stream.WriteByte(18);
          // The scratch stream is emptied before each player so that only this player's bytes are
          // measured.
          msField.SetLength(0);
          global::Proto.BattlePlayer.Serialize(msField, i);
          // The length comes from msField.Length, not from the size of GetBuffer, because the
          // underlying buffer can be larger than the data written. A 5-byte player is emitted as
          // 18, 5 and then those 5 bytes.
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Returns the scratch stream to the shared pool so a later Serialize call can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(GuajiPvpFightStartRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Same prefix-then-body layout as the request, which the length-delimited overload on the
    /// reading side expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpFightStartRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }

  }
	
  /// <summary>
  /// The first request's two fields plus field 3, Kind, a varint under tag 24. Decoding and
  /// encoding follow the same steps as the first request.
  /// </summary>
  [global::System.Serializable]
  public class GuajiPvpAutoFightReq {
    public static GuajiPvpAutoFightReq Deserialize(global::System.IO.Stream stream) {
      var instance = new GuajiPvpAutoFightReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public ulong PlayerId { get; set; }
    
    public uint Dist { get; set; }
    
    /// <summary>
    /// Field 3, wire tag 24: 3 shifted left by 3, with wire type 0.
    /// </summary>
    public uint Kind { get; set; }
    
    public static GuajiPvpAutoFightReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new GuajiPvpAutoFightReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GuajiPvpAutoFightReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new GuajiPvpAutoFightReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GuajiPvpAutoFightReq Deserialize(byte[] buffer) {
      var instance = new GuajiPvpAutoFightReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiPvpAutoFightReq Deserialize(byte[] buffer, GuajiPvpAutoFightReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Input without tag 24 leaves Kind at its previous value, which is 0 for a new instance.
    /// </summary>
    public static GuajiPvpAutoFightReq Deserialize(global::System.IO.Stream stream, GuajiPvpAutoFightReq instance) {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          break;
        }
        
        switch (num) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static GuajiPvpAutoFightReq DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpAutoFightReq instance) {
      // A prefix of 0 makes limit equal Position, so no field is read and the instance is returned
      // as passed in.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (num) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position > limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static GuajiPvpAutoFightReq DeserializeLength(global::System.IO.Stream stream, int length, GuajiPvpAutoFightReq instance) {
      var limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1) {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (num) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position > limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    /// <summary>
    /// All three fields are always written in field order. Adding Kind 2 to the earlier example
    /// appends the bytes 24, 2, for seven body bytes in total.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GuajiPvpAutoFightReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.PlayerId)));
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(instance.Dist)));
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(instance.Kind)));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(GuajiPvpAutoFightReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encoding the body first gives its exact byte count for the varint prefix, here 7 for the
    /// seven-byte example.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiPvpAutoFightReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }

  }
}
