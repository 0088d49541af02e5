/*
 * Reads and writes a protocol-buffer message with a required GameFriendData at field 1 and an
 * optional Para at field 2, both nested as length-delimited submessages. Every Deserialize
 * overload ends in ReadField, run either until the stream ends or, through ReadUntil, up to a
 * computed byte limit. Serialize encodes each submessage into a pooled scratch MemoryStream from
 * ProtocolParser.Stack to learn its size first, then returns the scratch to the pool.
 */
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class PlayerApplyAgreeNotify {
    /// <summary>
    /// Serialize throws ArgumentNullException when this is null; deserializing leaves it null if
    /// field 1 never appears.
    /// </summary>
    public GameFriendData Data { get; set; }

    /// <summary>
    /// Left out of the output entirely when null.
    /// </summary>
    public Para Content { get; set; }

    public static PlayerApplyAgreeNotify Deserialize(global::System.IO.Stream stream) {
      var instance = new PlayerApplyAgreeNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerApplyAgreeNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new PlayerApplyAgreeNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerApplyAgreeNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new PlayerApplyAgreeNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerApplyAgreeNotify Deserialize(byte[] buffer) {
      var instance = new PlayerApplyAgreeNotify();
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static PlayerApplyAgreeNotify Deserialize(byte[] buffer, PlayerApplyAgreeNotify instance) {
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so the stream must end right after this message.
    /// </summary>
    public static PlayerApplyAgreeNotify Deserialize(global::System.IO.Stream stream, PlayerApplyAgreeNotify instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static PlayerApplyAgreeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreeNotify instance) {
      // The varint byte count plus the current position gives an absolute end offset, so the
      // stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerApplyAgreeNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerApplyAgreeNotify instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static PlayerApplyAgreeNotify ReadUntil(global::System.IO.Stream stream, long limit, PlayerApplyAgreeNotify instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      // A field whose value runs past the limit leaves Position beyond it, and that is rejected
      // here.
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(global::System.IO.Stream stream, int keyByte, PlayerApplyAgreeNotify instance) {
      // Single-byte keys: 10 is field 1 and 18 is field 2, both wire type 2 (length-delimited).
      switch (keyByte) {
        case 10:
          // A repeated field 1 is merged into the existing object rather than replacing it.
          if (instance.Data == null) {
            instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
          } else {
            GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
          }
          return;
        case 18:
          if (instance.Content == null) {
            instance.Content = Para.DeserializeLengthDelimited(stream);
          } else {
            Para.DeserializeLengthDelimited(stream, instance.Content);
          }
          return;
      }
      // Any other byte begins a key that ReadKey decodes in full, so SkipKey can step over the
      // unknown value by its wire type.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, PlayerApplyAgreeNotify instance) {
      var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Data == null) {
        throw new global::System.ArgumentNullException("Data", "Required by proto specification.");
      }
      stream.WriteByte(10);
      // Clears bytes left in the pooled scratch by an earlier use.
      scratch.SetLength(0);
      GameFriendData.Serialize(scratch, instance.Data);
      uint dataLength = (uint)scratch.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, dataLength);
      // GetBuffer may be longer than the data, so only dataLength bytes are copied after the
      // varint prefix.
      stream.Write(scratch.GetBuffer(), 0, (int)dataLength);
      if (instance.Content != null) {
        stream.WriteByte(18);
        scratch.SetLength(0);
        Para.Serialize(scratch, instance.Content);
        uint contentLength = (uint)scratch.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, contentLength);
        stream.Write(scratch.GetBuffer(), 0, (int)contentLength);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
    }

    public static byte[] SerializeToBytes(PlayerApplyAgreeNotify instance) {
      using (var memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreeNotify instance) {
      // The body is built in memory first so its size is known; a 5-byte body is written as prefix
      // byte 5 and then those 5 bytes.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

  #endregion

#pragma warning restore 1591, 1573
