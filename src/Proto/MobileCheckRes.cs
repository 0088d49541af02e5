/*
 * Converts a message with one unsigned integer, Statues, to and from the protocol buffers wire
 * format as varint field 1. Each reader runs the same loop of reading a key byte, storing field 1
 * and skipping other fields. The readers differ only in their stopping point: end of stream, a
 * given length, or a leading varint length. Serialize always writes the field, and
 * SerializeLengthDelimited sizes the body in memory before writing it with a length prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class MobileCheckRes {
    public MobileCheckRes() { }

    /// <summary>
    /// Written on every Serialize call, including the value 0, so readers always find field 1 in
    /// this type's own output.
    /// </summary>
    public uint Statues { get; set; }

    public static MobileCheckRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MobileCheckRes instance = new MobileCheckRes();
      MobileCheckRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MobileCheckRes DeserializeLengthDelimited(global::System.IO.Stream stream, MobileCheckRes instance)
    {
      // Reads the varint prefix; adding Position turns it into an end offset, so a one-byte prefix
      // 02 at the start of a stream gives limit 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Input that ends before the limit is truncated and raises EndOfStreamException.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          // 8 is (1 << 3) | 0, field 1 with the varint wire type; ReadUInt32 consumes all bytes of
          // the value.
          case 8:
            instance.Statues = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key byte is completed by ReadKey, and after the field-0 check its value is
            // skipped according to its wire type.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A skipped or read value that crossed the limit leaves Position past it, which is reported
      // rather than accepted.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MobileCheckRes Deserialize(global::System.IO.Stream stream)
    {
      MobileCheckRes instance = new MobileCheckRes();
      MobileCheckRes.Deserialize(stream, instance);
      return instance;
    }

    public static MobileCheckRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MobileCheckRes instance = new MobileCheckRes();
      MobileCheckRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MobileCheckRes Deserialize(byte[] buffer)
    {
      MobileCheckRes instance = new MobileCheckRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        MobileCheckRes.Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckRes Deserialize(byte[] buffer, MobileCheckRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckRes Deserialize(global::System.IO.Stream stream, MobileCheckRes instance)
    {
      while (true)
      {
        // All remaining bytes are read as this message; -1 at a key boundary marks the normal end.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Statues = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static MobileCheckRes DeserializeLength(global::System.IO.Stream stream, int length, MobileCheckRes instance)
    {
      // Same bounds handling as DeserializeLengthDelimited, with the length supplied by the
      // caller; a negative length skips the loop and then fails the final Position check.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Statues = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, MobileCheckRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x8);
      // Statues 1 is written as 08 01; 300 needs two varint bytes, giving 08 AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Statues);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MobileCheckRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        MobileCheckRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileCheckRes instance)
    {
      byte[] buffer = MobileCheckRes.SerializeToBytes(instance);
      // The body is at least 2 bytes, since the key and value are always written, so the prefix is
      // never 0; for Statues 300 the output is 03 08 AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}

#endregion Designer generated code
