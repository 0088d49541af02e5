/*
 * Reads and writes a protocol-buffer message with four scalar fields: two UTF-8 strings, a 64-bit
 * Id and a 32-bit Time. Deserialize overloads feed ReadField, either to the end of the stream or
 * through ReadUntil to a computed byte limit. Each value read overwrites its property, so a
 * repeated key keeps the last value. Serialize writes the fields in number order, 1 to 4, with
 * every field always present.
 */
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class PlayerFriendChatNotify {
    /// <summary>
    /// Field 1; required on write, and null after deserializing if absent.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Field 2; written even when 0, as a varint.
    /// </summary>
    public ulong Id { get; set; }

    public string Content { get; set; }

    /// <summary>
    /// Field 4; stored as a varint, so small values take fewer bytes.
    /// </summary>
    public uint Time { get; set; }

    public static PlayerFriendChatNotify Deserialize(global::System.IO.Stream stream) {
      var instance = new PlayerFriendChatNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerFriendChatNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new PlayerFriendChatNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerFriendChatNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new PlayerFriendChatNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerFriendChatNotify Deserialize(byte[] buffer) {
      var instance = new PlayerFriendChatNotify();
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static PlayerFriendChatNotify Deserialize(byte[] buffer, PlayerFriendChatNotify instance) {
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static PlayerFriendChatNotify Deserialize(global::System.IO.Stream stream, PlayerFriendChatNotify instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static PlayerFriendChatNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendChatNotify instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerFriendChatNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendChatNotify instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Reads fields while Position is below limit; for example, limit 20 with Position 14 reads
    /// until Position reaches 20, and reaching the end of the stream first is an error.
    /// </summary>
    private static PlayerFriendChatNotify ReadUntil(global::System.IO.Stream stream, long limit, PlayerFriendChatNotify instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(global::System.IO.Stream stream, int keyByte, PlayerFriendChatNotify instance) {
      // A key byte is the field number times 8 plus the wire type: 10 and 26 are fields 1 and 3 as
      // length-delimited strings, and 16 and 32 are fields 2 and 4 as varints.
      switch (keyByte) {
        case 10:
          instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          return;
        case 16:
          instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 26:
          instance.Content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          return;
        case 32:
          instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          return;
      }
      // Unknown or multi-byte keys fall through to be decoded and skipped, so extra fields in the
      // data are ignored.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, PlayerFriendChatNotify instance) {
      var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Name == null) {
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      }
      // Name is checked before any byte is written, so a null Name leaves the stream untouched.
      stream.WriteByte(10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      // By this point fields 1 and 2 are already written, so a null Content leaves a partial
      // message in the stream.
      if (instance.Content == null) {
        throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
      }
      stream.WriteByte(26);
      // Strings are encoded as UTF-8 and written length-prefixed under a wire-type-2 key.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
      stream.WriteByte(32);
      // Example: Time 300 is written as key 32 followed by the varint bytes 0xAC 0x02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
    }

    public static byte[] SerializeToBytes(PlayerFriendChatNotify instance) {
      using (var memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendChatNotify instance) {
      // Encodes to a byte array first so the length prefix can be written ahead of the body.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

  #endregion

#pragma warning restore 1591, 1573
