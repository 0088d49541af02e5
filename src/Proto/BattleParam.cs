/*
 * Converts a message holding a scalar player mode and a repeated list of seed values to and from
 * the protocol buffers wire format, with varints and keys handled by the SilentOrbit
 * ProtocolParser. Each Deserialize overload either creates a new instance or fills one the caller
 * passes in, and the byte-array forms wrap the buffer in a MemoryStream and pass it to the stream
 * reader. SerializeToBytes runs Serialize into a MemoryStream. SerializeLengthDelimited puts that
 * byte count in front as a varint, which is the layout DeserializeLengthDelimited reads back.
 */
namespace Proto
{
  
  [global::System.Serializable]
  public class BattleParam
  {
    public BattleParam() {}
    
    public uint PlayerMode { get; set; }

    /// <summary>
    /// The readers create this list when it is null and append to it without clearing it, so
    /// deserializing twice into one instance keeps the seeds from both messages.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Seed { get; set; }

    public static BattleParam Deserialize(global::System.IO.Stream stream)
    {
      var instance = new BattleParam();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static BattleParam DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new BattleParam();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BattleParam DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new BattleParam();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static BattleParam Deserialize(byte[] buffer)
    {
      var instance = new BattleParam();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static BattleParam Deserialize(byte[] buffer, BattleParam instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads keys until ReadByte returns -1, so the message runs to the end of the stream and no
    /// Position is needed. A field that repeats keeps its last value, and a field that never
    /// appears keeps the value the instance already held.
    /// </summary>
    public static BattleParam Deserialize(global::System.IO.Stream stream, BattleParam instance)
    {
      if(instance.Seed == null)
      {
        instance.Seed = new System.Collections.Generic.List<uint>();
      }
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          switch (num)
          {
            case 8:
              instance.PlayerMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            // Tag 16 is field 2 as a varint, and each occurrence appends one seed. The packed form
            // of field 2, tag 18, is not matched here, so it goes to the default branch and is
            // skipped.
            case 16:
              instance.Seed.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            default:
              // ReadKey decodes the key from the byte already read plus any further varint bytes,
              // so keys for field numbers 16 and above come out whole. SkipKey then steps over the
              // value according to its wire type.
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
    
    public static BattleParam DeserializeLengthDelimited(global::System.IO.Stream stream, BattleParam instance)
    {
      if(instance.Seed == null)
      {
        instance.Seed = new System.Collections.Generic.List<uint>();
      }
      // num2 is the absolute end of the body: a 7-byte body whose prefix sits at position 0 starts
      // at 1 and ends at num2 = 8.
      long num1 = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3 = stream.ReadByte();
          // Unlike the unbounded reader, running out of data before num2 is an error here, because
          // it means the body is shorter than its prefix said.
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.PlayerMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Seed.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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
      // Position passes num2 when the last value crosses the boundary, such as a two-byte varint
      // that starts at 7 when num2 is 8.
      if (stream.Position != num2)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static BattleParam DeserializeLength(global::System.IO.Stream stream, int length, BattleParam instance)
    {
      if(instance.Seed == null)
      {
        instance.Seed = new System.Collections.Generic.List<uint>();
      }
      // The length comes from the caller. A length of 0 returns the instance unchanged, and a
      // negative length puts num1 behind Position, so the loop is skipped and the check below
      // throws.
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
              instance.PlayerMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Seed.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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
    
    public static void Serialize(global::System.IO.Stream stream, BattleParam instance)
    {
      var msField=global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // PlayerMode is written even when it is 0. With PlayerMode 3 and seeds 1 and 300, the output
      // is 08 03 10 01 10 AC 02, seven bytes.
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayerMode);
      // Each seed gets its own tag 16, which is the unpacked form the readers expect; a null Seed
      // writes nothing for field 2.
      if(instance.Seed != null)
      {
        foreach (var elem in instance.Seed)
        {
          stream.WriteByte((byte) 16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elem);
        }
      }
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(BattleParam instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleParam instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // For the seven-byte example above, the prefix is the single byte 07.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
