/*
 * Encodes and decodes a protobuf message made of a 32-bit node id (field 1, varint) and a repeated
 * list of doubles (field 2, 64-bit fixed), using the SilentOrbit ProtocolBuffers helpers. Every
 * decode entry point ends up in ReadField. Deserialize keeps calling it until the stream ends,
 * while ReadUntil stops at a byte limit taken from a length prefix or an argument. Serialize
 * writes both fields in field-number order straight to the stream. The length-delimited forms
 * build the whole message first so its size can be written ahead of it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageHpsNotify
  {
    public FamilyStageHpsNotify() {}
    
    /// <summary>
    /// Field 1. Serialize always writes it, so a value of 0 is still sent on the wire.
    /// </summary>
    private uint _nodeid;
    public uint Nodeid
    {
      get { return _nodeid; }
      set { _nodeid = value; }
    }
    /// <summary>
    /// Field 2. The decoders replace a null list with an empty one. Decoding into an instance that
    /// already holds values appends to the list rather than replacing it.
    /// </summary>
    private System.Collections.Generic.List<double> _hps;
    public System.Collections.Generic.List<double> Hps
    {
      get { return _hps; }
      set { _hps = value; }
    }

    public static FamilyStageHpsNotify Deserialize(System.IO.Stream stream)
    {
      FamilyStageHpsNotify instance = new FamilyStageHpsNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageHpsNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      FamilyStageHpsNotify instance = new FamilyStageHpsNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageHpsNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      FamilyStageHpsNotify instance = new FamilyStageHpsNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The byte-array overloads wrap the buffer in a MemoryStream and read it to the end, so the
    /// buffer must hold exactly one message with no length prefix.
    /// </summary>
    public static FamilyStageHpsNotify Deserialize(byte[] buffer)
    {
      FamilyStageHpsNotify instance = new FamilyStageHpsNotify();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageHpsNotify Deserialize(byte[] buffer, FamilyStageHpsNotify instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageHpsNotify Deserialize(System.IO.Stream stream, FamilyStageHpsNotify instance)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      if (instance.Hps == null)
        instance.Hps = new System.Collections.Generic.List<double>();
      while (true)
      {
        // End of stream is the only stop condition here, so the stream must carry nothing after
        // this message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, reader, keyByte, instance);
      }
      return instance;
    }

    public static FamilyStageHpsNotify DeserializeLengthDelimited(System.IO.Stream stream, FamilyStageHpsNotify instance)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      if (instance.Hps == null)
        instance.Hps = new System.Collections.Generic.List<double>();
      // The limit counts from the position just after the varint prefix. For example, prefix 0x0B
      // read at position 0 leaves Position at 1, giving a limit of 12. The stream must be able to
      // report Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, reader, limit, instance);
      return instance;
    }

    public static FamilyStageHpsNotify DeserializeLength(System.IO.Stream stream, int length, FamilyStageHpsNotify instance)
    {
      System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
      if (instance.Hps == null)
        instance.Hps = new System.Collections.Generic.List<double>();
      long limit = stream.Position + length;
      ReadUntil(stream, reader, limit, instance);
      return instance;
    }

    private static void ReadUntil(System.IO.Stream stream, System.IO.BinaryReader reader, long limit, FamilyStageHpsNotify instance)
    {
      while (true)
      {
        // Landing exactly on the limit ends the message. Overshooting means the last field ran
        // past the declared length, and reaching the end of the stream before the limit is also an
        // error.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            return;
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        ReadField(stream, reader, keyByte, instance);
      }
    }

    private static void ReadField(System.IO.Stream stream, System.IO.BinaryReader reader, int keyByte, FamilyStageHpsNotify instance)
    {
      // Single-byte keys are (field << 3) | wire type. Key 8 is field 1 as a varint, and key 17 is
      // field 2 as 64-bit fixed, which BinaryReader reads as 8 little-endian bytes.
      switch (keyByte)
      {
        case 8:
          instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return;
        case 17:
          instance.Hps.Add(reader.ReadDouble());
          return;
      }
      // Any other byte starts a key that may span more bytes. ReadKey finishes reading it, and
      // SkipKey discards the value according to its wire type, so unknown fields are ignored.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(System.IO.Stream stream, FamilyStageHpsNotify instance)
    {
      System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
      System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      if (instance.Hps != null)
      {
        // Each element gets its own key 17 plus 8 bytes, so one value costs 9 bytes. Nodeid 3 with
        // one double encodes as 08 03 11 followed by 8 bytes, 11 bytes in total.
        foreach (double hp in instance.Hps)
        {
          stream.WriteByte((byte)17);
          writer.Write(hp);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageHpsNotify instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyStageHpsNotify instance)
    {
      // The body is built in a separate MemoryStream first because the length prefix must come
      // before it. For the 11-byte example above, the prefix is the single byte 0x0B.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
