/*
 * Converts five battle-related messages to and from the protocol buffer wire format, using the
 * SilentOrbit ProtocolParser helpers to read and write field keys, varints and booleans. Every
 * class has the same shape. Convenience overloads either create an instance or wrap a byte array
 * in a MemoryStream. They then hand off to Deserialize(Stream, instance), which reads to the end
 * of the stream, or to DeserializeLength, which stops at a byte limit. DeserializeLengthDelimited
 * reads a varint size and then calls DeserializeLength, which mirrors SerializeLengthDelimited
 * writing the size of the SerializeToBytes output before the bytes. BattleTestStartNotify nests
 * BattlePlayer messages, serializing each into a scratch MemoryStream borrowed from
 * ProtocolParser.Stack and pushed back at the end.
 */
namespace Proto {
  /// <summary>
  /// Holds five integer fields numbered 1 to 5 on the wire, each encoded as a varint. A key byte is
  /// (field number &lt;&lt; 3) | wire type, so the keys 8, 16, 24, 32 and 40 handled below are
  /// fields 1 to 5 with wire type 0.
  /// </summary>
  [global::System.Serializable]
  public class BattleActionData {
    public BattleActionData() {}
    
    /// <summary>
    /// Reads from the current position to the end of the stream, so the stream must hold exactly
    /// one message; any bytes after it would be decoded as more fields of this one.
    /// </summary>
    public static BattleActionData Deserialize(global::System.IO.Stream stream)
    {
      BattleActionData instance = new BattleActionData();
      BattleActionData.Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes, so it can pull one message
    /// out of a stream that holds several in a row.
    /// </summary>
    public static BattleActionData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleActionData instance = new BattleActionData();
      BattleActionData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The stream must support Position, because the limit is computed from the current position
    /// plus length.
    /// </summary>
    public static BattleActionData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleActionData instance = new BattleActionData();
      BattleActionData.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is taken as one message; an empty array yields an instance with every field
    /// left at 0.
    /// </summary>
    public static BattleActionData Deserialize(byte[] buffer)
    {
      BattleActionData instance = new BattleActionData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleActionData.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance: fields absent from the buffer keep their current values, and
    /// the same reference is returned.
    /// </summary>
    public static BattleActionData Deserialize(byte[] buffer, BattleActionData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleActionData.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each pass reads one key byte and dispatches on it; ReadByte returning -1 at end of stream is
    /// the normal exit. When a field appears more than once, the later value overwrites the earlier
    /// one.
    /// </summary>
    public static BattleActionData Deserialize(global::System.IO.Stream stream, BattleActionData instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // The value is read as a 64-bit varint and cast to int, which keeps the low 32 bits.
            // For example, -1 arrives as 0xFFFFFFFFFFFFFFFF in ten bytes and the cast gives back
            // -1, matching the sign-extending cast in Serialize.
            instance.Id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Data0 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Data1 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Data2 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Data3 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any key not matched above reaches ReadKey. This covers unknown fields, other wire
            // types and field numbers of 16 and up, whose key takes more than one byte. ReadKey is
            // given the byte already consumed plus the stream to read any continuation bytes.
            // Field number 0 is never valid in protocol buffers, so decoding stops with an
            // exception.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // SkipKey consumes the value according to its wire type so the loop resumes at the
            // next key; skipped fields are not kept on the instance.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static BattleActionData DeserializeLengthDelimited(global::System.IO.Stream stream, BattleActionData instance)
    {
      // The prefix is a varint read as at most 32 bits and then cast to int to act as the byte
      // count for DeserializeLength.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BattleActionData.DeserializeLength(stream, (int)length, instance);
    }

    public static BattleActionData DeserializeLength(global::System.IO.Stream stream, int length, BattleActionData instance)
    {
      // The limit is an absolute position. For example, at Position 10 with length 5 the limit is
      // 15. Reaching exactly 15 ends the loop, but a value that ends at 16 leaves Position past
      // the limit and the check throws, because that field crossed the message boundary. A length
      // of 0 returns the instance unchanged without reading.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        // Inside a length-bounded message, running out of stream before the limit is an error,
        // unlike the unbounded Deserialize where -1 means the message is complete.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Data0 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Data1 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Data2 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Data3 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes all five fields in order 1 to 5 every time, even when they are zero. An all-zero
    /// instance therefore encodes to 10 bytes: 08 00 10 00 18 00 20 00 28 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleActionData instance)
    {
      // Pop borrows a scratch stream from the shared pool and the Push at the end returns it; the
      // two calls stay paired so the pool has the same contents after each call.
      var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      // Casting int to ulong sign-extends, so any negative value takes ten varint bytes, while 300
      // encodes as the two bytes AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Data0);
      
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Data1);
      
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Data2);
      
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Data3);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
      /// <summary>
      /// Serializes into a fresh MemoryStream and returns ToArray, a copy trimmed to the written
      /// length, so the array length equals the encoded size.
      /// </summary>
      public static byte[] SerializeToBytes(BattleActionData instance)
      {
        using (var stream = new global::System.IO.MemoryStream())
        {
          Serialize(stream, instance);
          return stream.ToArray();
        }
      }

      /// <summary>
      /// The body is built completely first so its size is known before the prefix is written. An
      /// all-zero instance goes out as 0A followed by its 10 body bytes, which
      /// DeserializeLengthDelimited reads back.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleActionData instance)
      {
        byte[] buffer = BattleActionData.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    /// <summary>
    /// Field 1, key 8; the four DataN properties below are fields 2 to 5 in the same order.
    /// </summary>
    public int Id { get; set; }
    public int Data0 { get; set; }
    public int Data1 { get; set; }
    public int Data2 { get; set; }
    public int Data3 { get; set; }
  }

  /// <summary>
  /// Carries a single integer, Objid, as field 1 with varint wire type, key 8.
  /// </summary>
  [global::System.Serializable]
  public class BattleManualReq {
    public BattleManualReq() {}
    
    public static BattleManualReq Deserialize(global::System.IO.Stream stream)
    {
      BattleManualReq instance = new BattleManualReq();
      BattleManualReq.Deserialize(stream, instance);
      return instance;
    }
    public static BattleManualReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleManualReq instance = new BattleManualReq();
      BattleManualReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BattleManualReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleManualReq instance = new BattleManualReq();
      BattleManualReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BattleManualReq Deserialize(byte[] buffer)
    {
      BattleManualReq instance = new BattleManualReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleManualReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static BattleManualReq Deserialize(byte[] buffer, BattleManualReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleManualReq.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Objid changes only when key 8 appears; every other key is skipped, and a stream with no key
    /// 8 leaves Objid at its previous value.
    /// </summary>
    public static BattleManualReq Deserialize(global::System.IO.Stream stream, BattleManualReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // Same low-32-bit cast of a 64-bit varint as in BattleActionData, so negative ids
            // survive the round trip.
            instance.Objid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static BattleManualReq DeserializeLengthDelimited(global::System.IO.Stream stream, BattleManualReq instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BattleManualReq.DeserializeLength(stream, (int)length, instance);
    }

    public static BattleManualReq DeserializeLength(global::System.IO.Stream stream, int length, BattleManualReq instance)
    {
      // Same absolute-limit check as the other length-bounded readers: stopping exactly at the
      // limit succeeds, and passing it throws.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Objid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Objid is always written, even when 0, so a default instance encodes to the two bytes 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleManualReq instance)
    {
      var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Objid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
      /// <summary>
      /// The returned array holds only the encoded bytes, for example 08 05 when Objid is 5.
      /// </summary>
      public static byte[] SerializeToBytes(BattleManualReq instance)
      {
        using (var stream = new global::System.IO.MemoryStream())
        {
          Serialize(stream, instance);
          return stream.ToArray();
        }
      }

      /// <summary>
      /// With Objid 5 this writes 02 08 05: a one-byte size prefix, then the key and the value.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleManualReq instance)
      {
        byte[] buffer = BattleManualReq.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    public int Objid { get; set; }
  }

  /// <summary>
  /// Declares no fields, so readers only validate and skip keys, and writers emit nothing.
  /// </summary>
  [global::System.Serializable]
  public class BattleTestReq {
    public BattleTestReq() {}
    
    public static BattleTestReq Deserialize(global::System.IO.Stream stream)
    {
      BattleTestReq instance = new BattleTestReq();
      BattleTestReq.Deserialize(stream, instance);
      return instance;
    }
    public static BattleTestReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleTestReq instance = new BattleTestReq();
      BattleTestReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BattleTestReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleTestReq instance = new BattleTestReq();
      BattleTestReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BattleTestReq Deserialize(byte[] buffer)
    {
      BattleTestReq instance = new BattleTestReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleTestReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static BattleTestReq Deserialize(byte[] buffer, BattleTestReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleTestReq.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no cases besides default, every key goes through ReadKey and SkipKey. The instance is
    /// never changed, so the call only checks that the bytes form well-formed fields, throwing on
    /// field 0.
    /// </summary>
    public static BattleTestReq Deserialize(global::System.IO.Stream stream, BattleTestReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static BattleTestReq DeserializeLengthDelimited(global::System.IO.Stream stream, BattleTestReq instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BattleTestReq.DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// A length of 0 makes the limit equal the current position, so the loop exits at once without
    /// reading.
    /// </summary>
    public static BattleTestReq DeserializeLength(global::System.IO.Stream stream, int length, BattleTestReq instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// With no fields, nothing is written to stream and the encoded message is empty.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleTestReq instance)
    {
      var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
      /// <summary>
      /// Always returns an empty array, because Serialize writes no bytes.
      /// </summary>
      public static byte[] SerializeToBytes(BattleTestReq instance)
      {
        using (var stream = new global::System.IO.MemoryStream())
        {
          Serialize(stream, instance);
          return stream.ToArray();
        }
      }

      /// <summary>
      /// Writes a single 00 byte, a zero length prefix with no body, which
      /// DeserializeLengthDelimited reads back as an empty message.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleTestReq instance)
      {
        byte[] buffer = BattleTestReq.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
  }

  /// <summary>
  /// Holds a bool, Left, as field 1 (key 8) and a repeated list of BattlePlayer messages as field
  /// 2. Field 2 uses wire type 2 for length-delimited data, giving key (2 &lt;&lt; 3) | 2 = 18.
  /// </summary>
  [global::System.Serializable]
  public class BattleTestStartNotify {
    public BattleTestStartNotify() {}
    
    public static BattleTestStartNotify Deserialize(global::System.IO.Stream stream)
    {
      BattleTestStartNotify instance = new BattleTestStartNotify();
      BattleTestStartNotify.Deserialize(stream, instance);
      return instance;
    }
    public static BattleTestStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleTestStartNotify instance = new BattleTestStartNotify();
      BattleTestStartNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BattleTestStartNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleTestStartNotify instance = new BattleTestStartNotify();
      BattleTestStartNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BattleTestStartNotify Deserialize(byte[] buffer)
    {
      BattleTestStartNotify instance = new BattleTestStartNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleTestStartNotify.Deserialize(ms, instance);
      return instance;
    }
    
    public static BattleTestStartNotify Deserialize(byte[] buffer, BattleTestStartNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleTestStartNotify.Deserialize(ms, instance);
      return instance;
    }

    public static BattleTestStartNotify Deserialize(global::System.IO.Stream stream, BattleTestStartNotify instance)
    {
			// The list is created before parsing so case 18 can Add to it. An existing list is
			// kept and appended to, so decoding into a reused instance adds these players after
			// the ones already present.
			if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // Left takes the last value seen if key 8 appears more than once.
            instance.Left = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            // Each key 18 introduces one player. BattlePlayer.DeserializeLengthDelimited reads
            // that player's size prefix and body, so players land in the list in wire order.
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static BattleTestStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BattleTestStartNotify instance)
    {
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BattleTestStartNotify.DeserializeLength(stream, (int)length, instance);
    }

    public static BattleTestStartNotify DeserializeLength(global::System.IO.Stream stream, int length, BattleTestStartNotify instance)
    {
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      // Nested player reads advance Position. If a player's prefix claims bytes beyond this
      // message's limit, the next boundary check sees Position past the limit and throws.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Left = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes Left first and always, then one key-18 entry per player. A null list produces the
    /// same bytes as an empty list, only the two bytes for Left.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleTestStartNotify instance)
    {
      var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Left);
      if (instance.Player != null)
      {
        foreach (var elem in instance.Player)
        {
          stream.WriteByte(18);
          // Resetting the length to 0 makes each player's bytes start at offset 0, so the size
          // measured below covers only this player and not earlier ones.
          memStream.SetLength(0L);
          global::Proto.BattlePlayer.Serialize(memStream, elem);
          // The size must be known before writing, because the prefix comes before the body. For
          // example, Left true plus one player encoding to 3 bytes gives 08 01 12 03 followed by
          // those 3 bytes.
          uint size = (uint)memStream.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer exposes the stream's whole underlying array, which can be longer than the
          // written data, so only size bytes are copied.
          stream.Write(memStream.GetBuffer(), 0, (int)size);
        }
      }
      // The scratch stream goes back to the pool only after every player has been written, so it
      // is never handed out while it still holds player bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
      public static byte[] SerializeToBytes(BattleTestStartNotify instance)
      {
        using (var stream = new global::System.IO.MemoryStream())
        {
          Serialize(stream, instance);
          return stream.ToArray();
        }
      }

      /// <summary>
      /// The whole message, nested players included, is encoded into a byte array first so the
      /// outer size prefix can be written before it.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleTestStartNotify instance)
      {
        byte[] buffer = BattleTestStartNotify.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    public bool Left { get; set; }
    /// <summary>
    /// Field 2; after construction it is null until one of the Deserialize paths creates it.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.BattlePlayer> Player { get; set; }
  }

  /// <summary>
  /// Carries a single bool, Result, as field 1 with varint wire type, key 8.
  /// </summary>
  [global::System.Serializable]
  public class BattleTestRes {
    public BattleTestRes() {}
    
    public static BattleTestRes Deserialize(global::System.IO.Stream stream)
    {
      BattleTestRes instance = new BattleTestRes();
      BattleTestRes.Deserialize(stream, instance);
      return instance;
    }
    public static BattleTestRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleTestRes instance = new BattleTestRes();
      BattleTestRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BattleTestRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleTestRes instance = new BattleTestRes();
      BattleTestRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BattleTestRes Deserialize(byte[] buffer)
    {
      BattleTestRes instance = new BattleTestRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleTestRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static BattleTestRes Deserialize(byte[] buffer, BattleTestRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleTestRes.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Result keeps its prior value unless key 8 is present, so an empty buffer decoded into a
    /// fresh instance yields false.
    /// </summary>
    public static BattleTestRes Deserialize(global::System.IO.Stream stream, BattleTestRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static BattleTestRes DeserializeLengthDelimited(global::System.IO.Stream stream, BattleTestRes instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BattleTestRes.DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// Same boundary rules as the other length-bounded readers: ending exactly at the limit
    /// succeeds, overrunning it throws, and running out of stream first raises
    /// EndOfStreamException.
    /// </summary>
    public static BattleTestRes DeserializeLength(global::System.IO.Stream stream, int length, BattleTestRes instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Result is always written, as key 8 followed by the bool, even when it is false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleTestRes instance)
    {
      var memStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Result);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
      public static byte[] SerializeToBytes(BattleTestRes instance)
      {
        using (var stream = new global::System.IO.MemoryStream())
        {
          Serialize(stream, instance);
          return stream.ToArray();
        }
      }

      /// <summary>
      /// The size prefix is computed from SerializeToBytes, so the reader on the other side
      /// consumes exactly the Result field and nothing after it.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleTestRes instance)
      {
        byte[] buffer = BattleTestRes.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    /// <summary>
    /// Field 1, read and written as a bool through ProtocolParser.ReadBool and WriteBool.
    /// </summary>
    public bool Result { get; set; }
  }
}
