/*
 * Converts a message of three integer fields to and from the protocol buffer wire format through
 * the SilentOrbit ProtocolParser. Every decode path passes each key byte to ReadField and sends
 * unknown keys to SkipField. Deserialize stops at the end of the stream, while ReadUntil stops at
 * a byte limit taken from a varint prefix or a caller-given length. Serialize writes the three
 * fields directly, because there is no nested message to buffer.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ArenaMultiChallengeReq
  {
    public ArenaMultiChallengeReq() {}

    public static ArenaMultiChallengeReq Deserialize(global::System.IO.Stream stream)
    {
      ArenaMultiChallengeReq instance = new ArenaMultiChallengeReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ArenaMultiChallengeReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ArenaMultiChallengeReq instance = new ArenaMultiChallengeReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ArenaMultiChallengeReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ArenaMultiChallengeReq instance = new ArenaMultiChallengeReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ArenaMultiChallengeReq Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new ArenaMultiChallengeReq());
    }

    public static ArenaMultiChallengeReq Deserialize(byte[] buffer, ArenaMultiChallengeReq instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must contain only this message. Fields may
    /// come in any order, and a field that appears twice keeps its last value.
    /// </summary>
    public static ArenaMultiChallengeReq Deserialize(global::System.IO.Stream stream, ArenaMultiChallengeReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (!ReadField(keyByte, stream, instance))
          SkipField(keyByte, stream);
      }
      return instance;
    }

    public static ArenaMultiChallengeReq DeserializeLengthDelimited(global::System.IO.Stream stream, ArenaMultiChallengeReq instance)
    {
      // The limit is the varint byte count plus the position after it. For example, a count of 4
      // that ends at position 20 gives limit 24.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static ArenaMultiChallengeReq DeserializeLength(global::System.IO.Stream stream, int length, ArenaMultiChallengeReq instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Running out of bytes before the limit throws EndOfStreamException. A field that reads past
    /// the limit is caught by the check after the loop.
    /// </summary>
    private static ArenaMultiChallengeReq ReadUntil(global::System.IO.Stream stream, long limit, ArenaMultiChallengeReq instance)
    {
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (!ReadField(keyByte, stream, instance))
          SkipField(keyByte, stream);
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Key bytes 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). Any other byte
    /// returns false, so unknown fields are skipped rather than rejected.
    /// </summary>
    private static bool ReadField(int keyByte, global::System.IO.Stream stream, ArenaMultiChallengeReq instance)
    {
      switch (keyByte)
      {
        case 8:
          instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return true;
        case 16:
          instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return true;
        case 24:
          // Times travels as a 64-bit varint. Serialize sign-extends a negative value, and this
          // cast restores it, so -2 round-trips through 0xFFFFFFFFFFFFFFFE.
          instance.Times = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return true;
        default:
          return false;
      }
    }

    private static void SkipField(int keyByte, global::System.IO.Stream stream)
    {
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // Field number 0 is invalid in protocol buffers, so a zero here means the stream is
      // misaligned or corrupt.
      if (key.Field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// All three fields are written even when zero, so the output always holds at least six bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ArenaMultiChallengeReq instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Times);
    }

    public static byte[] SerializeToBytes(ArenaMultiChallengeReq instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first, so the varint length prefix can be written before the data.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ArenaMultiChallengeReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  private ulong _Id = default(ulong);
  public ulong Id
  {
    get { return _Id; }
    set { _Id = value; }
  }

  private uint _Rank = default(uint);
  public uint Rank
  {
    get { return _Rank; }
    set { _Rank = value; }
  }

  private int _Times = default(int);
  public int Times
  {
    get { return _Times; }
    set { _Times = value; }
  }
  }
}
