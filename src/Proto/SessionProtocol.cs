/*
 * Five message classes encode and decode Protocol Buffers messages about rewards, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping unknown fields. In each class
 * the static Deserialize overloads lead into one of three loops: read to end of stream, read a
 * varint length prefix and then read up to it, or read up to a length the caller passes. The
 * Serialize methods write fields in field-number order. Three response classes hold a repeated
 * Reward field 1, and one of them also a varint Retcode field 2. The two request classes carry no
 * fields: decoding skips whatever arrives, and encoding writes nothing.
 */
namespace Proto
{
  /// <summary>
  /// The Serializable attribute only marks the type for .NET runtime serialization; the wire
  /// encoding below makes no use of it.
  /// </summary>
  [global::System.Serializable]
  public class MobileCheckGetRewardRes
  {
    
    /// <summary>
    /// A fresh instance starts with a null Rewards, which the decode loop replaces with an empty
    /// list. Reading runs until the stream reports its end, so the message must be the last thing
    /// in the stream.
    /// </summary>
    public static MobileCheckGetRewardRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new MobileCheckGetRewardRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the body, as SerializeLengthDelimited writes it, and
    /// leaves the stream positioned just past that many bytes.
    /// </summary>
    public static MobileCheckGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new MobileCheckGetRewardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For framing where the body length is known from elsewhere: no prefix is read, and the
    /// caller's length bounds the read.
    /// </summary>
    public static MobileCheckGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new MobileCheckGetRewardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes the whole array as one message through a MemoryStream that is disposed afterwards.
    /// </summary>
    public static MobileCheckGetRewardRes Deserialize(byte[] buffer)
    {
      var instance = new MobileCheckGetRewardRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into an existing instance: decoded Reward entries are appended after any already in
    /// Rewards rather than replacing them.
    /// </summary>
    public static MobileCheckGetRewardRes Deserialize(byte[] buffer, MobileCheckGetRewardRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static MobileCheckGetRewardRes Deserialize(global::System.IO.Stream stream, MobileCheckGetRewardRes instance)
    {
      // Guarantees a non-null list before appending, so a message with no field 1 decodes to an
      // empty list. An instance serialized with a null Rewards therefore comes back with an empty
      // one.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      while(true)
      {
        // Matching on the first key byte alone handles one-byte keys without a varint decode. End
        // of stream here is the normal end of the message, not an error.
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed Reward.
          // Reward's own length-delimited reader consumes its prefix and body. Each occurrence
          // appends one entry, so wire order is kept and repeats are not merged.
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key, including a multi-byte key for field numbers 16 and up, is decoded by
            // ReadKey, which starts from the byte already read.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not a legal Protocol Buffers field, so it signals a misaligned or
            // corrupt stream rather than an unknown field.
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // Fields this class does not know are passed over by wire type instead of failing the
            // decode.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static MobileCheckGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetRewardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The prefix is a varint read as uint. Holding it and the limit in long keeps Position +
      // length from overflowing int. Example: prefix byte 0x07 read at position 5 leaves Position
      // at 6, so limit is 13 and fields are read while Position is below 13.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Needs a stream whose Position can be read, such as a MemoryStream. The bound is measured
      // from just after the prefix.
      long limit = stream.Position + length;
      while(true)
      {
        // Landing exactly on the limit ends the message. Landing past it means the last field ran
        // across the frame boundary, so the prefix and the contents disagree and an exception is
        // thrown.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        // Inside a bounded frame, end of stream before the limit means the data was cut short.
        // That is an error here, unlike in the unbounded loop.
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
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
    /// Runs the same bounded loop as the prefixed form but uses the caller's length. A length of 0
    /// returns at once with an empty Rewards. A negative length puts the limit behind Position, so
    /// the first check throws.
    /// </summary>
    public static MobileCheckGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length, MobileCheckGetRewardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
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
    
    
    #region Serialize
    
    /// <summary>
    /// Writes each Reward as field 1 in list order. A null or empty list writes nothing, so an
    /// instance without rewards serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, MobileCheckGetRewardRes instance)
    {
      // Borrows a scratch MemoryStream from the shared ProtocolParser pool. Each Reward is encoded
      // there first because its length prefix must be written before its bytes.
      var msRewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Rewards != null)
      {
        foreach (var __item in instance.Rewards)
        {
          stream.WriteByte(0x0A);
          // Truncating before each item keeps the previous Reward's bytes out of this one while
          // reusing the same buffer.
          msRewards.SetLength(0);
          global::Proto.Reward.Serialize(msRewards, __item);
          // Example: a Reward that encodes to 3 bytes is written as 0A 03 followed by those 3
          // bytes, 5 bytes in all.
          var __itemLength = (uint)msRewards.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __itemLength);
          // GetBuffer exposes the whole internal array, which can be longer than the data, so only
          // __itemLength bytes are copied.
          stream.Write(msRewards.GetBuffer(), 0, (int)__itemLength);
        }
      }
      // Hands the scratch stream back to the pool for the next Serialize call.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msRewards);
    }
    
    /// <summary>
    /// Encodes into a fresh MemoryStream, and ToArray copies out exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(MobileCheckGetRewardRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is encoded first because its varint byte count has to come before it; the
    /// result is what DeserializeLengthDelimited reads back. Example: a 5-byte body becomes 05
    /// followed by those 5 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetRewardRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    #endregion
    
    
    #region Properties
    
    /// <summary>
    /// Repeated field 1. It is null until a decode call or the caller sets it, and Serialize treats
    /// null as empty.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }
    
    #endregion
    
  }
  
}


namespace Proto
{
  /// <summary>
  /// A request with no fields: decoding checks each key and skips its value, and encoding writes no
  /// bytes. SerializeLengthDelimited therefore emits a single 00 length byte.
  /// </summary>
  [global::System.Serializable]
  public class DuowanNewerCardReq
  {
    
    /// <summary>
    /// Returns an empty instance once the stream is exhausted, with every field present skipped.
    /// </summary>
    public static DuowanNewerCardReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new DuowanNewerCardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static DuowanNewerCardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new DuowanNewerCardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static DuowanNewerCardReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new DuowanNewerCardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static DuowanNewerCardReq Deserialize(byte[] buffer)
    {
      var instance = new DuowanNewerCardReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static DuowanNewerCardReq Deserialize(byte[] buffer, DuowanNewerCardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static DuowanNewerCardReq Deserialize(global::System.IO.Stream stream, DuowanNewerCardReq instance)
    {
      while(true)
      {
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        // With no known fields there is no switch. Every key goes straight to ReadKey and SkipKey,
        // so a well-formed message of any shape is read and discarded.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static DuowanNewerCardReq DeserializeLengthDelimited(global::System.IO.Stream stream, DuowanNewerCardReq instance)
    {
      // Reads and drops the body the prefix names, leaving Position at the end of the frame so a
      // following message can be read from the same stream.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    /// <summary>
    /// Skips exactly length bytes of fields; a zero length reads nothing.
    /// </summary>
    public static DuowanNewerCardReq DeserializeLength(global::System.IO.Stream stream, int length, DuowanNewerCardReq instance)
    {
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    
    #region Serialize
    
    public static void Serialize(global::System.IO.Stream stream, DuowanNewerCardReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Serialize writes nothing for this type, so the array returned is empty.
    /// </summary>
    public static byte[] SerializeToBytes(DuowanNewerCardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The length written is always 0, one byte on the wire.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DuowanNewerCardReq instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    #endregion
    
  }
  
}


namespace Proto
{
  /// <summary>
  /// A response with a repeated Reward field 1 and a uint Retcode field 2 carried as a varint.
  /// </summary>
  [global::System.Serializable]
  public class DuowanNewerCardRes
  {
    
    public static DuowanNewerCardRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new DuowanNewerCardRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static DuowanNewerCardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new DuowanNewerCardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static DuowanNewerCardRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new DuowanNewerCardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static DuowanNewerCardRes Deserialize(byte[] buffer)
    {
      var instance = new DuowanNewerCardRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static DuowanNewerCardRes Deserialize(byte[] buffer, DuowanNewerCardRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static DuowanNewerCardRes Deserialize(global::System.IO.Stream stream, DuowanNewerCardRes instance)
    {
      // Rewards is only ever appended to, while Retcode keeps the instance's prior value when
      // field 2 is absent, which is 0 for a fresh instance.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      while(true)
      {
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          // Key byte 16 is field 2 with wire type 0 (2 << 3 | 0), a varint Retcode. If it appears
          // more than once, the last value wins.
          case 16:
            instance.Retcode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static DuowanNewerCardRes DeserializeLengthDelimited(global::System.IO.Stream stream, DuowanNewerCardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The prefix counts the bytes of both fields together, in whatever order they arrive.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          // Field 2 may come before or after the Reward entries; the switch does not depend on
          // order.
          case 16:
            instance.Retcode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static DuowanNewerCardRes DeserializeLength(global::System.IO.Stream stream, int length, DuowanNewerCardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        // End of stream before the caller's length is reached throws rather than returning a
        // partly filled message.
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Retcode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    
    #region Serialize
    
    public static void Serialize(global::System.IO.Stream stream, DuowanNewerCardRes instance)
    {
      // The scratch stream is needed only for the Reward entries; Retcode is written straight to
      // the output.
      var msRewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Rewards != null)
      {
        foreach (var __item in instance.Rewards)
        {
          stream.WriteByte(0x0A);
          // Reset per item so each length prefix counts only that Reward's bytes.
          msRewards.SetLength(0);
          global::Proto.Reward.Serialize(msRewards, __item);
          var __itemLength = (uint)msRewards.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __itemLength);
          stream.Write(msRewards.GetBuffer(), 0, (int)__itemLength);
        }
      }
      // Retcode is written even when it is 0, so every encoding of this class is at least 2 bytes
      // (10 00). Example: Retcode 300 is written as 10 AC 02, because 300 splits into the 7-bit
      // groups 0x2C, sent with the continuation bit as 0xAC, and 0x02.
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Retcode);
      // The pool stream goes back only after both fields are written.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msRewards);
    }
    
    public static byte[] SerializeToBytes(DuowanNewerCardRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DuowanNewerCardRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      // The length covers the Reward entries plus the Retcode bytes.
      stream.Write(data, 0, data.Length);
    }
    
    #endregion
    
    
    #region Properties
    
    /// <summary>
    /// Repeated field 1, always written before Retcode.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }
    
    /// <summary>
    /// Written on every Serialize. A decode leaves it unchanged when field 2 is missing.
    /// </summary>
    public uint Retcode { get; set; }
    
    #endregion
    
  }
  
}


namespace Proto
{
  /// <summary>
  /// Another request with no fields. It decodes and encodes like the earlier empty request: every
  /// value is skipped, and encoding produces no bytes.
  /// </summary>
  [global::System.Serializable]
  public class SougouGetRewardReq
  {
    
    public static SougouGetRewardReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new SougouGetRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static SougouGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new SougouGetRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static SougouGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new SougouGetRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static SougouGetRewardReq Deserialize(byte[] buffer)
    {
      var instance = new SougouGetRewardReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static SougouGetRewardReq Deserialize(byte[] buffer, SougouGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Top-level decoding loops until ReadByte returns -1, so only the end of the stream ends it.
    /// </summary>
    public static SougouGetRewardReq Deserialize(global::System.IO.Stream stream, SougouGetRewardReq instance)
    {
      while(true)
      {
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static SougouGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, SougouGetRewardReq instance)
    {
      // An exception from the limit checks leaves the stream partway through or past the frame,
      // and the instance is not returned.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static SougouGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length, SougouGetRewardReq instance)
    {
      // The limit comes from the caller's length, so the stream is not read for a prefix.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    
    #region Serialize
    
    public static void Serialize(global::System.IO.Stream stream, SougouGetRewardReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Always empty, since Serialize adds nothing to the stream.
    /// </summary>
    public static byte[] SerializeToBytes(SougouGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The output is the single byte 00, which DeserializeLengthDelimited of this class reads back
    /// as an empty frame.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SougouGetRewardReq instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    #endregion
    
  }
  
}


namespace Proto
{
  /// <summary>
  /// Holds only the repeated Reward field 1, with the same wire layout as MobileCheckGetRewardRes,
  /// so bytes encoded by either class decode in the other.
  /// </summary>
  [global::System.Serializable]
  public class SougouGetRewardRes
  {
    
    public static SougouGetRewardRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new SougouGetRewardRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static SougouGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new SougouGetRewardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static SougouGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new SougouGetRewardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static SougouGetRewardRes Deserialize(byte[] buffer)
    {
      var instance = new SougouGetRewardRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static SougouGetRewardRes Deserialize(byte[] buffer, SougouGetRewardRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static SougouGetRewardRes Deserialize(global::System.IO.Stream stream, SougouGetRewardRes instance)
    {
      // Created before the loop so that Rewards is non-null even when the stream is already at its
      // end.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      while(true)
      {
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          // Each field-1 key byte adds one Reward read through its own length prefix, so several
          // entries can follow one another.
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Keys other than the single byte 10, such as field 2 or a field-1 key with another
            // wire type, are decoded and skipped.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static SougouGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, SougouGetRewardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Bytes after the limit are left unread for the caller.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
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
    
    public static SougouGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length, SougouGetRewardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // Measured from the current Position, so the caller must pass the length of the body that
      // starts here.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            // A Reward whose own prefix runs past this frame is only caught by the limit check
            // after it has been read.
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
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
    
    
    #region Serialize
    
    public static void Serialize(global::System.IO.Stream stream, SougouGetRewardRes instance)
    {
      // Taken from the shared pool and returned at the end, so nested Reward encoding can draw its
      // own stream from the same pool.
      var msRewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Rewards != null)
      {
        foreach (var __item in instance.Rewards)
        {
          stream.WriteByte(0x0A);
          // Clearing the length keeps the pooled buffer's capacity while discarding the previous
          // item's bytes.
          msRewards.SetLength(0);
          global::Proto.Reward.Serialize(msRewards, __item);
          var __itemLength = (uint)msRewards.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __itemLength);
          // Copies only the encoded length from the pooled buffer, not its full capacity.
          stream.Write(msRewards.GetBuffer(), 0, (int)__itemLength);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msRewards);
    }
    
    public static byte[] SerializeToBytes(SougouGetRewardRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SougouGetRewardRes instance)
    {
      // Encoding to an array first gives the byte count the prefix needs.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    #endregion
    
    
    #region Properties
    
    /// <summary>
    /// Repeated field 1; Serialize writes nothing for it when it is null or empty.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }
    
    #endregion
    
  }
  
}
