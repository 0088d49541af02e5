/*
 * Three message types are read and written in the protocol buffers wire format through the
 * SilentOrbit ProtocolParser helpers. CrossArenaUpdateFinalEnemyRes holds a repeated list of
 * CrossArenaFinalEnemyInfo. Each CrossArenaFinalEnemyInfo nests a PlayerBaseInfo, a rank and a
 * repeated CrossArenaCheerInfo list, while CrossArenaEnemyInfo pairs a PlayerBaseInfo with four
 * unsigned counters. Every type has three read loops: to end of stream, after a varint length
 * prefix, or for a caller-given length; the other overloads only create or wrap an instance and
 * forward. Reads merge into the given instance, and writers borrow a scratch MemoryStream from the
 * shared ProtocolParser.Stack to measure nested messages before writing their length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;
namespace Proto {
  /// <summary>
  /// Message whose only field, number 1, is a repeated embedded CrossArenaFinalEnemyInfo; each
  /// element travels as its own key byte 10 followed by a length-prefixed body.
  /// </summary>
  [global::System.Serializable]
  public class CrossArenaUpdateFinalEnemyRes {
    public CrossArenaUpdateFinalEnemyRes() {}
  
    /// <summary>
    /// Treats everything left in the stream as one message: reading stops only when ReadByte
    /// reports end of stream, so the stream must hold nothing after this message.
    /// </summary>
    public static CrossArenaUpdateFinalEnemyRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaUpdateFinalEnemyRes();
      Deserialize(stream, instance);
      return instance;
    }
  
    /// <summary>
    /// For data preceded by its varint byte length, as SerializeLengthDelimited writes it; reading
    /// stops exactly at the end of that length.
    /// </summary>
    public static CrossArenaUpdateFinalEnemyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CrossArenaUpdateFinalEnemyRes instance = new CrossArenaUpdateFinalEnemyRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For a caller that already knows the byte count, such as a surrounding reader that consumed
    /// the prefix itself.
    /// </summary>
    public static CrossArenaUpdateFinalEnemyRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CrossArenaUpdateFinalEnemyRes instance = new CrossArenaUpdateFinalEnemyRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream so the whole array is read as one message; an empty array
    /// gives an instance with an empty, non-null FinalEnemies list.
    /// </summary>
    public static CrossArenaUpdateFinalEnemyRes Deserialize(byte[] buffer)
    {
      var instance = new CrossArenaUpdateFinalEnemyRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the buffer into an existing instance, so entries read are appended after whatever
    /// FinalEnemies already holds.
    /// </summary>
    public static CrossArenaUpdateFinalEnemyRes Deserialize(byte[] buffer, CrossArenaUpdateFinalEnemyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaUpdateFinalEnemyRes Deserialize(global::System.IO.Stream stream, CrossArenaUpdateFinalEnemyRes instance)
    {
      // The list is created before reading so case 10 can Add to it, and so a message with no
      // entries still comes back with an empty list instead of null.
      if(instance.FinalEnemies == null)
        instance.FinalEnemies = new List<global::Proto.CrossArenaFinalEnemyInfo>();
      while (true)
      {
        // End of stream between fields is the only way out of this loop and marks the end of the
        // message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          
          // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2): a length-delimited
          // CrossArenaFinalEnemyInfo, read with its own prefix and appended, so repeated
          // occurrences accumulate in stream order.
          case 10:
            instance.FinalEnemies.Add(global::Proto.CrossArenaFinalEnemyInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key is decoded by ReadKey from the byte already consumed and its value is
            // skipped, so fields this type does not know are dropped rather than failing the read.
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is never valid in the wire format, so it means a misaligned or
            // corrupt stream and aborts instead of being skipped.
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    
    public static CrossArenaUpdateFinalEnemyRes DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaUpdateFinalEnemyRes instance)
    {
      if(instance.FinalEnemies == null)
        instance.FinalEnemies = new List<global::Proto.CrossArenaFinalEnemyInfo>();
      // The prefix is read as an unsigned 32-bit varint and widened to long, so the sum on the
      // next line cannot overflow for any prefix.
      long length = pb.ProtocolParser.ReadUInt32(stream);
      // limit is an absolute stream position, so the stream must support reading Position.
      // Example: at position 100 with prefix 7, limit is 107 and the loop ends when a field
      // finishes exactly at 107.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending beyond limit means the last field ran over the declared length, for example
          // finishing at 108 with limit 107, and this is an error rather than being accepted.
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of bytes before limit is an error, since the
        // prefix promised more data.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            instance.FinalEnemies.Add(global::Proto.CrossArenaFinalEnemyInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Read fields from the supplied stream and update the data in this instance
    /// </summary>
    public static CrossArenaUpdateFinalEnemyRes DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaUpdateFinalEnemyRes instance)
    {
      if(instance.FinalEnemies == null)
        instance.FinalEnemies = new List<global::Proto.CrossArenaFinalEnemyInfo>();
      // Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the caller;
      // a length of 0 returns at once with only the list initialized.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            instance.FinalEnemies.Add(global::Proto.CrossArenaFinalEnemyInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossArenaUpdateFinalEnemyRes instance)
    {
      // Borrows a reusable scratch MemoryStream from the parser's shared stack; each nested
      // message is written there first because its length must precede its bytes on the wire. It
      // is pushed back at the end for the next writer.
      var msField = pb.ProtocolParser.Stack.Pop();
      // A null or empty list writes no bytes at all, which a reader turns back into an empty list.
      if (instance.FinalEnemies != null)
      {
        foreach(global::Proto.CrossArenaFinalEnemyInfo i in instance.FinalEnemies)
        {
          stream.WriteByte(10);
          // Truncating before each element keeps the previous element's bytes out of this
          // element's measured length.
          msField.SetLength(0);
          global::Proto.CrossArenaFinalEnemyInfo.Serialize(msField, i);
          // Example: an element whose body takes 12 bytes is written as 10, then the varint 12
          // (one byte, being below 128), then those 12 bytes.
          uint key_length = (uint)msField.Length;
          pb.ProtocolParser.WriteUInt32(stream, key_length);
          // GetBuffer exposes the scratch stream's whole backing array, which can be longer than
          // the data written, so only key_length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)key_length);
        }
      }
      pb.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies only the written bytes, so the result is exactly one message without any
    /// length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CrossArenaUpdateFinalEnemyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a separate array first to learn its size, then writes that size as a varint
    /// prefix; this is the form DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaUpdateFinalEnemyRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    /// <summary>
    /// Can be null on an instance built directly; every read method replaces null with an empty
    /// list, and Serialize treats null as no entries.
    /// </summary>
    public List<global::Proto.CrossArenaFinalEnemyInfo> FinalEnemies { get; set; }
  }
  
  /// <summary>
  /// Message with an embedded PlayerBaseInfo as field 1 and the varint fields LeftHp, Score, Status
  /// and Coin as fields 2 to 5.
  /// </summary>
  [global::System.Serializable]
  public class CrossArenaEnemyInfo {
    public CrossArenaEnemyInfo() {}
  
    public static CrossArenaEnemyInfo Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaEnemyInfo();
      Deserialize(stream, instance);
      return instance;
    }
  
    public static CrossArenaEnemyInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CrossArenaEnemyInfo instance = new CrossArenaEnemyInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossArenaEnemyInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CrossArenaEnemyInfo instance = new CrossArenaEnemyInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CrossArenaEnemyInfo Deserialize(byte[] buffer)
    {
      var instance = new CrossArenaEnemyInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaEnemyInfo Deserialize(byte[] buffer, CrossArenaEnemyInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaEnemyInfo Deserialize(global::System.IO.Stream stream, CrossArenaEnemyInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          
          case 10:
            // A second field 1 is merged into the PlayerBaseInfo already present rather than
            // replacing it; the first occurrence creates it.
            if(instance.BaseInfo == null)
              instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
            continue;
          // Key bytes 16, 24, 32 and 40 are fields 2 to 5 with wire type 0 (varint), e.g. 24 = 3
          // << 3 | 0; a field seen twice keeps the last value read.
          case 16:
            instance.LeftHp = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Score = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Status = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Coin = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    
    public static CrossArenaEnemyInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaEnemyInfo instance)
    {
      // No list needs preparing here; fields absent from the data keep whatever the instance held,
      // which is null or 0 for a new instance.
      long length = pb.ProtocolParser.ReadUInt32(stream);
      // Same bounded scheme as the list reader above: the loop may end only exactly at limit.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            if(instance.BaseInfo == null)
              instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
            continue;
          case 16:
            instance.LeftHp = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Score = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Status = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Coin = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Read fields from the supplied stream and update the data in this instance
    /// </summary>
    public static CrossArenaEnemyInfo DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaEnemyInfo instance)
    {
      // The caller-given length sets the end position directly; no prefix is read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            if(instance.BaseInfo == null)
              instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
            continue;
          case 16:
            instance.LeftHp = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Score = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Status = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Coin = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossArenaEnemyInfo instance)
    {
      var msField = pb.ProtocolParser.Stack.Pop();
      // BaseInfo is mandatory: writing without it throws ArgumentNullException before any byte
      // reaches the stream.
      if (instance.BaseInfo == null)
        throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
      stream.WriteByte(10);
      msField.SetLength(0);
      global::Proto.PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
      // Example: a PlayerBaseInfo body of 30 bytes is written as 10, then 30, then the 30 bytes
      // copied from the scratch buffer.
      uint key_BaseInfo = (uint)msField.Length;
      pb.ProtocolParser.WriteUInt32(stream, key_BaseInfo);
      stream.Write(msField.GetBuffer(), 0, (int)key_BaseInfo);
      
      // The four counters are written even when 0, so each serialized message carries fields 1 to
      // 5 in ascending order.
      stream.WriteByte(16);
      pb.ProtocolParser.WriteUInt32(stream, instance.LeftHp);
      
      stream.WriteByte(24);
      pb.ProtocolParser.WriteUInt32(stream, instance.Score);
      
      stream.WriteByte(32);
      pb.ProtocolParser.WriteUInt32(stream, instance.Status);
      
      stream.WriteByte(40);
      pb.ProtocolParser.WriteUInt32(stream, instance.Coin);
      // Returns the scratch stream to the shared stack so later writers can reuse it.
      pb.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CrossArenaEnemyInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaEnemyInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    /// <summary>
    /// Null until set or read; Serialize refuses to write this message while it is null.
    /// </summary>
    public global::Proto.PlayerBaseInfo BaseInfo { get; set; }

    public uint LeftHp { get; set; }

    public uint Score { get; set; }

    public uint Status { get; set; }

    public uint Coin { get; set; }
  }
  
  /// <summary>
  /// Message with an embedded PlayerBaseInfo as field 1, a varint Rank as field 2 and a repeated
  /// embedded CrossArenaCheerInfo as field 3.
  /// </summary>
  [global::System.Serializable]
  public class CrossArenaFinalEnemyInfo {
    public CrossArenaFinalEnemyInfo() {}
  
    public static CrossArenaFinalEnemyInfo Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaFinalEnemyInfo();
      Deserialize(stream, instance);
      return instance;
    }
  
    public static CrossArenaFinalEnemyInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CrossArenaFinalEnemyInfo instance = new CrossArenaFinalEnemyInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossArenaFinalEnemyInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CrossArenaFinalEnemyInfo instance = new CrossArenaFinalEnemyInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CrossArenaFinalEnemyInfo Deserialize(byte[] buffer)
    {
      var instance = new CrossArenaFinalEnemyInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaFinalEnemyInfo Deserialize(byte[] buffer, CrossArenaFinalEnemyInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaFinalEnemyInfo Deserialize(global::System.IO.Stream stream, CrossArenaFinalEnemyInfo instance)
    {
      // Created up front so case 26 can append, and so a message without cheer entries yields an
      // empty list rather than null.
      if(instance.CheerInfos == null)
        instance.CheerInfos = new List<global::Proto.CrossArenaCheerInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          
          case 10:
            // Merges a repeated field 1 into the existing PlayerBaseInfo, creating it only on
            // first sight.
            if(instance.BaseInfo == null)
              instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
            continue;
          case 16:
            instance.Rank = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key byte 26 is field 3 with wire type 2 (3 << 3 | 2); each occurrence appends one
          // CrossArenaCheerInfo read with its own length prefix.
          case 26:
            instance.CheerInfos.Add(global::Proto.CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    
    public static CrossArenaFinalEnemyInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaFinalEnemyInfo instance)
    {
      if(instance.CheerInfos == null)
        instance.CheerInfos = new List<global::Proto.CrossArenaCheerInfo>();
      // Reads the varint prefix; the loop below must finish exactly at Position plus this length
      // or it throws.
      long length = pb.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            if(instance.BaseInfo == null)
              instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
            continue;
          case 16:
            instance.Rank = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.CheerInfos.Add(global::Proto.CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Read fields from the supplied stream and update the data in this instance
    /// </summary>
    public static CrossArenaFinalEnemyInfo DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaFinalEnemyInfo instance)
    {
      if(instance.CheerInfos == null)
        instance.CheerInfos = new List<global::Proto.CrossArenaCheerInfo>();
      // Caller-given length replaces the prefix; a length of 0 leaves BaseInfo untouched and
      // CheerInfos empty.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            if(instance.BaseInfo == null)
              instance.BaseInfo = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
            continue;
          case 16:
            instance.Rank = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.CheerInfos.Add(global::Proto.CrossArenaCheerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossArenaFinalEnemyInfo instance)
    {
      var msField = pb.ProtocolParser.Stack.Pop();
      // BaseInfo must be set; without it the write throws before emitting anything.
      if (instance.BaseInfo == null)
        throw new global::System.ArgumentNullException("BaseInfo", "Required by proto specification.");
      stream.WriteByte(10);
      msField.SetLength(0);
      global::Proto.PlayerBaseInfo.Serialize(msField, instance.BaseInfo);
      uint key_BaseInfo = (uint)msField.Length;
      pb.ProtocolParser.WriteUInt32(stream, key_BaseInfo);
      stream.Write(msField.GetBuffer(), 0, (int)key_BaseInfo);
      
      // Rank is written even when 0, while CheerInfos adds nothing when null or empty.
      stream.WriteByte(16);
      pb.ProtocolParser.WriteUInt32(stream, instance.Rank);
      if (instance.CheerInfos != null)
      {
        foreach(global::Proto.CrossArenaCheerInfo i in instance.CheerInfos)
        {
          stream.WriteByte(26);
          // Reset per entry so each CrossArenaCheerInfo is measured on its own; e.g. a 4-byte
          // entry is written as 26, 4, then its 4 bytes.
          msField.SetLength(0);
          global::Proto.CrossArenaCheerInfo.Serialize(msField, i);
          uint key_length = (uint)msField.Length;
          pb.ProtocolParser.WriteUInt32(stream, key_length);
          stream.Write(msField.GetBuffer(), 0, (int)key_length);
        }
      }
      // Hands the scratch stream back to the shared stack for reuse.
      pb.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CrossArenaFinalEnemyInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaFinalEnemyInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public global::Proto.PlayerBaseInfo BaseInfo { get; set; }

    public uint Rank { get; set; }

    /// <summary>
    /// Can be null on a directly built instance; readers initialize it and Serialize skips it when
    /// null.
    /// </summary>
    public List<global::Proto.CrossArenaCheerInfo> CheerInfos { get; set; }
  }
  #endregion
}
#pragma warning restore 1591, 0612, 3021
