/*
 * Encodes and decodes four protocol buffer messages by hand, using the SilentOrbit ProtocolParser
 * helpers. The messages are a start response with a number list and nested BattlePlayer entries,
 * an end request with a mode and nested SkillTimePoint entries, an end response with a result and
 * nested Reward entries, and an auto request with two numbers. Each class routes its convenience
 * entry points into three stream readers that differ only in where they stop: at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. Every reader dispatches on
 * the tag byte and skips unknown fields. Serialize borrows a scratch MemoryStream from the
 * parser's shared stack so it can size each nested message before writing that message's length
 * prefix.
 */
namespace Proto
{
  /// <summary>
  /// Holds a decoded start response: field 1 is a repeated uint and field 2 a repeated nested
  /// BattlePlayer, and both are written unpacked, one tag per element. The Serializable attribute
  /// concerns .NET runtime serialization only; the wire format comes from the static methods below.
  /// </summary>
  [global::System.Serializable]
  public class MjtxFightStartRes
  {
    /// <summary>
    /// Leaves both lists null; the readers create them on demand and Serialize skips a null list,
    /// so serializing a fresh instance yields zero bytes.
    /// </summary>
    public MjtxFightStartRes() {}
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold this message and nothing after it; use
    /// the length-delimited form when more data follows.
    /// </summary>
    public static MjtxFightStartRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new MjtxFightStartRes();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, as written by SerializeLengthDelimited.
    /// </summary>
    public static MjtxFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MjtxFightStartRes instance = new MjtxFightStartRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For a body whose length the caller already knows and which carries no prefix of its own.
    /// </summary>
    public static MjtxFightStartRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MjtxFightStartRes instance = new MjtxFightStartRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream, so the whole array is taken as one message with no length
    /// prefix.
    /// </summary>
    public static MjtxFightStartRes Deserialize(byte[] buffer)
    {
      var instance = new MjtxFightStartRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into an existing instance: elements already in its lists are kept, and new elements
    /// are appended after them.
    /// </summary>
    public static MjtxFightStartRes Deserialize(byte[] buffer, MjtxFightStartRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Lists are created only when null, which gives merge behaviour on a reused instance. The loop
    /// exits normally only when ReadByte returns -1 where a new tag would start.
    /// </summary>
    public static MjtxFightStartRes Deserialize(global::System.IO.Stream stream, MjtxFightStartRes instance)
    {
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      while (true)
      {
        // Each tag is tried as a single byte first: 8 is field 1 with varint wire type (1 << 3 |
        // 0) and 18 is field 2 with length-delimited wire type (2 << 3 | 2).
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        
        switch (keyByte)
        {
          // Only the unpacked form is matched; a packed field 1 would arrive with tag 10 and fall
          // to the default branch, where it is skipped. Example: Random [5, 300] arrives as 08 05
          // 08 AC 02, adding 5 and then 300.
          case 8:
            instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            // BattlePlayer.DeserializeLengthDelimited reads the nested player's own varint length
            // and leaves the stream just after that player.
            instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          // Any other tag, including a multi-byte one whose first byte is passed in here, is
          // parsed as a full key.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is not valid in protocol buffers, so a zero here means the reader is
            // out of step with the data, and it throws instead of skipping.
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            // Unknown fields are consumed according to their wire type, so a sender can add fields
            // without breaking this reader.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static MjtxFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxFightStartRes instance)
    {
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      // The prefix must be read before Position is added, so the limit points just past the body.
      // Example: a prefix byte at position 10 holding 5 leaves Position at 11 and the limit at 16.
      // Reading Position requires a stream that supports it.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded body, running out of stream means the data was cut short, unlike the
        // unbounded reader, where it is the normal exit.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 8:
            instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose value crosses the limit leaves Position past it; this check rejects that
      // rather than return a message that took bytes belonging to what follows.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static MjtxFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, MjtxFightStartRes instance)
    {
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      // No prefix is read here: the limit is Position plus the caller's length, so 4 + 20 gives
      // 24.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 8:
            instance.Random.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, MjtxFightStartRes instance)
    {
      // msField is a scratch buffer for nested messages. Each one's size must be known before its
      // bytes are written, because the length prefix comes first. This Pop is matched by the Push
      // at the end.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Random != null)
      {
        // Each element gets its own tag 8 followed by its varint value; an empty or null list
        // writes nothing.
        foreach (uint elem in instance.Random)
        {
          stream.WriteByte((byte) 8);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elem);
        }
      }
      if (instance.Player != null)
      {
        foreach (BattlePlayer elem in instance.Player)
        {
          stream.WriteByte((byte) 18);
          // Resets the scratch buffer so the previous player's bytes are not counted in this one's
          // length.
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, elem);
          // Example: a player whose body is 12 bytes goes out as tag byte 18, length byte 0C, then
          // those 12 bytes.
          uint size = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the underlying array, which can be longer than the data, so only
          // size bytes are copied.
          stream.Write( msField.GetBuffer(), 0, (int)size);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(MjtxFightStartRes instance)
    {
      // Serializes into a fresh MemoryStream, and ToArray returns just the written bytes, without
      // a length prefix.
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxFightStartRes instance)
    {
      // The whole body is built first because its byte count must be written as a varint before
      // it; DeserializeLengthDelimited reads the result back.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data , 0, data.Length);
    }
    
    /// <summary>
    /// Field 1; order is kept as read, and duplicate values are allowed.
    /// </summary>
    public System.Collections.Generic.List<uint> Random{ get; set; }
    
    /// <summary>
    /// Field 2; each entry is a nested BattlePlayer written with its own length prefix.
    /// </summary>
    public System.Collections.Generic.List<BattlePlayer> Player{ get; set; }
  }
}

namespace Proto
{
  /// <summary>
  /// Holds an end request: field 2 is a varint mode number and field 3 a repeated nested
  /// SkillTimePoint; no field 1 is read or written.
  /// </summary>
  [global::System.Serializable]
  public class MjtxFightEndReq
  {
    /// <summary>
    /// Stp starts null and PlayMode starts at 0.
    /// </summary>
    public MjtxFightEndReq() {}
    
    /// <summary>
    /// Consumes to the end of the stream; a later field 2 overwrites an earlier one, while each
    /// field 3 appends.
    /// </summary>
    public static MjtxFightEndReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new MjtxFightEndReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static MjtxFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MjtxFightEndReq instance = new MjtxFightEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static MjtxFightEndReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MjtxFightEndReq instance = new MjtxFightEndReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static MjtxFightEndReq Deserialize(byte[] buffer)
    {
      var instance = new MjtxFightEndReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static MjtxFightEndReq Deserialize(byte[] buffer, MjtxFightEndReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MjtxFightEndReq Deserialize(global::System.IO.Stream stream, MjtxFightEndReq instance)
    {
      // Only Stp needs creating; PlayMode is a value type and keeps its current value unless tag
      // 16 appears.
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<SkillTimePoint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        
        // Tag 16 is field 2 as varint (2 << 3 | 0) and 26 is field 3 length-delimited (3 << 3 |
        // 2).
        switch (keyByte)
        {
          case 16:
            // If field 2 appears more than once, the last value read wins.
            instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static MjtxFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<SkillTimePoint>();
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The limit is measured from the position after the prefix, so the prefix bytes are not
      // counted in the length.
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 16:
            instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Equality is the only accepted end; a nested SkillTimePoint or varint running past the
      // limit trips this exception.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static MjtxFightEndReq DeserializeLength(global::System.IO.Stream stream, int length, MjtxFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<SkillTimePoint>();
      // Same bounds as the length-delimited reader, but the caller supplies the length and no
      // prefix is consumed.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 16:
            instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, MjtxFightEndReq instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // PlayMode is written even when 0, so every encoded request starts with at least two bytes,
      // 10 00 for mode 0.
      stream.WriteByte((byte) 16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayMode);
      if (instance.Stp != null)
      {
        foreach (SkillTimePoint elem in instance.Stp)
        {
          // Each SkillTimePoint is framed as a nested message: tag 26, its varint length, then its
          // bytes copied from the scratch buffer.
          stream.WriteByte((byte) 26);
          msField.SetLength(0);
          SkillTimePoint.Serialize(msField, elem);
          uint size = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write( msField.GetBuffer(), 0, (int)size);
        }
      }
      // Returns the scratch buffer to the shared stack for the next Serialize call, of this or
      // another message type.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(MjtxFightEndReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxFightEndReq instance)
    {
      // Example: PlayMode 1 and no Stp give the body 10 01, written out as 02 10 01.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data , 0, data.Length);
    }
    
    /// <summary>
    /// Field 2, varint; always written.
    /// </summary>
    public uint PlayMode{ get; set; }
    
    /// <summary>
    /// Field 3; a null list is written as no elements.
    /// </summary>
    public System.Collections.Generic.List<SkillTimePoint> Stp{ get; set; }
  }
}

namespace Proto
{
  /// <summary>
  /// Holds an end response: field 1 is a varint result and field 2 a repeated nested Reward.
  /// </summary>
  [global::System.Serializable]
  public class MjtxFightEndRes
  {
    public MjtxFightEndRes() {}
    
    public static MjtxFightEndRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new MjtxFightEndRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static MjtxFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MjtxFightEndRes instance = new MjtxFightEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static MjtxFightEndRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MjtxFightEndRes instance = new MjtxFightEndRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static MjtxFightEndRes Deserialize(byte[] buffer)
    {
      var instance = new MjtxFightEndRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static MjtxFightEndRes Deserialize(byte[] buffer, MjtxFightEndRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MjtxFightEndRes Deserialize(global::System.IO.Stream stream, MjtxFightEndRes instance)
    {
      // Here Reward is in a type position, so it names the message type; the reads below are in
      // expression position and qualify the name.
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        
        switch (keyByte)
        {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // Qualified with the namespace because, used as an expression inside this class, the
            // simple name Reward binds to the list property rather than to the message type.
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static MjtxFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxFightEndRes instance)
    {
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Reward>();
      // Example: a prefix 07 read at position 0 leaves Position at 1, so the body spans positions
      // 1 to 7 and the limit is 8.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Reaching exactly the limit is the only accepted end; going past it means the last field
      // overran the body.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static MjtxFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, MjtxFightEndRes instance)
    {
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Reward>();
      // The caller-given length bounds the body; the same field rules as the other readers apply
      // inside it.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, MjtxFightEndRes instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Result is written even when 0, so a response with no rewards still encodes as 08 00.
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      if (instance.Reward != null)
      {
        foreach (Reward elem in instance.Reward)
        {
          stream.WriteByte((byte) 18);
          msField.SetLength(0);
          // The nested reward is written into the scratch buffer first so its length can be
          // written ahead of it.
          Proto.Reward.Serialize(msField, elem);
          uint size = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write( msField.GetBuffer(), 0, (int)size);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(MjtxFightEndRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxFightEndRes instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data , 0, data.Length);
    }
    
    public uint Result{ get; set; }
    
    /// <summary>
    /// Field 2; on the wire each reward is a length-prefixed nested message.
    /// </summary>
    public System.Collections.Generic.List<Reward> Reward{ get; set; }
  }
}

namespace Proto
{
  /// <summary>
  /// Holds an auto request with two scalar fields: field 1 is a 32-bit varint and field 2 a 64-bit
  /// varint. With no lists, the readers need no set-up before the loop.
  /// </summary>
  [global::System.Serializable]
  public class MjtxAutoFightReq
  {
    public MjtxAutoFightReq() {}
    
    public static MjtxAutoFightReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new MjtxAutoFightReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static MjtxAutoFightReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MjtxAutoFightReq instance = new MjtxAutoFightReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static MjtxAutoFightReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MjtxAutoFightReq instance = new MjtxAutoFightReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static MjtxAutoFightReq Deserialize(byte[] buffer)
    {
      var instance = new MjtxAutoFightReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static MjtxAutoFightReq Deserialize(byte[] buffer, MjtxAutoFightReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MjtxAutoFightReq Deserialize(global::System.IO.Stream stream, MjtxAutoFightReq instance)
    {
      // With no repeated fields, reading into an existing instance overwrites whichever fields
      // appear and leaves the others as they were.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        
        switch (keyByte)
        {
          // Tag 8 is field 1 as varint; tag 16 below is field 2 as varint, read as a 64-bit value.
          case 8:
            instance.PosId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            // ReadUInt64 lets this field hold values above uint.MaxValue; such values take more
            // varint bytes.
            instance.FriendId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static MjtxAutoFightReq DeserializeLengthDelimited(global::System.IO.Stream stream, MjtxAutoFightReq instance)
    {
      // The prefix counts only body bytes; the limit is set after the prefix has been consumed.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 8:
            instance.PosId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.FriendId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A 64-bit varint that runs over the limit ends here with an exception instead of a returned
      // message.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static MjtxAutoFightReq DeserializeLength(global::System.IO.Stream stream, int length, MjtxAutoFightReq instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        switch (keyByte)
        {
          case 8:
            instance.PosId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.FriendId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, MjtxAutoFightReq instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields are always written, so the smallest encoding is 08 00 10 00, four bytes.
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PosId);
      stream.WriteByte((byte) 16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.FriendId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(MjtxAutoFightReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MjtxAutoFightReq instance)
    {
      // Example: PosId 3 and FriendId 0 make the body 08 03 10 00, so the output is 04 08 03 10
      // 00.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data , 0, data.Length);
    }
    
    /// <summary>
    /// Field 1, varint.
    /// </summary>
    public uint PosId{ get; set; }
    
    /// <summary>
    /// Field 2, 64-bit varint.
    /// </summary>
    public ulong FriendId{ get; set; }
  }
}
