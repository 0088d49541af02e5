/*
 * Converts a message holding one 64-bit player id to and from the protocol buffers wire format.
 * The id is read and written as a varint under tag 8 through SilentOrbit's ProtocolParser, and
 * every other key is skipped. The stream readers differ only in where they stop: at the end of the
 * stream, at the end a varint length prefix gives, or at the end a length passed by the caller
 * gives. The last two throw if the data ends early or a value runs past the limit.
 */
namespace Proto
{
  [global::System.Serializable]
  public class CrossSceneLeaveNotify
  {
    public CrossSceneLeaveNotify() {}
    
    public ulong PlayerId { get; set; }

    public static CrossSceneLeaveNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneLeaveNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CrossSceneLeaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossSceneLeaveNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossSceneLeaveNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossSceneLeaveNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CrossSceneLeaveNotify Deserialize(byte[] buffer)
    {
      var instance = new CrossSceneLeaveNotify();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossSceneLeaveNotify Deserialize(byte[] buffer, CrossSceneLeaveNotify instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// If tag 8 never appears, PlayerId keeps its earlier value; if it appears more than once, the
    /// last value wins.
    /// </summary>
    public static CrossSceneLeaveNotify Deserialize(global::System.IO.Stream stream, CrossSceneLeaveNotify instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          switch (num)
          {
            case 8:
              // Tag 8 is field 1 as a varint. The 64-bit reader is used, so ids above
              // uint.MaxValue come through, and a varint of that size can span up to ten bytes.
              instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              // Keys other than 8 are decoded from this first byte onward and skipped, including
              // keys with larger field numbers that span several bytes. Field 0 stops the read
              // because it can never be a valid key.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      return instance;
    }
    
    public static CrossSceneLeaveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CrossSceneLeaveNotify instance)
    {
      // The prefix is read as a 32-bit varint and widened to long, so num2 is the absolute end of
      // the body. For example, a prefix of 2 at position 0 gives num2 = 3.
      long num1 = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3 = stream.ReadByte();
          // Running out of data before num2 means the body is shorter than its prefix said.
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      // Throws when the last value ran beyond num2, such as a multi-byte id that starts at the
      // final body byte.
      if (stream.Position != num2)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CrossSceneLeaveNotify DeserializeLength(global::System.IO.Stream stream, int length, CrossSceneLeaveNotify instance)
    {
      // The length comes from the caller. A length of 0 returns the instance untouched, and a
      // negative length skips the loop and ends in the exception below.
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      if (stream.Position != num1)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CrossSceneLeaveNotify instance)
    {
      var msField=global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // The id is always written, so an id of 0 gives 08 00 and an id of 1 gives 08 01. The
      // largest ulong takes the tag plus ten varint bytes, eleven bytes in all.
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(CrossSceneLeaveNotify instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossSceneLeaveNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The length prefix comes first, so the id 1 example goes out as 02 08 01.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
