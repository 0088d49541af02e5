/*
 * Encodes and decodes a protobuf message whose only field is a repeated list of FamilyStageRank
 * entries (field 1), each carried as a nested length-delimited message. Decoding walks the stream
 * key by key through ReadField, which hands each entry's bytes to
 * FamilyStageRank.DeserializeLengthDelimited and appends the result. Encoding serializes each
 * entry into a pooled MemoryStream taken from ProtocolParser.Stack, then writes the key, the
 * length and the body. The buffer goes back on the stack at the end.
 */
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageHurtRankRes
  {
    public FamilyStageHurtRankRes() {}
    
    /// <summary>
    /// Null and empty lists both encode to zero bytes. The decoders replace null with an empty list
    /// and append to any list already present.
    /// </summary>
    private System.Collections.Generic.List<FamilyStageRank> _Rank;
    public System.Collections.Generic.List<FamilyStageRank> Rank
    {
      get { return _Rank; }
      set { _Rank = value; }
    }

    public static FamilyStageHurtRankRes Deserialize(System.IO.Stream stream)
    {
      FamilyStageHurtRankRes instance = new FamilyStageHurtRankRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageHurtRankRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      FamilyStageHurtRankRes instance = new FamilyStageHurtRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageHurtRankRes DeserializeLength(System.IO.Stream stream, int length)
    {
      FamilyStageHurtRankRes instance = new FamilyStageHurtRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyStageHurtRankRes Deserialize(byte[] buffer)
    {
      FamilyStageHurtRankRes instance = new FamilyStageHurtRankRes();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageHurtRankRes Deserialize(byte[] buffer, FamilyStageHurtRankRes instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageHurtRankRes Deserialize(System.IO.Stream stream, FamilyStageHurtRankRes instance)
    {
      if (instance.Rank == null)
        instance.Rank = new System.Collections.Generic.List<FamilyStageRank>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static FamilyStageHurtRankRes DeserializeLengthDelimited(System.IO.Stream stream, FamilyStageHurtRankRes instance)
    {
      if (instance.Rank == null)
        instance.Rank = new System.Collections.Generic.List<FamilyStageRank>();
      // The limit is the position after the varint prefix plus the prefix's value. For example, a
      // prefix of 20 read at position 0 gives a limit of 21.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static FamilyStageHurtRankRes DeserializeLength(System.IO.Stream stream, int length, FamilyStageHurtRankRes instance)
    {
      if (instance.Rank == null)
        instance.Rank = new System.Collections.Generic.List<FamilyStageRank>();
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(System.IO.Stream stream, long limit, FamilyStageHurtRankRes instance)
    {
      while (true)
      {
        // Only an exact hit on the limit stops cleanly. A nested entry that consumed bytes past
        // the limit throws, and so does running out of stream early.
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

    private static void ReadField(System.IO.Stream stream, int keyByte, FamilyStageHurtRankRes instance)
    {
      // Key 10 is field 1 with wire type 2 (length-delimited). The nested reader consumes its own
      // length prefix and stops at its own limit, which leaves the stream at the next key.
      if (keyByte == 10)
      {
        instance.Rank.Add(FamilyStageRank.DeserializeLengthDelimited(stream));
        return;
      }
      // Unknown keys are completed by ReadKey and their values skipped by wire type. A decoded
      // field number of 0 cannot appear in valid data, so it signals a misaligned stream.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(System.IO.Stream stream, FamilyStageHurtRankRes instance)
    {
      System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Rank != null)
      {
        foreach (FamilyStageRank item in instance.Rank)
        {
          stream.WriteByte((byte)10);
          // The pooled buffer is cleared before every entry so an earlier entry's bytes are not
          // sent again. FamilyStageRank.Serialize pops its own buffer from the same stack, so the
          // nested call does not touch this one.
          msField.SetLength(0);
          FamilyStageRank.Serialize(msField, item);
          uint length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer exposes the whole backing array, which can be longer than the data, so only
          // the first length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageHurtRankRes instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyStageHurtRankRes instance)
    {
      // The whole body is built first so its byte count can be written as the varint prefix that
      // DeserializeLengthDelimited reads back.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
