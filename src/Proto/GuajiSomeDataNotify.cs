/*
 * Converts a message with two unsigned 32-bit counters, under tags 8 and 16, to and from the
 * protocol buffers wire format through SilentOrbit's ProtocolParser. Each stream reader walks the
 * bytes key by key, assigns the two known fields and skips everything else. The readers stop at
 * the end of the stream, at the end a varint prefix gives, or at the end the caller's length
 * gives. The byte-array and new-instance overloads only set up a stream or an object and call
 * these readers, while the writers build the body with Serialize and may put its length in front.
 */
namespace Proto
{
  
  [global::System.Serializable]
  public class GuajiSomeDataNotify
  {
    public GuajiSomeDataNotify() {}
    
    public uint PvpCount { get; set; }

    public uint ImmuTm { get; set; }

    public static GuajiSomeDataNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GuajiSomeDataNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GuajiSomeDataNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GuajiSomeDataNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GuajiSomeDataNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GuajiSomeDataNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GuajiSomeDataNotify Deserialize(byte[] buffer)
    {
      var instance = new GuajiSomeDataNotify();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GuajiSomeDataNotify Deserialize(byte[] buffer, GuajiSomeDataNotify instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// This reader stops at the end of the stream. Fields that are not present keep their earlier
    /// values, so reusing an instance can mix old and new data.
    /// </summary>
    public static GuajiSomeDataNotify Deserialize(global::System.IO.Stream stream, GuajiSomeDataNotify instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          switch (num)
          {
            // Tag 8 is field 1 and tag 16 is field 2; both are varints.
            case 8:
              instance.PvpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.ImmuTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              // Unknown keys are decoded in full, starting from this first byte, and skipped
              // according to their wire type, so messages that carry extra fields still parse.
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
    
    public static GuajiSomeDataNotify DeserializeLengthDelimited(global::System.IO.Stream stream, GuajiSomeDataNotify instance)
    {
      // Example: a prefix of 5 read at position 0 leaves the body starting at 1 and sets num2 to
      // 6.
      long num1 = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3 = stream.ReadByte();
          // Reaching the end of the stream before num2 means the data is shorter than the prefix
          // promised.
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.PvpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.ImmuTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      // Position past num2 means the last value crossed the limit, such as a two-byte varint that
      // starts at the final body byte.
      if (stream.Position != num2)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static GuajiSomeDataNotify DeserializeLength(global::System.IO.Stream stream, int length, GuajiSomeDataNotify instance)
    {
      // The limit comes from the caller's length. A length of 0 skips the loop and returns the
      // instance unchanged, and a negative length skips the loop and then throws below.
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
              instance.PvpCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.ImmuTm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, GuajiSomeDataNotify instance)
    {
      var msField=global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Both fields are written even when they are 0. PvpCount 2 and ImmuTm 150 give 08 02 10 96
      // 01, five bytes in all, because 150 needs a two-byte varint.
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PvpCount);
      stream.WriteByte((byte) 16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ImmuTm);
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(GuajiSomeDataNotify instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuajiSomeDataNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The body length goes first as a varint, so the example above is sent as 05 08 02 10 96 01.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
