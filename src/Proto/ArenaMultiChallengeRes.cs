/*
 * Converts an arena multi-challenge result to and from the protocol buffer wire format through the
 * SilentOrbit ProtocolParser. The decode paths share ReadField, which handles the repeated nested
 * result messages and four scalar fields, and SkipField, which discards unknown keys. Deserialize
 * reads to the end of the stream, while ReadUntil stops at a limit built from a varint prefix or a
 * given length. Serialize writes Results first, each through a pooled MemoryStream so its length
 * can be prefixed, and then writes the scalars.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ArenaMultiChallengeRes
  {
    public ArenaMultiChallengeRes() {}

    public static ArenaMultiChallengeRes Deserialize(global::System.IO.Stream stream)
    {
      ArenaMultiChallengeRes instance = new ArenaMultiChallengeRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ArenaMultiChallengeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ArenaMultiChallengeRes instance = new ArenaMultiChallengeRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ArenaMultiChallengeRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ArenaMultiChallengeRes instance = new ArenaMultiChallengeRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ArenaMultiChallengeRes Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new ArenaMultiChallengeRes());
    }

    public static ArenaMultiChallengeRes Deserialize(byte[] buffer, ArenaMultiChallengeRes instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Results is created before reading because ReadField appends to it. An existing list on a
    /// reused instance keeps its entries, and new ones are added after them.
    /// </summary>
    public static ArenaMultiChallengeRes Deserialize(global::System.IO.Stream stream, ArenaMultiChallengeRes instance)
    {
      if (instance.Results == null)
        instance.Results = new global::System.Collections.Generic.List<ArenaMultiChallengeResult>();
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

    public static ArenaMultiChallengeRes DeserializeLengthDelimited(global::System.IO.Stream stream, ArenaMultiChallengeRes instance)
    {
      if (instance.Results == null)
        instance.Results = new global::System.Collections.Generic.List<ArenaMultiChallengeResult>();
      // The limit is the varint length plus the position after it. For example, a length of 12
      // that ends at position 3 gives limit 15. The stream must report Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static ArenaMultiChallengeRes DeserializeLength(global::System.IO.Stream stream, int length, ArenaMultiChallengeRes instance)
    {
      if (instance.Results == null)
        instance.Results = new global::System.Collections.Generic.List<ArenaMultiChallengeResult>();
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Running out of bytes before the limit throws EndOfStreamException. Overrunning the limit
    /// inside a field fails the check after the loop.
    /// </summary>
    private static ArenaMultiChallengeRes ReadUntil(global::System.IO.Stream stream, long limit, ArenaMultiChallengeRes instance)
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
    /// Key byte 10 is field 1 with wire type 2 (length-delimited), and 16, 24, 32 and 40 are fields
    /// 2 to 5 as varints. Unmatched bytes, including the first byte of any multi-byte key, return
    /// false.
    /// </summary>
    private static bool ReadField(int keyByte, global::System.IO.Stream stream, ArenaMultiChallengeRes instance)
    {
      switch (keyByte)
      {
        case 10:
          // Each occurrence of field 1 adds one entry, in wire order.
          instance.Results.Add(ArenaMultiChallengeResult.DeserializeLengthDelimited(stream));
          return true;
        case 16:
          instance.Scores = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return true;
        case 24:
          instance.CdStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return true;
        case 32:
          instance.IsCdRed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          return true;
        case 40:
          // The cast undoes the 64-bit sign extension that Serialize applies, so -1 encoded as
          // 0xFFFFFFFFFFFFFFFF reads back as -1.
          instance.ResidualTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return true;
        default:
          return false;
      }
    }

    private static void SkipField(int keyByte, global::System.IO.Stream stream)
    {
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// A null Results writes no field 1 at all. The scalars are always written, including zero and
    /// false values.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ArenaMultiChallengeRes instance)
    {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Results != null)
      {
        foreach (ArenaMultiChallengeResult result in instance.Results)
        {
          stream.WriteByte(10);
          // SetLength(0) discards the previous entry's bytes, so each length prefix covers only
          // this entry.
          msField.SetLength(0);
          ArenaMultiChallengeResult.Serialize(msField, result);
          // GetBuffer returns the internal array, which can be larger than the data, so only
          // length bytes are written.
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Scores);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CdStamp);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsCdRed);
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ResidualTimes);
      // Returns the borrowed buffer to the shared pool for the next Serialize call.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ArenaMultiChallengeRes instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ArenaMultiChallengeRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  /// <summary>
  /// Null until it is assigned or a deserialize call creates it.
  /// </summary>
  private global::System.Collections.Generic.List<ArenaMultiChallengeResult> _Results;
  public global::System.Collections.Generic.List<ArenaMultiChallengeResult> Results
  {
    get { return _Results; }
    set { _Results = value; }
  }

    public uint Scores { get; set; }

    public uint CdStamp { get; set; }

    public bool IsCdRed { get; set; }

    public int ResidualTimes { get; set; }
  }
}
