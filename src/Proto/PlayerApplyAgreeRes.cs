/*
 * Handles a message with no known fields: every deserialize path reads and discards each field it
 * finds, and Serialize writes no bytes. The Deserialize overloads differ only in where reading
 * stops, at the end of the stream or at a byte limit from a length prefix or a caller-given
 * length, and all return the instance unchanged.
 */
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class PlayerApplyAgreeRes {
    public static PlayerApplyAgreeRes Deserialize(global::System.IO.Stream stream) {
      var instance = new PlayerApplyAgreeRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerApplyAgreeRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new PlayerApplyAgreeRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerApplyAgreeRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new PlayerApplyAgreeRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerApplyAgreeRes Deserialize(byte[] buffer) {
      var instance = new PlayerApplyAgreeRes();
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static PlayerApplyAgreeRes Deserialize(byte[] buffer, PlayerApplyAgreeRes instance) {
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Each key is skipped, so the instance comes back exactly as passed in, whatever the stream
    /// holds.
    /// </summary>
    public static PlayerApplyAgreeRes Deserialize(global::System.IO.Stream stream, PlayerApplyAgreeRes instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        SkipField(stream, keyByte);
      }
      return instance;
    }

    public static PlayerApplyAgreeRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreeRes instance) {
      // Example: a prefix of 0 gives a limit equal to the current position, so ReadUntil's loop
      // never runs and nothing more is read.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerApplyAgreeRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerApplyAgreeRes instance) {
      // The length is taken as given: no prefix is read, and the limit is Position plus length.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static PlayerApplyAgreeRes ReadUntil(global::System.IO.Stream stream, long limit, PlayerApplyAgreeRes instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        // The stream ended before the limit was reached, meaning the declared length was larger
        // than the bytes available.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        SkipField(stream, keyByte);
      }
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void SkipField(global::System.IO.Stream stream, int keyByte) {
      // ReadKey decodes the full key starting from the byte already read, since keys with large
      // field numbers span several bytes.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // Field number 0 never occurs in valid protobuf data, so it signals a misaligned or corrupt
      // stream.
      if (key.Field == 0) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, PlayerApplyAgreeRes instance) {
      var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
    }

    public static byte[] SerializeToBytes(PlayerApplyAgreeRes instance) {
      using (var memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreeRes instance) {
      // With an empty body this writes just the single varint byte 0.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

  #endregion

#pragma warning restore 1591, 1573
