/*
 * Converts a message with one unsigned integer, Expiretime, to and from the protocol buffers wire
 * format, where it is field 2 encoded as a varint. The readers share one loop that stores field 2
 * and skips any other field. They differ in how the end is found: end of stream, a caller-given
 * length, or a varint length prefix. Serialize writes the bare body, and SerializeLengthDelimited
 * puts the body's size before it. A fresh instance parsed from input without field 2 keeps
 * Expiretime at 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class MobileCheckGetCodeRes {
    public MobileCheckGetCodeRes() { }

    /// <summary>
    /// Serialize always writes this field, even when it is 0, so a round trip never drops it.
    /// </summary>
    public uint Expiretime { get; set; }

    public static MobileCheckGetCodeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MobileCheckGetCodeRes instance = new MobileCheckGetCodeRes();
      MobileCheckGetCodeRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Parses exactly the number of bytes named by the leading varint into instance, leaving the
    /// stream just past the message for whatever follows.
    /// </summary>
    public static MobileCheckGetCodeRes DeserializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetCodeRes instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          // Key 16 is (2 << 3) | 0, field 2 with the varint wire type; a repeated occurrence
          // overwrites the earlier value.
          case 16:
            instance.Expiretime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not allowed by the format, so reaching it means the parse has lost
            // its place in the stream.
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // Skipping by wire type lets input carrying fields this class does not define still
            // parse.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Rejects a last field whose bytes ran past the declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MobileCheckGetCodeRes Deserialize(global::System.IO.Stream stream)
    {
      MobileCheckGetCodeRes instance = new MobileCheckGetCodeRes();
      MobileCheckGetCodeRes.Deserialize(stream, instance);
      return instance;
    }

    public static MobileCheckGetCodeRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MobileCheckGetCodeRes instance = new MobileCheckGetCodeRes();
      MobileCheckGetCodeRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MobileCheckGetCodeRes Deserialize(byte[] buffer)
    {
      MobileCheckGetCodeRes instance = new MobileCheckGetCodeRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        MobileCheckGetCodeRes.Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckGetCodeRes Deserialize(byte[] buffer, MobileCheckGetCodeRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Everything up to end of stream is taken as this message, so it fits a stream or buffer
    /// holding one message and nothing else.
    /// </summary>
    public static MobileCheckGetCodeRes Deserialize(global::System.IO.Stream stream, MobileCheckGetCodeRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 16:
            instance.Expiretime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static MobileCheckGetCodeRes DeserializeLength(global::System.IO.Stream stream, int length, MobileCheckGetCodeRes instance)
    {
      // The caller-supplied length replaces the prefix; a length of 0 reads nothing and returns
      // instance as it was.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 16:
            instance.Expiretime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(global::System.IO.Stream stream, MobileCheckGetCodeRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x10);
      // Varint encoding uses 7 bits per byte: Expiretime 300 is written as AC 02, so the body is
      // 10 AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Expiretime);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MobileCheckGetCodeRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        MobileCheckGetCodeRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetCodeRes instance)
    {
      // The body goes to a byte array first because its size must be written before it: the 3-byte
      // body above becomes 03 10 AC 02.
      byte[] buffer = MobileCheckGetCodeRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}

#endregion Designer generated code
