/*
 * Converts an arena challenge result between objects and the protocol buffer wire format through
 * the SilentOrbit ProtocolParser. Every decode path passes each key byte to ReadField and sends
 * unrecognised keys to SkipField. Deserialize reads to the end of the stream, while ReadUntil
 * stops at a byte limit. Serialize writes the fields in field-number order and wraps nested Reward
 * and BgFightInfo messages in length prefixes, using a MemoryStream borrowed from the parser's
 * shared Stack.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ArenaChallengeRes
  {
    public ArenaChallengeRes() {}

    public static ArenaChallengeRes Deserialize(global::System.IO.Stream stream)
    {
      ArenaChallengeRes instance = new ArenaChallengeRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ArenaChallengeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ArenaChallengeRes instance = new ArenaChallengeRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ArenaChallengeRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ArenaChallengeRes instance = new ArenaChallengeRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ArenaChallengeRes Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new ArenaChallengeRes());
    }

    public static ArenaChallengeRes Deserialize(byte[] buffer, ArenaChallengeRes instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads fields until ReadByte returns -1, so the stream must hold this message alone; framed
    /// or nested messages use the length-limited overloads. Drops is created first because
    /// ReadField appends to it. A list already on a reused instance is kept and appended to.
    /// </summary>
    public static ArenaChallengeRes Deserialize(global::System.IO.Stream stream, ArenaChallengeRes instance)
    {
      if (instance.Drops == null)
        instance.Drops = new global::System.Collections.Generic.List<Reward>();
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

    public static ArenaChallengeRes DeserializeLengthDelimited(global::System.IO.Stream stream, ArenaChallengeRes instance)
    {
      if (instance.Drops == null)
        instance.Drops = new global::System.Collections.Generic.List<Reward>();
      // The prefix is a varint byte count, and adding the position after it gives the absolute
      // end. For example, a prefix of 5 that ends at position 10 gives limit 15. The stream must
      // support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static ArenaChallengeRes DeserializeLength(global::System.IO.Stream stream, int length, ArenaChallengeRes instance)
    {
      if (instance.Drops == null)
        instance.Drops = new global::System.Collections.Generic.List<Reward>();
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Stops once Position reaches limit. Running out of bytes first throws EndOfStreamException. A
    /// field that overruns the limit leaves Position past it, which the check after the loop
    /// rejects.
    /// </summary>
    private static ArenaChallengeRes ReadUntil(global::System.IO.Stream stream, long limit, ArenaChallengeRes instance)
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
    /// Each case is a whole key byte, computed as field &lt;&lt; 3 | wire type. For example, 8 is
    /// field 1 as a varint, 18 is field 2 length-delimited, and 74 is field 9 length-delimited.
    /// Keys for fields above 15 span several bytes, so their first byte is at least 128 and no case
    /// matches it. Unmatched keys return false and are skipped.
    /// </summary>
    private static bool ReadField(int keyByte, global::System.IO.Stream stream, ArenaChallengeRes instance)
    {
      switch (keyByte)
      {
        case 8:
          instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          return true;
        case 18:
          // Each occurrence adds one Reward, so entries keep their wire order.
          instance.Drops.Add(Reward.DeserializeLengthDelimited(stream));
          return true;
        case 24:
          instance.Scores = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return true;
        case 32:
          instance.CdStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return true;
        case 40:
          instance.IsCdRed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          return true;
        case 48:
          // The value is read as a 64-bit varint and truncated. A negative int is written
          // sign-extended, so -1 arrives as 0xFFFFFFFFFFFFFFFF, and this cast restores -1.
          instance.ResidualTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return true;
        case 56:
          instance.CanPass = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          return true;
        case 64:
          instance.HistTopRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return true;
        case 74:
          instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          return true;
        case 82:
          // A repeated field 10 merges into the existing object instead of replacing it.
          if (instance.Attacker == null)
            instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
          else
            BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
          return true;
        case 90:
          if (instance.Target == null)
            instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
          else
            BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
          return true;
        default:
          return false;
      }
    }

    private static void SkipField(int keyByte, global::System.IO.Stream stream)
    {
      // ReadKey reads further bytes when the first byte does not hold the whole varint key.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      // Consumes the value according to its wire type, so the next read starts on a key.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// GetBuffer returns the whole internal array, which can be longer than the data. Only Length
    /// bytes are copied after the varint prefix.
    /// </summary>
    private static void WriteBuffered(global::System.IO.Stream stream, global::System.IO.MemoryStream buffer)
    {
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer.GetBuffer(), 0, (int)length);
    }

    /// <summary>
    /// Scalars are written even when false or zero, while Drops, Attacker and Target are left out
    /// when null. Each nested message is serialized into msField first, so its length is known
    /// before the bytes are copied. msField is cleared with SetLength(0) before each use and pushed
    /// back onto the Stack at the end.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ArenaChallengeRes instance)
    {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsWin);
      if (instance.Drops != null)
      {
        foreach (Reward drop in instance.Drops)
        {
          stream.WriteByte(18);
          msField.SetLength(0);
          Reward.Serialize(msField, drop);
          WriteBuffered(stream, msField);
        }
      }
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Scores);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CdStamp);
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsCdRed);
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ResidualTimes);
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CanPass);
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HistTopRank);
      // A null ReportId throws here, after fields 1 to 8 are already on stream.
      if (instance.ReportId == null)
        throw new global::System.ArgumentNullException("ReportId", "Required by proto specification.");
      stream.WriteByte(74);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
      if (instance.Attacker != null)
      {
        stream.WriteByte(82);
        msField.SetLength(0);
        BgFightInfo.Serialize(msField, instance.Attacker);
        WriteBuffered(stream, msField);
      }
      if (instance.Target != null)
      {
        stream.WriteByte(90);
        msField.SetLength(0);
        BgFightInfo.Serialize(msField, instance.Target);
        WriteBuffered(stream, msField);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ArenaChallengeRes instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// The whole message is built first, because its varint length has to precede it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ArenaChallengeRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool IsWin { get; set; }

  private global::System.Collections.Generic.List<Reward> _Drops;
  public global::System.Collections.Generic.List<Reward> Drops
  {
    get { return _Drops; }
    set { _Drops = value; }
  }

    public uint Scores { get; set; }

    public uint CdStamp { get; set; }

    public bool IsCdRed { get; set; }

    public int ResidualTimes { get; set; }

    public bool CanPass { get; set; }

    public uint HistTopRank { get; set; }

    public string ReportId { get; set; }

    private BgFightInfo _Attacker = null;
    public BgFightInfo Attacker
  {
    get { return _Attacker; }
    set { _Attacker = value; }
  }

  private BgFightInfo _Target = null;
  public BgFightInfo Target
  {
    get { return _Target; }
    set { _Target = value; }
  }
  }
}
