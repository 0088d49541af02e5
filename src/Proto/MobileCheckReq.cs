/*
 * Converts a message carrying one string, Code, to and from the protocol buffers wire format as
 * field 1, length-prefixed UTF-8. Three readers share a key-by-key loop that stores field 1 and
 * skips the rest. Deserialize stops at end of stream, DeserializeLength after a given byte count,
 * and DeserializeLengthDelimited after a count it first reads as a varint. The byte-array and
 * instance-less overloads only wrap or create what those readers need. On the writing side,
 * Serialize emits the body and SerializeLengthDelimited prefixes it with its size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class MobileCheckReq {
    public MobileCheckReq() { }

    /// <summary>
    /// Null after parsing input without field 1; Serialize rejects null, so Code must be set before
    /// writing.
    /// </summary>
    public string Code { get; set; }

    public static MobileCheckReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MobileCheckReq instance = new MobileCheckReq();
      MobileCheckReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MobileCheckReq DeserializeLengthDelimited(global::System.IO.Stream stream, MobileCheckReq instance)
    {
      // ReadUInt32 decodes the varint length prefix; for example, a prefix byte 07 means the
      // message occupies the next 7 bytes.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // Loops until Position reaches the limit, so the stream must support reading Position, and a
      // zero length parses nothing.
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          // 10 is the single-byte key for field 1 with wire type 2; ReadString reads the varint
          // byte count and then that many bytes as a string.
          case 10:
            instance.Code = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            // Every other key is decoded in full, checked and skipped, so fields this class does
            // not define are tolerated.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Position can only pass the limit when the last field's data crossed it; that is treated as
      // corrupt input.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MobileCheckReq Deserialize(global::System.IO.Stream stream)
    {
      MobileCheckReq instance = new MobileCheckReq();
      MobileCheckReq.Deserialize(stream, instance);
      return instance;
    }

    public static MobileCheckReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MobileCheckReq instance = new MobileCheckReq();
      MobileCheckReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MobileCheckReq Deserialize(byte[] buffer)
    {
      MobileCheckReq instance = new MobileCheckReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        MobileCheckReq.Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckReq Deserialize(byte[] buffer, MobileCheckReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckReq Deserialize(global::System.IO.Stream stream, MobileCheckReq instance)
    {
      while (true)
      {
        // Hitting end of stream before a key ends the message normally, so a buffer of length 0
        // gives a fresh instance with Code still null.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            instance.Code = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

    public static MobileCheckReq DeserializeLength(global::System.IO.Stream stream, int length, MobileCheckReq instance)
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
            instance.Code = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

    public static void Serialize(global::System.IO.Stream stream, MobileCheckReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Validated first so that nothing is written for an invalid instance.
      if (instance.Code == null)
        throw new global::System.ArgumentNullException("Code", "Required by proto specification.");
      stream.WriteByte(0xA);
      // Code "12" becomes 0A 02 31 32: key, byte count, then the UTF-8 bytes. Non-ASCII characters
      // take more than one byte each, so the count can exceed Code.Length.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Code));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MobileCheckReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        MobileCheckReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileCheckReq instance)
    {
      byte[] buffer = MobileCheckReq.SerializeToBytes(instance);
      // The length is written as a varint, so bodies under 128 bytes get a one-byte prefix.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}

#endregion Designer generated code
