/*
 * Encodes and decodes a protobuf message of seven scalar fields describing one ranking entry:
 * counts and ids as 32- and 64-bit varints, plus one UTF-8 string. Decoding reads one key at a
 * time and dispatches it in ReadField, which overwrites the matching property. Serialize writes
 * all seven fields in field-number order and requires Name. FamilyStageHurtRankRes embeds these
 * entries through the length-delimited pair of methods.
 */
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageRank
  {
    public FamilyStageRank() {}
    
    private uint _times;
    public uint Times
    {
      get { return _times; }
      set { _times = value; }
    }
    /// <summary>
    /// Field 2 is the only reference-typed field. It stays null after decoding if key 18 never
    /// appears, and Serialize rejects null.
    /// </summary>
    private string _name;
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Fields 3 and 4 are 64-bit varints. Numeric fields default to 0 and are always written, so
    /// after a round trip a zero value looks the same as an absent one.
    /// </summary>
    private ulong _hurt;
    public ulong Hurt
    {
      get { return _hurt; }
      set { _hurt = value; }
    }
    private ulong _playerid;
    public ulong Playerid
    {
      get { return _playerid; }
      set { _playerid = value; }
    }
    private uint _baseid;
    public uint Baseid
    {
      get { return _baseid; }
      set { _baseid = value; }
    }
    private uint _playerlevel;
    public uint Playerlevel
    {
      get { return _playerlevel; }
      set { _playerlevel = value; }
    }
    private uint _militaryrank;
    public uint Militaryrank
    {
      get { return _militaryrank; }
      set { _militaryrank = value; }
    }

    public static FamilyStageRank Deserialize(System.IO.Stream stream)
    {
      FamilyStageRank instance = new FamilyStageRank();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageRank DeserializeLengthDelimited(System.IO.Stream stream)
    {
      FamilyStageRank instance = new FamilyStageRank();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageRank DeserializeLength(System.IO.Stream stream, int length)
    {
      FamilyStageRank instance = new FamilyStageRank();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyStageRank Deserialize(byte[] buffer)
    {
      FamilyStageRank instance = new FamilyStageRank();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageRank Deserialize(byte[] buffer, FamilyStageRank instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Every field is a plain overwrite, so a key that repeats keeps its last value. Fields absent
    /// from the stream keep whatever the instance already held.
    /// </summary>
    public static FamilyStageRank Deserialize(System.IO.Stream stream, FamilyStageRank instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static FamilyStageRank DeserializeLengthDelimited(System.IO.Stream stream, FamilyStageRank instance)
    {
      // The limit is counted from just after the varint prefix. For example, prefix 30 read at
      // position 5 moves Position to 6, giving a limit of 36.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static FamilyStageRank DeserializeLength(System.IO.Stream stream, int length, FamilyStageRank instance)
    {
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(System.IO.Stream stream, long limit, FamilyStageRank instance)
    {
      while (true)
      {
        // An exact hit on the limit ends the entry. Passing it means a field overran the declared
        // length, and hitting end of stream first throws EndOfStreamException.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            return;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        ReadField(stream, keyByte, instance);
      }
    }

    private static void ReadField(System.IO.Stream stream, int keyByte, FamilyStageRank instance)
    {
      // Each key is field number times 8 plus the wire type. Keys 8, 24, 32, 40, 48 and 56 are
      // fields 1 and 3 to 7 as varints, and key 18 is field 2 as a length-delimited string.
      switch (keyByte)
      {
        case 8:
          instance.Times = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return;
        case 18:
          instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          return;
        case 24:
          instance.Hurt = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 32:
          instance.Playerid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 40:
          instance.Baseid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return;
        case 48:
          instance.Playerlevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return;
        case 56:
          instance.Militaryrank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return;
      }
      // Keys not matched above may be multi-byte. ReadKey completes them, field 0 is rejected as
      // corrupt, and any other unknown field is skipped by its wire type.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(System.IO.Stream stream, FamilyStageRank instance)
    {
      System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Times);
      // Times has already been written when this throws, so the target stream is left holding a
      // partial message.
      if (instance.Name == null)
        throw new System.ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte((byte)18);
      // The string is written as a varint byte count followed by UTF-8 bytes, so "ab" becomes 12
      // 02 61 62. The count is in bytes, not characters, so non-ASCII names take more.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
      stream.WriteByte((byte)24);
      // Values are written as varints regardless of type width, so 300 takes two bytes (AC 02) and
      // a ulong near its maximum takes ten.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hurt);
      stream.WriteByte((byte)32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
      stream.WriteByte((byte)40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Baseid);
      stream.WriteByte((byte)48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Playerlevel);
      stream.WriteByte((byte)56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Militaryrank);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageRank instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyStageRank instance)
    {
      // The body is serialized to its own array first, because its byte count must be written as
      // the varint prefix before any of it.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
