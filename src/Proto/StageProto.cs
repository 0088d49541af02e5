/*
 * Encodes and decodes five stage and drop-test messages in the protocol buffers wire format, using
 * the SilentOrbit ProtocolParser helpers. Each class holds plain properties plus static methods.
 * Deserialize reads key bytes until the stream ends, DeserializeLength stops at a byte limit,
 * DeserializeLengthDelimited first reads a varint length, and the byte-array overloads wrap the
 * buffer in a MemoryStream. Serialize writes each field as a key byte followed by its value.
 * Nested messages are first written into a scratch MemoryStream taken from ProtocolParser.Stack,
 * so their length can go in front of them, and that stream is pushed back when done. Decoding into
 * an existing instance merges: scalars are overwritten, LvExp is merged and Drops items are
 * appended.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
  #region Messages
  /// <summary>
  /// Response message with StageId as field 1 (varint) and Player as field 2 (an embedded LvExp). A
  /// fresh instance has StageId 0 and Player null.
  /// </summary>
  [global::System.Serializable]
  public class StageSaoDangRes
  {
    public StageSaoDangRes() {}
    
    private uint _StageId;
    public uint StageId
    {
      get { return _StageId; }
      set { _StageId = value; }
    }
    /// <summary>
    /// Null means field 2 is absent; Serialize then writes nothing for it.
    /// </summary>
    private LvExp _Player = null;
    public LvExp Player
    {
      get { return _Player; }
      set { _Player = value; }
    }

    /// <summary>
    /// Treats everything from the current position to the end of the stream as one message, so no
    /// other data may follow it in the stream.
    /// </summary>
    public static StageSaoDangRes Deserialize(Stream stream)
    {
      StageSaoDangRes instance = new StageSaoDangRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count and then exactly that many bytes. DeserializeLength relies on
    /// stream.Position, so the stream must support Position.
    /// </summary>
    public static StageSaoDangRes DeserializeLengthDelimited(Stream stream)
    {
      StageSaoDangRes instance = new StageSaoDangRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static StageSaoDangRes DeserializeLength(Stream stream, int length)
    {
      StageSaoDangRes instance = new StageSaoDangRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The MemoryStream wraps the caller's array and is disposed once parsing ends.
    /// </summary>
    public static StageSaoDangRes Deserialize(byte[] buffer)
    {
      StageSaoDangRes instance = new StageSaoDangRes();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields missing from the buffer keep their current values.
    /// </summary>
    public static StageSaoDangRes Deserialize(byte[] buffer, StageSaoDangRes instance)
    {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The loop ends only when ReadByte returns -1, so a clean end of stream is the normal exit. An
    /// empty stream yields an instance with default values.
    /// </summary>
    public static StageSaoDangRes Deserialize(Stream stream, StageSaoDangRes instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // A key byte is (field number << 3) | wire type. 8 is field 1 with wire type 0 (varint);
        // 18 is field 2 with wire type 2 (length-delimited).
        switch(keyByte)
        {
          case 8:
            // If field 1 appears more than once, the last value read wins.
            instance.StageId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // A repeated field 2 is merged into the existing Player instead of replacing it, as
            // protobuf requires for embedded messages.
            if (instance.Player == null)
              instance.Player = LvExp.DeserializeLengthDelimited(stream);
            else
              LvExp.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          // Any other byte is the first byte of a key. ReadKey decodes the full key, which spans
          // several bytes when the field number is above 15.
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is never valid, so reading it means the reader is misaligned or the
            // data is corrupt.
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // SkipKey discards the value of an unknown field according to its wire type, so fields
            // this class does not know about are tolerated.
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static StageSaoDangRes DeserializeLengthDelimited(Stream stream, StageSaoDangRes instance)
    {
      // The varint length is read as a uint32 and cast to int for DeserializeLength.
      long length = (long)pb.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static StageSaoDangRes DeserializeLength(Stream stream, int length, StageSaoDangRes instance)
    {
      // The limit is an absolute stream position. For example, Position 10 and length 5 give a
      // limit of 15.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike Deserialize, reaching the end of the stream before the limit is an error here.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.StageId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.Player == null)
              instance.Player = LvExp.DeserializeLengthDelimited(stream);
            else
              LvExp.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A field whose value runs past the limit leaves Position beyond it, and that is reported
      // here. For example, with limit 15, a varint ending at 16 throws.
      if(stream.Position != limit)
        throw new pb.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, StageSaoDangRes instance)
    {
      // Borrows a scratch stream from the shared stack for the nested Player. The push at the end
      // of the method returns it, so the two calls must stay paired.
      var msField = pb.ProtocolParser.Stack.Pop();
      // StageId is always written, even when it is 0. For example, StageId 300 becomes the bytes
      // 08 AC 02.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt32(stream, instance.StageId);
      if (instance.Player != null)
      {
        stream.WriteByte(18);
        // Clearing the pooled stream drops bytes left by an earlier use, so Length covers only
        // this Player.
        msField.SetLength(0);
        LvExp.Serialize(msField, instance.Player);
        // The size must be known before the bytes are written, because a length-delimited field
        // puts its varint length first.
        uint PlayerSize = (uint)msField.Length;
        pb.ProtocolParser.WriteUInt32(stream, PlayerSize);
        // GetBuffer returns the backing array, which can be longer than Length, so only PlayerSize
        // bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)PlayerSize);
      }
      pb.ProtocolParser.Stack.Push(msField);
    }
      
    /// <summary>
    /// Returns a new array holding only the message body, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(StageSaoDangRes instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the whole body first to learn its size, then writes a varint byte count and the body.
    /// For example, a 3-byte body is written as 03 followed by those 3 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, StageSaoDangRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Request with a single varint field 1, StageId. StageId 0 is still sent as 08 00.
  /// </summary>
  [global::System.Serializable]
  public class StageResetReq
  {
    public StageResetReq() {}
    
    private uint _StageId;
    public uint StageId
    {
      get { return _StageId; }
      set { _StageId = value; }
    }

    public static StageResetReq Deserialize(Stream stream)
    {
      StageResetReq instance = new StageResetReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static StageResetReq DeserializeLengthDelimited(Stream stream)
    {
      StageResetReq instance = new StageResetReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static StageResetReq DeserializeLength(Stream stream, int length)
    {
      StageResetReq instance = new StageResetReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static StageResetReq Deserialize(byte[] buffer)
    {
      StageResetReq instance = new StageResetReq();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static StageResetReq Deserialize(byte[] buffer, StageResetReq instance)
    {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only key 8 is recognized; every other key goes through ReadKey and SkipKey, exactly as in
    /// StageSaoDangRes.
    /// </summary>
    public static StageResetReq Deserialize(Stream stream, StageResetReq instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            instance.StageId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Reads the varint length, then parses exactly that many bytes through DeserializeLength.
    /// </summary>
    public static StageResetReq DeserializeLengthDelimited(Stream stream, StageResetReq instance)
    {
      long length = (long)pb.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static StageResetReq DeserializeLength(Stream stream, int length, StageResetReq instance)
    {
      // The same absolute limit rule applies: Position plus length, with EndOfStreamException if
      // the data ends early.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.StageId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // Reports a value that ended past the limit.
      if(stream.Position != limit)
        throw new pb.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, StageResetReq instance)
    {
      // The scratch stream is popped and pushed back even though this message has no embedded
      // field; any new code placed between these lines must keep that pairing.
      var msField = pb.ProtocolParser.Stack.Pop();
      // For example, StageId 5 serializes to exactly two bytes, 08 05.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt32(stream, instance.StageId);
      pb.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(StageResetReq instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the varint length of the two-or-more-byte body, then the body itself.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, StageResetReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Same layout as StageResetReq, a lone varint StageId in field 1, so the bytes of one parse as
  /// the other.
  /// </summary>
  [global::System.Serializable]
  public class StageOpenBoxReq
  {
    public StageOpenBoxReq() {}
    
    private uint _StageId;
    public uint StageId
    {
      get { return _StageId; }
      set { _StageId = value; }
    }

    public static StageOpenBoxReq Deserialize(Stream stream)
    {
      StageOpenBoxReq instance = new StageOpenBoxReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static StageOpenBoxReq DeserializeLengthDelimited(Stream stream)
    {
      StageOpenBoxReq instance = new StageOpenBoxReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static StageOpenBoxReq DeserializeLength(Stream stream, int length)
    {
      StageOpenBoxReq instance = new StageOpenBoxReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static StageOpenBoxReq Deserialize(byte[] buffer)
    {
      StageOpenBoxReq instance = new StageOpenBoxReq();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static StageOpenBoxReq Deserialize(byte[] buffer, StageOpenBoxReq instance)
    {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the end of the stream; repeated key 8 overwrites StageId, and unknown keys are
    /// skipped.
    /// </summary>
    public static StageOpenBoxReq Deserialize(Stream stream, StageOpenBoxReq instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            instance.StageId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static StageOpenBoxReq DeserializeLengthDelimited(Stream stream, StageOpenBoxReq instance)
    {
      long length = (long)pb.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// Stops at Position plus length and throws if data ends early or a value overruns the limit.
    /// </summary>
    public static StageOpenBoxReq DeserializeLength(Stream stream, int length, StageOpenBoxReq instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.StageId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new pb.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, StageOpenBoxReq instance)
    {
      var msField = pb.ProtocolParser.Stack.Pop();
      // StageId is written unconditionally, with key 8 and then its varint.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt32(stream, instance.StageId);
      pb.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(StageOpenBoxReq instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, StageOpenBoxReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Request with three varint fields: DropModule as field 1, DropGroupId as field 2 and Count as
  /// field 3. Each defaults to 0.
  /// </summary>
  [global::System.Serializable]
  public class TestDropGroupReq
  {
    public TestDropGroupReq() {}
    
    private uint _DropModule;
    public uint DropModule
    {
      get { return _DropModule; }
      set { _DropModule = value; }
    }
    private uint _DropGroupId;
    public uint DropGroupId
    {
      get { return _DropGroupId; }
      set { _DropGroupId = value; }
    }
    private uint _Count;
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    public static TestDropGroupReq Deserialize(Stream stream)
    {
      TestDropGroupReq instance = new TestDropGroupReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static TestDropGroupReq DeserializeLengthDelimited(Stream stream)
    {
      TestDropGroupReq instance = new TestDropGroupReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static TestDropGroupReq DeserializeLength(Stream stream, int length)
    {
      TestDropGroupReq instance = new TestDropGroupReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TestDropGroupReq Deserialize(byte[] buffer)
    {
      TestDropGroupReq instance = new TestDropGroupReq();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TestDropGroupReq Deserialize(byte[] buffer, TestDropGroupReq instance)
    {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TestDropGroupReq Deserialize(Stream stream, TestDropGroupReq instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // 8, 16 and 24 are fields 1, 2 and 3, each with wire type 0. The fields may arrive in any
        // order.
        switch(keyByte)
        {
          case 8:
            instance.DropModule = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.DropGroupId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Count = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static TestDropGroupReq DeserializeLengthDelimited(Stream stream, TestDropGroupReq instance)
    {
      long length = (long)pb.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// This bounded variant parses the same three keys but must end exactly at Position plus
    /// length.
    /// </summary>
    public static TestDropGroupReq DeserializeLength(Stream stream, int length, TestDropGroupReq instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        // Same key mapping as the unbounded reader; an early end of stream throws instead of
        // ending the loop.
        switch(keyByte)
        {
          case 8:
            instance.DropModule = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.DropGroupId = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Count = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // Catches a varint that ran past the declared length.
      if(stream.Position != limit)
        throw new pb.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, TestDropGroupReq instance)
    {
      var msField = pb.ProtocolParser.Stack.Pop();
      // All three fields are always written, in field order. For example, 1, 2 and 3 give the
      // bytes 08 01 10 02 18 03.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt32(stream, instance.DropModule);
      stream.WriteByte(16);
      pb.ProtocolParser.WriteUInt32(stream, instance.DropGroupId);
      stream.WriteByte(24);
      pb.ProtocolParser.WriteUInt32(stream, instance.Count);
      pb.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(TestDropGroupReq instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, TestDropGroupReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Response carrying a repeated field 1, where each element is one Reward written as a
  /// length-delimited embedded message.
  /// </summary>
  [global::System.Serializable]
  public class TestDropGroupRes
  {
    public TestDropGroupRes() {}
    
    /// <summary>
    /// Stays null until one of the decode calls or the setter assigns a list; Serialize treats null
    /// like an empty list.
    /// </summary>
    private global::System.Collections.Generic.List<Reward> _Drops;
    public List<Reward> Drops
    {
      get { return _Drops; }
      set 
      { 
        _Drops = value;
      }
    }

    public static TestDropGroupRes Deserialize(Stream stream)
    {
      TestDropGroupRes instance = new TestDropGroupRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static TestDropGroupRes DeserializeLengthDelimited(Stream stream)
    {
      TestDropGroupRes instance = new TestDropGroupRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static TestDropGroupRes DeserializeLength(Stream stream, int length)
    {
      TestDropGroupRes instance = new TestDropGroupRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TestDropGroupRes Deserialize(byte[] buffer)
    {
      TestDropGroupRes instance = new TestDropGroupRes();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TestDropGroupRes Deserialize(byte[] buffer, TestDropGroupRes instance)
    {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TestDropGroupRes Deserialize(Stream stream, TestDropGroupRes instance)
    {
      // The list is created only when missing. An existing list is kept rather than cleared, so
      // decoding into a reused instance appends to its earlier items.
      if(instance.Drops == null)
        instance.Drops = new List<Reward>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          // Key 10 is field 1 with wire type 2. Each occurrence adds one Reward, in stream order.
          case 10:
            instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static TestDropGroupRes DeserializeLengthDelimited(Stream stream, TestDropGroupRes instance)
    {
      // Makes sure the list exists before the length prefix is read and parsing is handed on.
      if(instance.Drops == null)
        instance.Drops = new List<Reward>();
      long length = (long)pb.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static TestDropGroupRes DeserializeLength(Stream stream, int length, TestDropGroupRes instance)
    {
      // The same lazy creation applies, so a zero length still leaves Drops as an empty list
      // rather than null.
      if(instance.Drops == null)
        instance.Drops = new List<Reward>();
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            // Each Reward reads its own length prefix, so its bytes must lie inside this message's
            // limit or the check below throws.
            instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // Fails when the last Reward or a skipped field extended past the declared length.
      if(stream.Position != limit)
        throw new pb.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, TestDropGroupRes instance)
    {
      var msField = pb.ProtocolParser.Stack.Pop();
      // A null list and an empty list both produce no bytes; decoding that output gives an empty
      // list, not null.
      if (instance.Drops != null)
        foreach (var i in instance.Drops) {
              // Every element gets its own key and length. For example, two rewards of 4 and 6
              // bytes are written as 0A 04, then 4 bytes, then 0A 06, then 6 bytes.
              stream.WriteByte(10);
          // The pooled stream is reset before each element, so its Length is the size of that
          // element alone.
          msField.SetLength(0);
          Reward.Serialize(msField, i);
          uint DropsSize = (uint)msField.Length;
          pb.ProtocolParser.WriteUInt32(stream, DropsSize);
          // Only the used bytes of the backing array are copied.
          stream.Write(msField.GetBuffer(), 0, (int)DropsSize);
        }
      pb.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(TestDropGroupRes instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, TestDropGroupRes instance)
    {
      // The body, which is the sequence of Reward entries, is built first so that its total size
      // can be written as the varint prefix.
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
