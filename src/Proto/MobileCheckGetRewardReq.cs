/*
 * Converts a message that has no fields to and from the protocol buffers wire format. The readers
 * still walk the input key by key, decoding and skipping every field by its wire type so that the
 * stream ends up past the message. They check the same bounds as for messages with fields: end of
 * stream, a caller-given length, or a leading varint length. Serialize writes nothing, so
 * SerializeLengthDelimited emits only a zero length. The instance is returned exactly as created
 * or passed in.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class MobileCheckGetRewardReq {
    public MobileCheckGetRewardReq() { }

    public static MobileCheckGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      MobileCheckGetRewardReq instance = new MobileCheckGetRewardReq();
      MobileCheckGetRewardReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads the varint length, then consumes that many bytes without storing anything; a length
    /// prefix of 0 reads no further and returns instance.
    /// </summary>
    public static MobileCheckGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetRewardReq instance)
    {
      // The prefix is relative to the end of itself, so the current position is added: a prefix of
      // 4 read ending at position 10 sets limit 14.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          // With no known fields every key lands here: ReadKey completes the possibly multi-byte
          // key, and SkipKey passes over its value by wire type.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field 0 never appears in valid input, so it indicates corrupt data or a lost
            // position rather than an unknown field.
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A skipped value that ran past the limit is reported as an error instead of leaving the
      // caller part-way through the next message.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MobileCheckGetRewardReq Deserialize(global::System.IO.Stream stream)
    {
      MobileCheckGetRewardReq instance = new MobileCheckGetRewardReq();
      MobileCheckGetRewardReq.Deserialize(stream, instance);
      return instance;
    }

    public static MobileCheckGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      MobileCheckGetRewardReq instance = new MobileCheckGetRewardReq();
      MobileCheckGetRewardReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MobileCheckGetRewardReq Deserialize(byte[] buffer)
    {
      MobileCheckGetRewardReq instance = new MobileCheckGetRewardReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        MobileCheckGetRewardReq.Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckGetRewardReq Deserialize(byte[] buffer, MobileCheckGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MobileCheckGetRewardReq Deserialize(global::System.IO.Stream stream, MobileCheckGetRewardReq instance)
    {
      // Ends only when ReadByte returns -1 between fields; an empty stream or buffer is a valid
      // encoding of this message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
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

    public static MobileCheckGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length, MobileCheckGetRewardReq instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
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

    /// <summary>
    /// Writes no bytes: the body of a field-less message is empty.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, MobileCheckGetRewardReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MobileCheckGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        MobileCheckGetRewardReq.Serialize(ms, instance);
        // Returns an empty array, since Serialize writes nothing.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MobileCheckGetRewardReq instance)
    {
      byte[] buffer = MobileCheckGetRewardReq.SerializeToBytes(instance);
      // The varint for length 0 is the single byte 00, which is all this method writes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}

#endregion Designer generated code
