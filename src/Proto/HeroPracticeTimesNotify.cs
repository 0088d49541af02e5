/*
 * Four message classes hold hero practice counters and player positions in the protocol buffers
 * wire format, and each has static readers and writers over a stream or a byte array. Every reader
 * ends in one of three loops: one runs to the end of the stream, one is bounded by a varint length
 * prefix, and one is bounded by a length the caller passes in. Each loop switches on the raw key
 * byte and skips fields it does not know. Writers emit every scalar field, even zero values, and
 * the length-delimited writer renders the whole message to an array first so its size can go in
 * front. HeroPracticeResetNotify nests HeroPracticeTypeNodeInfo messages and borrows a scratch
 * buffer from ProtocolParser.Stack to measure each one, so every Pop in a Serialize is paired with
 * a Push at its end.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Collections.Generic;
namespace Proto {

  #region Messages
  /// <summary>
  /// Holds one unsigned counter, Freetimes, sent as field 1 with varint wire type; it reads as zero
  /// until a stream sets it.
  /// </summary>
  [global::System.Serializable]
  public class HeroPracticeTimesNotify {
    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold exactly one message with nothing
    /// after it; concatenated messages need the length-delimited form.
    /// </summary>
    public static HeroPracticeTimesNotify Deserialize(System.IO.Stream stream) {
      HeroPracticeTimesNotify instance = new HeroPracticeTimesNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the body and stops at that count, leaving the stream
    /// positioned at whatever follows.
    /// </summary>
    public static HeroPracticeTimesNotify DeserializeLengthDelimited(System.IO.Stream stream) {
      HeroPracticeTimesNotify instance = new HeroPracticeTimesNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Does the same bounded read as the length-delimited form, but the caller supplies the byte
    /// count instead of reading a prefix.
    /// </summary>
    public static HeroPracticeTimesNotify DeserializeLength(System.IO.Stream stream, int length) {
      HeroPracticeTimesNotify instance = new HeroPracticeTimesNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is treated as one message; an empty array yields a default instance with
    /// Freetimes 0.
    /// </summary>
    public static HeroPracticeTimesNotify Deserialize(byte[] buffer) {
      HeroPracticeTimesNotify instance = new HeroPracticeTimesNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields present in the buffer overwrite it, and fields absent
    /// keep their current values.
    /// </summary>
    public static HeroPracticeTimesNotify Deserialize(byte[] buffer, HeroPracticeTimesNotify instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeTimesNotify Deserialize(System.IO.Stream stream, HeroPracticeTimesNotify instance) {
      while (true)
      {
        // A return of -1 means end of stream, which here is the normal end of the message and not
        // an error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Cases match the whole first key byte, (field << 3) | wire type; for Freetimes that is (1
        // << 3) | 0 = 8. Any other byte, including a matching field with a different wire type,
        // falls to default.
        switch (keyByte)
        {
          default:
            // ReadKey finishes decoding keys that need more than the first byte, so keys for large
            // field numbers reach the skip below as well.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not legal in the format, so it points to a misaligned or corrupt
            // stream rather than to an unknown field.
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // Unknown fields are skipped by their wire type, so messages carrying extra fields
            // still parse.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            // If field 1 appears more than once, the last value read wins.
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static HeroPracticeTimesNotify DeserializeLengthDelimited(System.IO.Stream stream, HeroPracticeTimesNotify instance) {
      // The prefix is read as a varint and widened to long before Position is added, so the sum
      // cannot overflow int; the stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reaching the limit exactly ends the message; being past it means a field ran over the
        // declared length, which throws instead of silently running into the next message.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, end of stream before the limit is an error, because the
        // prefix promised more bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static HeroPracticeTimesNotify DeserializeLength(System.IO.Stream stream, int length, HeroPracticeTimesNotify instance) {
      // A length of 0 returns the instance unchanged; a negative length puts the limit behind
      // Position, so the first check throws "Read past max limit".
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      

      return instance;
    }

    
    public static void Serialize(System.IO.Stream stream, HeroPracticeTimesNotify instance) {
      var msBuffer = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Freetimes is written even when zero, so a default instance serializes to the two bytes 08
      // 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Freetimes);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msBuffer);
    }
    
    /// <summary>
    /// ToArray copies only the written bytes, so the result is the bare message body with no length
    /// prefix.
    /// </summary>
    public static byte[] SerializeToBytes(HeroPracticeTimesNotify instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Rendering to an array first gives the byte count for the varint prefix; for example,
    /// Freetimes 5 gives body 08 05, written as 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, HeroPracticeTimesNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public uint Freetimes { get; set; }

  }
  
  /// <summary>
  /// Carries a repeated list of HeroPracticeTypeNodeInfo entries as field 1 and a Totaltimes
  /// counter as field 2.
  /// </summary>
  [global::System.Serializable]
  public class HeroPracticeResetNotify {
    public static HeroPracticeResetNotify Deserialize(System.IO.Stream stream) {
      HeroPracticeResetNotify instance = new HeroPracticeResetNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static HeroPracticeResetNotify DeserializeLengthDelimited(System.IO.Stream stream) {
      HeroPracticeResetNotify instance = new HeroPracticeResetNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static HeroPracticeResetNotify DeserializeLength(System.IO.Stream stream, int length) {
      HeroPracticeResetNotify instance = new HeroPracticeResetNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static HeroPracticeResetNotify Deserialize(byte[] buffer) {
      HeroPracticeResetNotify instance = new HeroPracticeResetNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Infos on the given instance is not cleared, so entries read here are appended after any it
    /// already holds.
    /// </summary>
    public static HeroPracticeResetNotify Deserialize(byte[] buffer, HeroPracticeResetNotify instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeResetNotify Deserialize(System.IO.Stream stream, HeroPracticeResetNotify instance) {
      // The list is created only when null, so the loop can append without checks; an existing
      // list is kept and extended.
      if(instance.Infos == null)
        instance.Infos = new List<HeroPracticeTypeNodeInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          // Key 10 is (1 << 3) | 2, field 1 as length-delimited: each occurrence is one list
          // element, read with its own length prefix by HeroPracticeTypeNodeInfo, so list order
          // follows stream order.
          case 10:
            instance.Infos.Add(HeroPracticeTypeNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is (2 << 3) | 0, field 2 as a varint; a repeated Totaltimes keeps the last
          // value.
          case 16:
            instance.Totaltimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static HeroPracticeResetNotify DeserializeLengthDelimited(System.IO.Stream stream, HeroPracticeResetNotify instance) {
      if(instance.Infos == null)
        instance.Infos = new List<HeroPracticeTypeNodeInfo>();
      // Nested elements read inside this loop advance Position through their own prefixes, so the
      // limit check still sees the end of this outer message.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            instance.Infos.Add(HeroPracticeTypeNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Totaltimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static HeroPracticeResetNotify DeserializeLength(System.IO.Stream stream, int length, HeroPracticeResetNotify instance) {
      if(instance.Infos == null)
        instance.Infos = new List<HeroPracticeTypeNodeInfo>();
      // The same limit covers the nested element reads, so an element whose prefix overruns the
      // given length makes the next check throw.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            instance.Infos.Add(HeroPracticeTypeNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Totaltimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      

      return instance;
    }

    
    public static void Serialize(System.IO.Stream stream, HeroPracticeResetNotify instance) {
      // Borrows a reusable MemoryStream from the parser's shared stack to measure nested elements
      // before their sizes are written.
      var msBuffer = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
// A null list writes no field 1 entries, which reads back as an empty list, not as null.
if(instance.Infos != null)
      {
        foreach(var i in instance.Infos)
        {
          stream.WriteByte(10);
          // Resetting the length keeps the previous element's bytes out of this element's size.
          msBuffer.SetLength(0);
          HeroPracticeTypeNodeInfo.Serialize(msBuffer, i);
          // An element's size is known only after it is written to the scratch buffer; an element
          // body of 6 bytes goes out as 0A 06 followed by those 6 bytes.
          uint pbs_0 = (uint)msBuffer.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pbs_0);
          // GetBuffer returns the underlying array, which can be longer than the data, so only the
          // first pbs_0 bytes are copied.
          stream.Write(msBuffer.GetBuffer(), 0, (int)pbs_0);
        }
      }
      // Totaltimes always follows the list, even when zero or when the list is empty.
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totaltimes);
      // Returning the buffer to the stack lets the next Serialize call reuse it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msBuffer);
    }
    
    public static byte[] SerializeToBytes(HeroPracticeResetNotify instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, HeroPracticeResetNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Can be null on an instance built in code; every reader replaces null with an empty list
    /// before appending.
    /// </summary>
    public List<HeroPracticeTypeNodeInfo> Infos { get; set; }

    public uint Totaltimes { get; set; }

  }
  
  /// <summary>
  /// Carries signed coordinates X and Y as fields 1 and 2, both encoded as plain varints rather
  /// than zigzag.
  /// </summary>
  [global::System.Serializable]
  public class PlayerMoveReq {
    public static PlayerMoveReq Deserialize(System.IO.Stream stream) {
      PlayerMoveReq instance = new PlayerMoveReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerMoveReq DeserializeLengthDelimited(System.IO.Stream stream) {
      PlayerMoveReq instance = new PlayerMoveReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerMoveReq DeserializeLength(System.IO.Stream stream, int length) {
      PlayerMoveReq instance = new PlayerMoveReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerMoveReq Deserialize(byte[] buffer) {
      PlayerMoveReq instance = new PlayerMoveReq();
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    public static PlayerMoveReq Deserialize(byte[] buffer, PlayerMoveReq instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key bytes 8 and 16 select X and Y; since matching is by key, the two may arrive in either
    /// order or be absent, leaving the current value.
    /// </summary>
    public static PlayerMoveReq Deserialize(System.IO.Stream stream, PlayerMoveReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            // The value is read as 64 bits and cast to int, keeping only the low 32 bits; the
            // ten-byte varint for 0xFFFFFFFFFFFFFFFF comes back as -1.
            instance.X = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Y = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static PlayerMoveReq DeserializeLengthDelimited(System.IO.Stream stream, PlayerMoveReq instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        // As in the other bounded readers, end of stream before the limit throws, because the
        // prefix promised more bytes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.X = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Y = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static PlayerMoveReq DeserializeLength(System.IO.Stream stream, int length, PlayerMoveReq instance) {
      // Both bounded readers share this loop shape; only the source of the limit differs.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.X = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Y = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      

      return instance;
    }

    
    public static void Serialize(System.IO.Stream stream, PlayerMoveReq instance) {
      var msBuffer = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      // Casting a negative int to ulong sign-extends it, so X = -1 goes out as ten bytes of
      // 0xFFFFFFFFFFFFFFFF, while small non-negative values take one byte; the reader's int cast
      // restores -1.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.X);
      stream.WriteByte(16);
      // Y follows X, so output bytes are always in field-number order.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Y);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msBuffer);
    }
    
    public static byte[] SerializeToBytes(PlayerMoveReq instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// With X = 1 and Y = 2 the body is 08 01 10 02, so this writes 04 08 01 10 02.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerMoveReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public int X { get; set; }

    public int Y { get; set; }

  }
  
  /// <summary>
  /// Like PlayerMoveReq but with a leading unsigned 64-bit Id as field 1, which moves X and Y to
  /// fields 2 and 3 and changes their key bytes to 16 and 24.
  /// </summary>
  [global::System.Serializable]
  public class PlayerMoveInfo {
    public static PlayerMoveInfo Deserialize(System.IO.Stream stream) {
      PlayerMoveInfo instance = new PlayerMoveInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerMoveInfo DeserializeLengthDelimited(System.IO.Stream stream) {
      PlayerMoveInfo instance = new PlayerMoveInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerMoveInfo DeserializeLength(System.IO.Stream stream, int length) {
      PlayerMoveInfo instance = new PlayerMoveInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerMoveInfo Deserialize(byte[] buffer) {
      PlayerMoveInfo instance = new PlayerMoveInfo();
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    public static PlayerMoveInfo Deserialize(byte[] buffer, PlayerMoveInfo instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reading a PlayerMoveReq body here would put its X into Y, since key 16 means X there and Y
    /// here; the two messages are not interchangeable on the wire.
    /// </summary>
    public static PlayerMoveInfo Deserialize(System.IO.Stream stream, PlayerMoveInfo instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            // Id is stored as the full unsigned 64-bit value with no cast, so no bits are lost.
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.X = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 24 is (3 << 3) | 0, field 3 as a varint.
          case 24:
            instance.Y = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static PlayerMoveInfo DeserializeLengthDelimited(System.IO.Stream stream, PlayerMoveInfo instance) {
      // Read as a 32-bit varint, the prefix caps one message body at uint range before it is
      // widened to long.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.X = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Y = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      

      return instance;
    }
    
    public static PlayerMoveInfo DeserializeLength(System.IO.Stream stream, int length, PlayerMoveInfo instance) {
      // A length of 0 returns the instance unchanged; a negative length throws on the first check.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.X = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Y = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      

      return instance;
    }

    
    public static void Serialize(System.IO.Stream stream, PlayerMoveInfo instance) {
      var msBuffer = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Fields are written in order Id, X, Y; a default instance serializes to 08 00 10 00 18 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.X);
      stream.WriteByte(24);
      // Y gets the same sign extension as X, so a negative Y costs ten bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Y);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msBuffer);
    }
    
    public static byte[] SerializeToBytes(PlayerMoveInfo instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix holds the byte count of the body alone, not counting the prefix itself.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerMoveInfo instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Full unsigned 64-bit identifier, written and read as a varint without any cast.
    /// </summary>
    public ulong Id { get; set; }

    /// <summary>
    /// Signed 32-bit coordinate; negative values survive a round trip through the ulong cast and
    /// back.
    /// </summary>
    public int X { get; set; }

    public int Y { get; set; }

  }
  #endregion
  
}

#endregion Designer generated code
