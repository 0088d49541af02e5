/*
 * Holds a player id, an accept flag and a team id as a three-field protocol buffer message and
 * converts it to and from bytes with the SilentOrbit parser. The Deserialize overloads that take
 * no instance create one and pass it to the instance-filling loops, and the byte-array overloads
 * wrap the array in a MemoryStream. Those loops share one key switch and differ only in how they
 * stop: at end of stream, at a varint length prefix read first, or after a length the caller
 * passes. Serialize writes all three fields in field order, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ITBgEnterRes
  {
    public ITBgEnterRes() {}
    
    public static ITBgEnterRes Deserialize(global::System.IO.Stream stream)
    {
      ITBgEnterRes instance = new ITBgEnterRes();
      ITBgEnterRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static ITBgEnterRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ITBgEnterRes instance = new ITBgEnterRes();
      ITBgEnterRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ITBgEnterRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ITBgEnterRes instance = new ITBgEnterRes();
      ITBgEnterRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ITBgEnterRes Deserialize(byte[] buffer)
    {
      ITBgEnterRes instance = new ITBgEnterRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgEnterRes.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Parsing into an existing instance overwrites only the fields present in the buffer.
    /// </summary>
    public static ITBgEnterRes Deserialize(byte[] buffer, ITBgEnterRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgEnterRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static ITBgEnterRes Deserialize(global::System.IO.Stream stream, ITBgEnterRes instance)
    {
      while (true)
      {
        // End of stream is the only exit, so this overload reads everything left in the stream as
        // one message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // A key byte is (field << 3) | wire type, and all three fields here are varints: 8 is
          // field 1, 16 is field 2 and 24 is field 3.
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The order of fields in the input does not matter, because each case just assigns its
            // property; a later duplicate overwrites an earlier one.
            instance.Accept = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.StageTeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Other keys, such as field numbers above 3, are decoded and their values skipped by
            // wire type; field 0 is rejected.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }
    
    public static ITBgEnterRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITBgEnterRes instance)
    {
      // The prefix is a body length; adding the position after it gives the absolute offset where
      // this message ends.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Hitting the limit exactly ends the message; passing it means a value crossed the message
        // boundary, and that is rejected.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        // Within a bounded message, reaching end of stream before the limit means the input is
        // truncated.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Accept = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.StageTeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static ITBgEnterRes DeserializeLength(global::System.IO.Stream stream, int length, ITBgEnterRes instance)
    {
      // Same as the length-delimited loop, except the length comes from the caller instead of the
      // stream.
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
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Accept = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.StageTeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, ITBgEnterRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Every field is written even at its default, so the output always has the same three keys;
      // for example, PlayerId 5, Accept true and StageTeamId 7 give 08 05 10 01 18 07.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Accept);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StageTeamId);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ITBgEnterRes instance)
    {
        using (var ms = new global::System.IO.MemoryStream())
        {
            ITBgEnterRes.Serialize(ms, instance);
            // ToArray returns just the bytes that were written.
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBgEnterRes instance)
    {
      byte[] data = ITBgEnterRes.SerializeToBytes(instance);
      // With the example above, the prefixed output is 06 08 05 10 01 18 07.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// @玩家id
    /// </summary>
    public ulong PlayerId { get; set; }
    
    /// <summary>
    /// @是否接受
    /// </summary>
    public bool Accept { get; set; }
    
    /// <summary>
    /// @组队id
    /// </summary>
    public ulong StageTeamId { get; set; }
  }
}
