/*
 * Converts a battle outcome, made of two varint counters and one double, to and from the protocol
 * buffers wire format. The stream readers take key bytes one at a time and pass varint values to
 * SilentOrbit's ProtocolParser. The double is handled differently: a BinaryReader over the same
 * stream takes it as eight raw bytes, so both readers advance one shared position in turn.
 * Serialize mirrors this with a BinaryWriter, and the byte-array, new-instance and length-prefixed
 * overloads only wrap Serialize and the stream readers.
 */
namespace Proto
{
  
  [global::System.Serializable]
  public class BattleResult
  {
    public BattleResult() {}
    
    public uint Result { get; set; }

    public uint TurnNum { get; set; }

    public double DamageSum { get; set; }

    public static BattleResult Deserialize(global::System.IO.Stream stream)
    {
      var instance = new BattleResult();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static BattleResult DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new BattleResult();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BattleResult DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new BattleResult();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static BattleResult Deserialize(byte[] buffer)
    {
      var instance = new BattleResult();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static BattleResult Deserialize(byte[] buffer, BattleResult instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Stops at the end of the stream. A field that never appears keeps the instance's earlier
    /// value, and a field that repeats keeps its last value.
    /// </summary>
    public static BattleResult Deserialize(global::System.IO.Stream stream, BattleResult instance)
    {
      // ReadDouble on this reader takes the next eight bytes from wherever the byte-wise reads
      // have left the stream.
      System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(stream);
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          switch (num)
          {
            case 8:
              instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.TurnNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            // Tag 25 is field 3 with wire type 1, a fixed 64-bit value. It is read as a
            // little-endian IEEE 754 double rather than as a varint.
            case 25:
              instance.DamageSum = binaryReader.ReadDouble();
              continue;
            default:
              // The key is decoded starting from the byte already consumed, and field 0 is
              // rejected because it can never be a valid key. Any other unknown field is skipped
              // according to its wire type.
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
    
    public static BattleResult DeserializeLengthDelimited(global::System.IO.Stream stream, BattleResult instance)
    {
      System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(stream);
      // The varint prefix is widened to long, and num2 is the absolute end of the body: a 13-byte
      // body whose prefix is at position 0 ends at 14.
      long num1 = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3 = stream.ReadByte();
          // Reaching the end of the stream before num2 means the data is shorter than its prefix
          // claimed.
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.TurnNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 25:
              instance.DamageSum = binaryReader.ReadDouble();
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
      // A value that straddles the limit ends up here. For example, the eight double bytes
      // starting two bytes before num2 leave Position six bytes past it.
      if (stream.Position != num2)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static BattleResult DeserializeLength(global::System.IO.Stream stream, int length, BattleResult instance)
    {
      System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(stream);
      // The caller supplies the length. A length of 0 leaves the instance as it was, and a
      // negative length skips the loop and fails the final check.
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
              instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.TurnNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 25:
              instance.DamageSum = binaryReader.ReadDouble();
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
    
    public static void Serialize(global::System.IO.Stream stream, BattleResult instance)
    {
      var binaryWriter = new System.IO.BinaryWriter(stream);
      var msField=global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // All three fields are written even when they are zero. Result 1, TurnNum 5 and DamageSum 0
      // give 08 01 10 05 19 followed by eight zero bytes, thirteen bytes in all.
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      stream.WriteByte((byte) 16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TurnNum);
      // Tag 25 must be followed by exactly eight bytes. BinaryWriter.Write(double) writes them in
      // little-endian order, which matches what ReadDouble takes back.
      stream.WriteByte((byte) 25);
      binaryWriter.Write(instance.DamageSum);
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(BattleResult instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleResult instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // For the thirteen-byte example above, the prefix is the single byte 0D.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
