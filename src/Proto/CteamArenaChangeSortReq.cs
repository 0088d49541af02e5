/*
 * Carries two unsigned integers, From and To, in protocol buffer wire format. Every public
 * Deserialize overload feeds one private loop bounded by an optional end position, and Serialize
 * writes key-value pairs through the SilentOrbit ProtocolParser. Both fields are always written,
 * so a zero value still takes two bytes on the wire.
 */
namespace Proto {
  [global::System.Serializable]
  public class CteamArenaChangeSortReq {
    public CteamArenaChangeSortReq() {
    }

    /// <summary>
    /// Reads until the end of the stream, since no limit is given.
    /// </summary>
    public static CteamArenaChangeSortReq Deserialize(global::System.IO.Stream stream) {
      CteamArenaChangeSortReq result = new CteamArenaChangeSortReq();
      Deserialize(stream, result);
      return result;
    }

    public static CteamArenaChangeSortReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CteamArenaChangeSortReq result = new CteamArenaChangeSortReq();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CteamArenaChangeSortReq DeserializeLength(global::System.IO.Stream stream, int length) {
      CteamArenaChangeSortReq result = new CteamArenaChangeSortReq();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CteamArenaChangeSortReq Deserialize(byte[] buffer) {
      CteamArenaChangeSortReq instance = new CteamArenaChangeSortReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the supplied instance, so a field missing from buffer keeps its old value.
    /// </summary>
    public static CteamArenaChangeSortReq Deserialize(byte[] buffer, CteamArenaChangeSortReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamArenaChangeSortReq Deserialize(global::System.IO.Stream stream, CteamArenaChangeSortReq instance) {
      return Deserialize(stream, instance, -1);
    }

    public static CteamArenaChangeSortReq DeserializeLengthDelimited(global::System.IO.Stream stream, CteamArenaChangeSortReq instance) {
      // The length prefix is relative to the end of the prefix; adding Position gives the absolute
      // offset where this message ends. Example: a prefix of 4 read at offset 0 gives a limit of
      // 5.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      Deserialize(stream, instance, limit);
      return instance;
    }

    public static CteamArenaChangeSortReq DeserializeLength(global::System.IO.Stream stream, int length, CteamArenaChangeSortReq instance) {
      long limit = stream.Position + length;
      return Deserialize(stream, instance, limit);
    }

    /// <summary>
    /// Decodes the two known keys and skips any other key, so extra fields in the input are passed
    /// over.
    /// </summary>
    static CteamArenaChangeSortReq Deserialize(global::System.IO.Stream stream, CteamArenaChangeSortReq instance, long limit) {
      while (true) {
        // Stopping exactly at the limit is the normal end; going past it means the declared length
        // did not match the encoded fields.
        if (limit >= 0 && stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data is only acceptable when no limit was set.
        if (keyByte == -1) {
          if (limit >= 0)
            throw new global::System.IO.EndOfStreamException();
          break;
        }
        // Key 8 is field 1 and key 16 is field 2, both varints (field number times 8, wire type
        // 0).
        switch (keyByte) {
          case 8:
            instance.From = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.To = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Reached only for keys not handled above; field number 0 means the stream is misaligned
        // or corrupt.
        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (field.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
      }
      return instance;
    }

    /// <summary>
    /// For From = 3 and To = 7 the output is the four bytes 8, 3, 16, 7, because each value below
    /// 128 fits in one varint byte.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CteamArenaChangeSortReq instance) {
      // The pooled scratch stream is taken and put back unused, because this message has no nested
      // fields.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.From);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.To);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CteamArenaChangeSortReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the body with its length, so the example above becomes 4, 8, 3, 16, 7.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CteamArenaChangeSortReq instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    // From = 1
    public uint From { get; set; }

    // To = 2
    public uint To { get; set; }
  }

}
