/*
 * Converts a message with one string, Mobilenum, to and from the protocol buffers wire format,
 * where it is field 1. Each reader loops over key bytes, stores field 1 and skips other fields by
 * wire type. The readers differ only in where they stop: at end of stream, after a caller-given
 * length, or after a varint length prefix read first. Serialize writes the bare body, and
 * SerializeLengthDelimited builds that body in memory first so its size can go in front of it.
 * Reading into an existing instance keeps whatever it held when the input lacks the field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class MobileCheckGetCodeReq {
    public MobileCheckGetCodeReq() { }

    /// <summary>
    /// Stays null after parsing input without field 1, and Serialize throws on null, so such a
    /// message cannot be written back unchanged.
    /// </summary>
    public string Mobilenum { get; set; }

    public static MobileCheckGetCodeReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MobileCheckGetCodeReq instance = new MobileCheckGetCodeReq();
      MobileCheckGetCodeReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MobileCheckGetCodeReq DeserializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetCodeReq instance)
    {
      // The prefix counts only the bytes after itself, so it is made absolute below: a prefix of 5
      // read ending at position 1 gives limit 6. The stream must report Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream inside the declared length is an error here, whereas the unbounded
        // Deserialize treats it as the end of the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          // Key 10 is (1 << 3) | 2, field 1 with the length-prefixed wire type; if the field
          // repeats, the last value wins.
          case 10:
            instance.Mobilenum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            // Other key bytes may begin a multi-byte varint key, so ReadKey finishes decoding it.
            // Field 0 cannot occur in valid input and marks a misaligned stream, while unknown
            // fields are skipped.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field running past the limit leaves Position beyond it, and that is rejected rather than
      // returning a message that swallowed bytes of the next one.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MobileCheckGetCodeReq Deserialize(global::System.IO.Stream stream)
    {
      MobileCheckGetCodeReq instance = new MobileCheckGetCodeReq();
      MobileCheckGetCodeReq.Deserialize(stream, instance);
      return instance;
    }

    public static MobileCheckGetCodeReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MobileCheckGetCodeReq instance = new MobileCheckGetCodeReq();
      MobileCheckGetCodeReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MobileCheckGetCodeReq Deserialize(byte[] buffer)
    {
      MobileCheckGetCodeReq instance = new MobileCheckGetCodeReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        MobileCheckGetCodeReq.Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckGetCodeReq Deserialize(byte[] buffer, MobileCheckGetCodeReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckGetCodeReq Deserialize(global::System.IO.Stream stream, MobileCheckGetCodeReq instance)
    {
      while (true)
      {
        // ReadByte returning -1 at a key boundary is the normal end here, so an empty stream
        // yields the instance unchanged.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            instance.Mobilenum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

    public static MobileCheckGetCodeReq DeserializeLength(global::System.IO.Stream stream, int length, MobileCheckGetCodeReq instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Mobilenum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

    public static void Serialize(global::System.IO.Stream stream, MobileCheckGetCodeReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Checked before any byte is written, so a null Mobilenum leaves the stream untouched.
      if (instance.Mobilenum == null)
        throw new global::System.ArgumentNullException("Mobilenum", "Required by proto specification.");
      stream.WriteByte(0xA);
      // WriteBytes emits the UTF-8 byte count as a varint, then the bytes: Mobilenum "abc"
      // serializes to 0A 03 61 62 63.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Mobilenum));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MobileCheckGetCodeReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        MobileCheckGetCodeReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetCodeReq instance)
    {
      byte[] buffer = MobileCheckGetCodeReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}

#endregion Designer generated code
