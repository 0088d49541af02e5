/*
 * Defines four protocol-buffer message classes for lottery requests, a super-lottery response and
 * lottery list entries. Each class reads and writes itself in the protobuf wire format through the
 * SilentOrbit ProtocolParser helpers. The convenience Deserialize overloads create or wrap their
 * input and pass it to one of two loops: one reads to the end of the stream, the other stops at a
 * byte limit. SerializeLengthDelimited builds on SerializeToBytes, which builds on Serialize.
 * Serialize borrows a scratch MemoryStream from the shared ProtocolParser.Stack and returns it at
 * the end, but only LotterySuperRes uses it, to measure each nested Reward. Deserializing into an
 * existing instance overwrites scalar fields and appends to lists.
 */
namespace Proto {
  
  /// <summary>
  /// Carries a single value, LotteryId, as protobuf field 1 encoded as a varint; a default instance
  /// serializes to the two bytes 08 00 because the field is written even when it is zero.
  /// </summary>
  [global::System.Serializable]
  public class LotteryReq {
    public LotteryReq () {}
    
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold exactly one message with
    /// nothing after it; when several messages share a stream, use the length-delimited form.
    /// </summary>
    public static LotteryReq Deserialize(global::System.IO.Stream stream)
    {
      LotteryReq instance = new LotteryReq();
      LotteryReq.Deserialize(stream, instance);
      return instance;
    }
    public static LotteryReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      LotteryReq instance = new LotteryReq();
      LotteryReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// The length counts bytes from the stream's current Position, so the stream has to support
    /// Position.
    /// </summary>
    public static LotteryReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      LotteryReq instance = new LotteryReq();
      LotteryReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The buffer is wrapped in a MemoryStream that is disposed once parsing ends; an empty buffer
    /// yields an instance whose LotteryId is 0.
    /// </summary>
    public static LotteryReq Deserialize(byte[] buffer)
    {
      LotteryReq instance = new LotteryReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotteryReq.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance instead of a fresh one, so any field absent from the buffer
    /// keeps the value it already had.
    /// </summary>
    public static LotteryReq Deserialize(byte[] buffer, LotteryReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotteryReq.Deserialize(ms, instance);
      return instance;
    }
    public static LotteryReq Deserialize(global::System.IO.Stream stream, LotteryReq instance)
    {
      // Each pass reads one key byte, and a -1 from ReadByte is the only normal way out; a field
      // that appears twice leaves its last value.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Key byte 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0; keys for
        // field numbers above 15 take more than one byte and fall to the default branch, where
        // ReadKey reads the rest.
        switch (keyByte)
        {
          case 8:
            instance.LotteryId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // A field this class does not know is skipped according to its wire type, so the loop
            // can carry on with the next key instead of failing.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Protobuf never uses field number 0, so a zero here means the reader is misaligned,
            // for example positioned in the middle of a value.
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static LotteryReq DeserializeLengthDelimited(global::System.IO.Stream stream, LotteryReq instance)
    {
      // The prefix is a varint; after the cast to int, a prefix above int.MaxValue becomes
      // negative, which puts limit before Position, so the first check in DeserializeLength throws
      // "Read past max limit".
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return LotteryReq.DeserializeLength(stream, (int)length, instance);
    }
    public static LotteryReq DeserializeLength(global::System.IO.Stream stream, int length, LotteryReq instance)
    {
      // limit is the absolute position where this message ends; with length 0 the loop exits at
      // once and leaves the instance unchanged.
      long limit = stream.Position + length;
      while (true)
      {
        // Finishing beyond limit means the last value ran across the declared message length,
        // which is reported as an error rather than treated as a normal stop.
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded loop, running out of data before limit is an error here, because
        // the length prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.LotteryId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, LotteryReq instance)
    {
      // The scratch stream taken from the shared Stack is not used for this message, which has no
      // nested fields, but it is pushed back at the end so the Stack stays balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Example: LotteryId 300 is written as 08 AC 02, the key byte followed by 300 in seven-bit
      // groups, low group first: 300 & 0x7F = 0x2C, flagged as 0xAC because more follows, then 300
      // >> 7 = 2.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.LotteryId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(LotteryReq instance)
    {
      // ToArray copies only the bytes written, so the returned array is exactly as long as the
      // encoded message.
      using (var ms = new global::System.IO.MemoryStream())
      {
        LotteryReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Example: LotteryId 5 encodes to 08 05, so this writes 02 08 05, the varint length first;
    /// DeserializeLengthDelimited reads that prefix back and then stops after two bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, LotteryReq instance)
    {
      byte[] data = LotteryReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    public uint LotteryId { get; set; }
  }
  
  /// <summary>
  /// Has the same wire layout as LotteryReq, a single varint field 1 named LotteryId, so bytes
  /// produced by either class parse into the other.
  /// </summary>
  [global::System.Serializable]
  public class LotterySuperReq {
    public LotterySuperReq () {}
    
    public static LotterySuperReq Deserialize(global::System.IO.Stream stream)
    {
      LotterySuperReq instance = new LotterySuperReq();
      LotterySuperReq.Deserialize(stream, instance);
      return instance;
    }
    public static LotterySuperReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      LotterySuperReq instance = new LotterySuperReq();
      LotterySuperReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static LotterySuperReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      LotterySuperReq instance = new LotterySuperReq();
      LotterySuperReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static LotterySuperReq Deserialize(byte[] buffer)
    {
      LotterySuperReq instance = new LotterySuperReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotterySuperReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static LotterySuperReq Deserialize(byte[] buffer, LotterySuperReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotterySuperReq.Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Same loop as in LotteryReq: key 8 sets LotteryId, any other key is skipped, and end of
    /// stream ends the message.
    /// </summary>
    public static LotterySuperReq Deserialize(global::System.IO.Stream stream, LotterySuperReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          case 8:
            instance.LotteryId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static LotterySuperReq DeserializeLengthDelimited(global::System.IO.Stream stream, LotterySuperReq instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return LotterySuperReq.DeserializeLength(stream, (int)length, instance);
    }
    /// <summary>
    /// Bounded variant: it must end exactly at Position + length, and reaching end of stream first
    /// throws EndOfStreamException.
    /// </summary>
    public static LotterySuperReq DeserializeLength(global::System.IO.Stream stream, int length, LotterySuperReq instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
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
            instance.LotteryId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Always writes field 1, so the output is never empty, even when LotteryId is 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, LotterySuperReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.LotteryId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(LotterySuperReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        LotterySuperReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, LotterySuperReq instance)
    {
      byte[] data = LotterySuperReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    public uint LotteryId { get; set; }
  }
  
  /// <summary>
  /// Holds SuperTimes (field 1, varint), SuperDiamond (field 2, varint) and Rewards, a repeated
  /// field 3 in which each element is a length-delimited embedded Reward message.
  /// </summary>
  [global::System.Serializable]
  public class LotterySuperRes {
    public LotterySuperRes () {}
    
    public static LotterySuperRes Deserialize(global::System.IO.Stream stream)
    {
      LotterySuperRes instance = new LotterySuperRes();
      LotterySuperRes.Deserialize(stream, instance);
      return instance;
    }
    public static LotterySuperRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      LotterySuperRes instance = new LotterySuperRes();
      LotterySuperRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static LotterySuperRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      LotterySuperRes instance = new LotterySuperRes();
      LotterySuperRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static LotterySuperRes Deserialize(byte[] buffer)
    {
      LotterySuperRes instance = new LotterySuperRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotterySuperRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static LotterySuperRes Deserialize(byte[] buffer, LotterySuperRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotterySuperRes.Deserialize(ms, instance);
      return instance;
    }
    public static LotterySuperRes Deserialize(global::System.IO.Stream stream, LotterySuperRes instance)
    {
      // The list is created only when it is null, so deserializing into an instance that already
      // has rewards appends the parsed ones after them instead of replacing them.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          case 8:
            instance.SuperTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.SuperDiamond = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 26 is (3 << 3) | 2, a length-delimited field 3; each occurrence adds one Reward,
          // so the list keeps the order the elements had in the stream.
          case 26:
            // Reward.DeserializeLengthDelimited consumes the element's own length prefix and body,
            // leaving the stream at the next key of this message.
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static LotterySuperRes DeserializeLengthDelimited(global::System.IO.Stream stream, LotterySuperRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return LotterySuperRes.DeserializeLength(stream, (int)length, instance);
    }
    public static LotterySuperRes DeserializeLength(global::System.IO.Stream stream, int length, LotterySuperRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      // Elements of Rewards are read through their own length prefix inside this outer limit; an
      // element running past limit shows up as the "Read past max limit" error on the next check.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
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
            instance.SuperTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.SuperDiamond = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, LotterySuperRes instance)
    {
      // msField is the scratch buffer each Reward is serialized into first, so its size can be
      // written before its bytes.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Both scalar fields are written unconditionally; with SuperTimes 1 and SuperDiamond 0 the
      // output starts 08 01 10 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.SuperTimes);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.SuperDiamond);
      // A null list writes no field 3 at all, giving the same bytes as an empty list; on reading,
      // both come back as an empty list.
      if(instance.Rewards != null)
      {
        foreach(var elem in instance.Rewards)
        {
          stream.WriteByte(26);
          // Truncating to zero discards the previous element's bytes, so each Reward is measured
          // on its own.
          msField.SetLength(0);
          global::Proto.Reward.Serialize(msField, elem);
          // The size must be known before the element is copied, because the varint prefix comes
          // first; for example, a Reward that encodes to four bytes is written as 1A 04 followed
          // by those four bytes.
          uint sizeField = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeField);
          // GetBuffer returns the underlying array, which can be longer than the content, so only
          // sizeField bytes are copied from it.
          stream.Write(msField.GetBuffer(), 0, (int)sizeField);
        }
      }
      // Returns the scratch stream to the shared Stack so that later Serialize calls can take it
      // again.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(LotterySuperRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        LotterySuperRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, LotterySuperRes instance)
    {
      byte[] data = LotterySuperRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    public uint SuperTimes { get; set; }
  
    public uint SuperDiamond { get; set; }
  
    /// <summary>
    /// Null until a caller or a deserializer sets it; every Deserialize entry point for this class
    /// replaces null with an empty list before reading.
    /// </summary>
    public global::System.Collections.Generic.List<Reward> Rewards { get; set; }
  }
  
  /// <summary>
  /// Holds Name as a string in field 1, Id as a uint32 varint in field 2, and Timestamp and
  /// PlayerId as uint64 varints in fields 3 and 4.
  /// </summary>
  [global::System.Serializable]
  public class LotteryListData {
    public LotteryListData () {}
    
    public static LotteryListData Deserialize(global::System.IO.Stream stream)
    {
      LotteryListData instance = new LotteryListData();
      LotteryListData.Deserialize(stream, instance);
      return instance;
    }
    public static LotteryListData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      LotteryListData instance = new LotteryListData();
      LotteryListData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static LotteryListData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      LotteryListData instance = new LotteryListData();
      LotteryListData.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static LotteryListData Deserialize(byte[] buffer)
    {
      LotteryListData instance = new LotteryListData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotteryListData.Deserialize(ms, instance);
      return instance;
    }
    
    public static LotteryListData Deserialize(byte[] buffer, LotteryListData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        LotteryListData.Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fields may arrive in any order and each key sets only its own property, so fields missing
    /// from the stream keep their earlier values, for example a null Name on a fresh instance.
    /// </summary>
    public static LotteryListData Deserialize(global::System.IO.Stream stream, LotteryListData instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          // Key 10 is (1 << 3) | 2, a length-delimited field 1, read by ReadString as a length
          // prefix followed by that many UTF-8 bytes.
          case 10:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Keys 24 and 32 are fields 3 and 4 with wire type 0; ReadUInt64 accepts the full 64-bit
          // range, which can take up to ten varint bytes.
          case 24:
            instance.Timestamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static LotteryListData DeserializeLengthDelimited(global::System.IO.Stream stream, LotteryListData instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return LotteryListData.DeserializeLength(stream, (int)length, instance);
    }
    public static LotteryListData DeserializeLength(global::System.IO.Stream stream, int length, LotteryListData instance)
    {
      // Bounds parsing to this message's bytes, so an embedding stream can hold further data after
      // it.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Timestamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, LotteryListData instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Name is the only field checked here: a null Name throws before any byte of this message
      // reaches the stream, while an empty string passes the check.
      if(instance.Name == null)
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(10);
      // The string is converted to UTF-8 before writing, so a non-ASCII character can take several
      // bytes; for example "Ab" is written as 0A 02 41 42, key, byte count, then the bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Id);
      
      stream.WriteByte(24);
      // Timestamp is cast to ulong and written as a varint, so small values stay short; a value of
      // 1 takes a single byte after the key 18 hex.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Timestamp);
      
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(LotteryListData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        LotteryListData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, LotteryListData instance)
    {
      byte[] data = LotteryListData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Must be non-null before Serialize is called, otherwise ArgumentNullException is thrown.
    /// </summary>
    public string Name { get; set; }
  
    public uint Id { get; set; }
  
    public ulong Timestamp { get; set; }
  
    public ulong PlayerId { get; set; }
  }
}
