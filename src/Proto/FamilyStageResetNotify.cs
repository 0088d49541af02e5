/*
 * Encodes and decodes a protobuf message holding one required nested FamilyStageChapterInfo (field
 * 1). Decoding reads keys until the stream ends or a byte limit is reached, and passes the nested
 * bytes to FamilyStageChapterInfo's length-delimited reader. Encoding serializes the nested
 * message into a pooled MemoryStream from ProtocolParser.Stack so its length can be written before
 * its bytes.
 */
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageResetNotify
  {
    public FamilyStageResetNotify() {}
    
    /// <summary>
    /// Serialize requires this field. After decoding it is still null if key 10 never appeared.
    /// </summary>
    private FamilyStageChapterInfo _chapterinfo;
    public FamilyStageChapterInfo Chapterinfo
    {
      get { return _chapterinfo; }
      set { _chapterinfo = value; }
    }

    public static FamilyStageResetNotify Deserialize(System.IO.Stream stream)
    {
      FamilyStageResetNotify instance = new FamilyStageResetNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageResetNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      FamilyStageResetNotify instance = new FamilyStageResetNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageResetNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      FamilyStageResetNotify instance = new FamilyStageResetNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyStageResetNotify Deserialize(byte[] buffer)
    {
      FamilyStageResetNotify instance = new FamilyStageResetNotify();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageResetNotify Deserialize(byte[] buffer, FamilyStageResetNotify instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Nothing is pre-created here, so an input with no field 1 returns an instance whose
    /// Chapterinfo is null or unchanged.
    /// </summary>
    public static FamilyStageResetNotify Deserialize(System.IO.Stream stream, FamilyStageResetNotify instance)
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

    public static FamilyStageResetNotify DeserializeLengthDelimited(System.IO.Stream stream, FamilyStageResetNotify instance)
    {
      // The limit counts from just after the varint prefix. A prefix of 12 read at position 0
      // gives a limit of 13.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static FamilyStageResetNotify DeserializeLength(System.IO.Stream stream, int length, FamilyStageResetNotify instance)
    {
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(System.IO.Stream stream, long limit, FamilyStageResetNotify instance)
    {
      while (true)
      {
        // An exact hit on the limit ends the message. Overshooting throws ProtocolBufferException,
        // and running out of stream first throws EndOfStreamException.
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

    private static void ReadField(System.IO.Stream stream, int keyByte, FamilyStageResetNotify instance)
    {
      // Key 10 is field 1 with wire type 2. The nested reader consumes the length prefix itself
      // and stops at the end of the nested bytes.
      if (keyByte == 10)
      {
        // The first occurrence creates a new object. A repeated field 1 is decoded into the
        // existing object through the instance overload instead of replacing it.
        if (instance.Chapterinfo == null)
          instance.Chapterinfo = FamilyStageChapterInfo.DeserializeLengthDelimited(stream);
        else
          FamilyStageChapterInfo.DeserializeLengthDelimited(stream, instance.Chapterinfo);
        return;
      }
      // Unknown keys are completed by ReadKey and skipped by wire type. Field number 0 means the
      // reader has lost its place in the stream.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(System.IO.Stream stream, FamilyStageResetNotify instance)
    {
      System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The check runs before any byte is written, so a missing Chapterinfo leaves the output
      // stream untouched.
      if (instance.Chapterinfo == null)
        throw new System.ArgumentNullException("Chapterinfo", "Required by proto specification.");
      stream.WriteByte((byte)10);
      // The pooled buffer can still hold bytes from earlier use, so it is cleared before the
      // nested message is written into it.
      msField.SetLength(0);
      FamilyStageChapterInfo.Serialize(msField, instance.Chapterinfo);
      uint length = (uint)msField.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      // GetBuffer returns the backing array, which can be longer than the data, so only the first
      // length bytes are copied.
      stream.Write(msField.GetBuffer(), 0, (int)length);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageResetNotify instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyStageResetNotify instance)
    {
      // The body is built in full first so its byte count can be written as the varint prefix that
      // DeserializeLengthDelimited expects.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
