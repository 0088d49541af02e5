/*
 * Reads and writes a protobuf message of six fields. Id, Version and Limit are unsigned varints
 * (fields 1, 2 and 4), and SellRes, OriRes and CurrRes are UTF-8 strings (fields 3, 5 and 6).
 * Three decode loops share one tag switch and differ only in how the end of the message is found:
 * end of stream, a varint length prefix, or a length the caller passes. Overloads that take an
 * instance fill that existing object and hand it back, while the others create a fresh one first.
 * Writing goes through Serialize, and SerializeLengthDelimited buffers that output so it can
 * prefix it with its byte count.
 */
namespace Proto {

  [global::System.Serializable]
  public class StaticBuyDoubleShopModel {
    /// <summary>
    /// Serialize writes the numeric fields unconditionally, even when they are 0, so output from
    /// Serialize always carries all three of them.
    /// </summary>
    public uint Id { get; set; }
    public uint Version { get; set; }
    /// <summary>
    /// Strings stay null when their field is missing from the input, and a null string is left out
    /// on write, so null survives a round trip. An empty string is still written, as its tag
    /// followed by a zero length.
    /// </summary>
    public string SellRes { get; set; }
    public uint Limit { get; set; }
    public string OriRes { get; set; }
    public string CurrRes { get; set; }
    public static StaticBuyDoubleShopModel Deserialize(System.IO.Stream stream) {
      var instance = new StaticBuyDoubleShopModel();
      Deserialize(stream, instance);
      return instance;
    }

    public static StaticBuyDoubleShopModel DeserializeLengthDelimited(System.IO.Stream stream) {
      StaticBuyDoubleShopModel instance = new StaticBuyDoubleShopModel();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static StaticBuyDoubleShopModel DeserializeLength(System.IO.Stream stream, int length) {
      StaticBuyDoubleShopModel instance = new StaticBuyDoubleShopModel();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static StaticBuyDoubleShopModel Deserialize(byte[] buffer) {
      StaticBuyDoubleShopModel instance = new StaticBuyDoubleShopModel();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields missing from the buffer keep whatever values the passed instance already had, and
    /// fields that are present overwrite them.
    /// </summary>
    public static StaticBuyDoubleShopModel Deserialize(byte[] buffer, StaticBuyDoubleShopModel instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    public static StaticBuyDoubleShopModel Deserialize(System.IO.Stream stream, StaticBuyDoubleShopModel instance) {
      while(true)
      {
        // In this unbounded form, end of stream (-1) is the only normal exit.
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch (b) {
          // Each tag fits in one byte because field numbers up to 15 do, using tag = field << 3 |
          // wire type. For example, 26 = 3 << 3 | 2 marks a length-delimited string, and 32 = 4 <<
          // 3 | 0 marks a varint. When a field repeats in the input, the later value overwrites
          // the earlier one, so the last occurrence wins.
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.SellRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.Limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            instance.OriRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.CurrRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default: {
            // Unmatched bytes are decoded as a full key. Field number 0 is invalid in protobuf and
            // signals input that is out of alignment, while any other unknown field is skipped
            // according to its wire type.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static StaticBuyDoubleShopModel DeserializeLengthDelimited(System.IO.Stream stream, StaticBuyDoubleShopModel instance) {
      // The prefix counts the bytes after itself. Adding the Position read just after the prefix
      // turns it into an absolute stream offset.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Reaching the limit exactly ends the message. Overshooting it means a field ran past the
        // declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // End of stream before the limit means the message was cut short, so this throws rather
        // than breaking out of the loop.
        if (b == -1)
          throw new System.IO.EndOfStreamException();
        switch (b) {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.SellRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.Limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            instance.OriRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.CurrRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static StaticBuyDoubleShopModel DeserializeLength(System.IO.Stream stream, int length, StaticBuyDoubleShopModel instance) {
      // The length comes from the caller and there is no prefix to read. A length of zero leaves
      // the instance unchanged, and a negative value throws on the first bound check.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new System.IO.EndOfStreamException();
        switch (b) {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.SellRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.Limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            instance.OriRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.CurrRes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, StaticBuyDoubleShopModel instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Output follows field-number order. For example, Id 1, Version 2, Limit 3 with all strings
      // null serializes to 08 01 10 02 20 03, which is six bytes.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
      if(instance.SellRes != null)
      {
        // Strings go out as their tag, a varint byte count of the UTF-8 encoding, and then the
        // bytes themselves. The count is in bytes, not characters.
        var bytes = global::System.Text.Encoding.UTF8.GetBytes(instance.SellRes);
        stream.WriteByte(26);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
      }
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Limit);
      if(instance.OriRes != null)
      {
        var bytes = global::System.Text.Encoding.UTF8.GetBytes(instance.OriRes);
        stream.WriteByte(42);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
      }
      if(instance.CurrRes != null)
      {
        var bytes = global::System.Text.Encoding.UTF8.GetBytes(instance.CurrRes);
        stream.WriteByte(50);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(StaticBuyDoubleShopModel instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, StaticBuyDoubleShopModel instance) {
      // Buffering is what provides the length. For the six-byte example above, the stream receives
      // 06 followed by those six bytes.
      byte[] protobuf = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

    
  }
    
}
