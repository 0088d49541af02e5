/*
 * Reads and writes a two-field protocol buffer message whose fields are both unsigned varints,
 * with no nested or repeated parts. As in the other message types, the byte-array and
 * instance-less overloads delegate to three stream loops. The loops stop at end of stream, at a
 * length prefix read first, or at a length given by the caller. Serialize writes key byte and
 * value for each field in order, and SerializeLengthDelimited adds the varint length that
 * DeserializeLengthDelimited expects.
 */
namespace Proto {
  /// <summary>
  /// Both properties default to zero, and decoding only overwrites the fields present in the data.
  /// </summary>
  [global::System.Serializable]
  public class HeroPracticeSaoDangReq {
    public HeroPracticeSaoDangReq() {}

    public static HeroPracticeSaoDangReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new HeroPracticeSaoDangReq();
      // Fields missing from the stream stay at their current values on the instance.
      Deserialize(stream, instance);
      return instance;
    }

    public static HeroPracticeSaoDangReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      HeroPracticeSaoDangReq instance = new HeroPracticeSaoDangReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static HeroPracticeSaoDangReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      HeroPracticeSaoDangReq instance = new HeroPracticeSaoDangReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static HeroPracticeSaoDangReq Deserialize(byte[] buffer)
    {
      HeroPracticeSaoDangReq instance = new HeroPracticeSaoDangReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeSaoDangReq Deserialize(byte[] buffer, HeroPracticeSaoDangReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeSaoDangReq Deserialize(global::System.IO.Stream stream, HeroPracticeSaoDangReq instance)
    {
      // No list field exists, so nothing needs creating before the loop.
      while (true)
      {
        // Key 8 is field 1 varint and key 16 is field 2 varint; a repeated key assigns again, so
        // the last value wins.
        int key = stream.ReadByte();
        // End of stream here is the normal finish for the unprefixed form.
        if (key == -1)
          break;
        switch (key)
        {
          case 8:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            // Unknown or multi-byte keys are decoded from this byte onward and their values
            // skipped by wire type.
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            // Field 0 is invalid in the format and means the data is misaligned.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      return instance;
    }

    public static HeroPracticeSaoDangReq DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeSaoDangReq instance)
    {
      // The body ends at the position after the varint prefix plus its value; for example, a
      // prefix of 4 read from position 10 gives limit 15.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        // A stream that ends before the limit is treated as truncated.
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      // Rejects a read that went past the announced end.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static HeroPracticeSaoDangReq DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeSaoDangReq instance)
    {
      // Caller passes the length directly; otherwise the loop is the same as the prefixed form.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, HeroPracticeSaoDangReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields are always written, even when zero. Example: Nanduid 3 and Typeid 200 give 08
      // 03 10 C8 01, since 200 needs a two-byte varint.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nanduid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Typeid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(HeroPracticeSaoDangReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray returns exactly the written bytes.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeSaoDangReq instance)
    {
      // The body is built first so its size can prefix it.
      byte[] buffer = global::Proto.HeroPracticeSaoDangReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Field 1, key byte 8.
    /// </summary>
    public uint Nanduid { get; set; }

    /// <summary>
    /// Field 2, key byte 16.
    /// </summary>
    public uint Typeid { get; set; }

  }

}
