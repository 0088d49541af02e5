/*
 * Reads and writes a protocol-buffer message pairing a varint Id at field 1 with a nested
 * PublicTalkNotify at field 2. Deserialize overloads pass each key to ReadField, either until the
 * stream ends or through ReadUntil up to a byte limit. Serialize writes Id unconditionally, then
 * encodes the nested message into a pooled scratch MemoryStream from ProtocolParser.Stack so its
 * length can be written before its bytes.
 */
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class PlayerFriendChatReq {
    /// <summary>
    ///好友id
    /// </summary>
    public ulong Id { get; set; }

    /// <summary>
    ///好友聊天回调，和世界频道回调一样
    /// </summary>
    public PublicTalkNotify Publictalk { get; set; }

    public static PlayerFriendChatReq Deserialize(global::System.IO.Stream stream) {
      var instance = new PlayerFriendChatReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerFriendChatReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new PlayerFriendChatReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerFriendChatReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new PlayerFriendChatReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerFriendChatReq Deserialize(byte[] buffer) {
      var instance = new PlayerFriendChatReq();
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    public static PlayerFriendChatReq Deserialize(byte[] buffer, PlayerFriendChatReq instance) {
      using (var memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Only the end of the stream stops this loop, so the stream must contain nothing after the
    /// message.
    /// </summary>
    public static PlayerFriendChatReq Deserialize(global::System.IO.Stream stream, PlayerFriendChatReq instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static PlayerFriendChatReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendChatReq instance) {
      // Reads the varint length prefix and converts it to an absolute end position for ReadUntil.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerFriendChatReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerFriendChatReq instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static PlayerFriendChatReq ReadUntil(global::System.IO.Stream stream, long limit, PlayerFriendChatReq instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      // Catches a nested field whose length ran past the end of this message.
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(global::System.IO.Stream stream, int keyByte, PlayerFriendChatReq instance) {
      switch (keyByte) {
        // Key 8 is field 1 with wire type 0 (varint); key 18 is field 2 with wire type 2.
        case 8:
          instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 18:
          // A second occurrence of field 2 is merged into the existing PublicTalkNotify instead of
          // replacing it.
          if (instance.Publictalk == null) {
            instance.Publictalk = PublicTalkNotify.DeserializeLengthDelimited(stream);
          } else {
            PublicTalkNotify.DeserializeLengthDelimited(stream, instance.Publictalk);
          }
          return;
      }
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // Field 0 is invalid in protobuf, so it means the stream is misaligned.
      if (key.Field == 0) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, PlayerFriendChatReq instance) {
      var scratch = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      // Id is always written, even when 0; for example, Id 300 becomes key 8 and then the varint
      // bytes 0xAC 0x02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      // Because Id is already written, a null Publictalk throws with a partial message left in the
      // stream.
      if (instance.Publictalk == null) {
        throw new global::System.ArgumentNullException("Publictalk", "Required by proto specification.");
      }
      stream.WriteByte(18);
      // Resets the reused scratch so only this submessage's bytes are measured.
      scratch.SetLength(0);
      PublicTalkNotify.Serialize(scratch, instance.Publictalk);
      uint talkLength = (uint)scratch.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, talkLength);
      // GetBuffer can exceed the written data, so exactly talkLength bytes are copied.
      stream.Write(scratch.GetBuffer(), 0, (int)talkLength);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(scratch);
    }

    public static byte[] SerializeToBytes(PlayerFriendChatReq instance) {
      using (var memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerFriendChatReq instance) {
      // The body is serialized to an array first so its byte count can precede it as a varint.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

  #endregion

#pragma warning restore 1591, 1573
