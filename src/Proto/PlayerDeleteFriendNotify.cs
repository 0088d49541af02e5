/*
 * Reads and writes a protocol buffer message made of two required nested messages: field 1 holds a
 * GameFriendData and field 2 holds a Para. Each public Deserialize overload creates or takes an
 * instance and passes it to one of two loops. One loop runs to the end of the stream, and the
 * other runs up to a byte limit. Both loops hand each key byte to ReadField. Serialize encodes
 * each nested message into a scratch MemoryStream borrowed from ProtocolParser.Stack, so that its
 * length can be written before its bytes.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class PlayerDeleteFriendNotify {
    public PlayerDeleteFriendNotify() {}

        /// <summary>
        /// Field 1. Serialize throws ArgumentNullException if this is null, before anything is
        /// written.
        /// </summary>
        public GameFriendData Data { get; set; }

        /// <summary>
        /// Field 2. It is also required by Serialize, which checks it only after field 1 has been
        /// written.
        /// </summary>
        public Para Content { get; set; }

    /// <summary>
    /// Treats the whole remaining stream as one message with no length prefix.
    /// </summary>
    public static PlayerDeleteFriendNotify Deserialize(Stream stream) {
      var instance = new PlayerDeleteFriendNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix in front of the message body.
    /// </summary>
    public static PlayerDeleteFriendNotify DeserializeLengthDelimited(Stream stream) {
      var instance = new PlayerDeleteFriendNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerDeleteFriendNotify DeserializeLength(Stream stream, int length) {
      var instance = new PlayerDeleteFriendNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerDeleteFriendNotify Deserialize(byte[] buffer) {
      var instance = new PlayerDeleteFriendNotify();
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so nested messages already set are merged rather than
    /// replaced.
    /// </summary>
    public static PlayerDeleteFriendNotify Deserialize(byte[] buffer, PlayerDeleteFriendNotify instance) {
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static PlayerDeleteFriendNotify Deserialize(Stream stream, PlayerDeleteFriendNotify instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static PlayerDeleteFriendNotify DeserializeLengthDelimited(Stream stream, PlayerDeleteFriendNotify instance) {
      // The prefix gives the body size, and the limit is that size added to the current position.
      // For example, a prefix of 12 read when Position becomes 3 gives a limit of 15.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerDeleteFriendNotify DeserializeLength(Stream stream, int length, PlayerDeleteFriendNotify instance) {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// Reads fields until Position reaches the limit, and throws EndOfStreamException if the stream
    /// ends first.
    /// </summary>
    private static PlayerDeleteFriendNotify ReadUntil(Stream stream, long limit, PlayerDeleteFriendNotify instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        ReadField(keyByte, stream, instance);
      }
      // A field whose value runs past the limit leaves Position beyond it, and that case is
      // rejected here.
      if (stream.Position != limit) {
        throw new ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(int keyByte, Stream stream, PlayerDeleteFriendNotify instance) {
      switch (keyByte) {
        // Key 10 is field 1 with wire type 2, the length-delimited type, computed as (1 << 3) | 2.
        case 10:
          // A repeated field 1 merges into the GameFriendData already present instead of creating
          // a new one.
          if (instance.Data == null) {
            instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
          } else {
            GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
          }
          return;
        // Key 18 is field 2 with wire type 2, computed as (2 << 3) | 2.
        case 18:
          if (instance.Content == null) {
            instance.Content = Para.DeserializeLengthDelimited(stream);
          } else {
            Para.DeserializeLengthDelimited(stream, instance.Content);
          }
          return;
      }
      // Any other key is parsed in full, possibly over several varint bytes, and its value is
      // skipped, so unknown fields are tolerated.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, PlayerDeleteFriendNotify instance) {
      // Scratch buffer shared through ProtocolParser.Stack, and handed back at the end of the
      // method.
      MemoryStream msField = ProtocolParser.Stack.Pop();

      if (instance.Data == null) {
        throw new global::System.ArgumentNullException("Data", "Required by proto specification.");
      }
      stream.WriteByte(10);
      // The buffer is cleared so that only this field's bytes are measured. GetBuffer can return a
      // longer array than Length, which is why the write is limited to dataLength.
      msField.SetLength(0);
      GameFriendData.Serialize(msField, instance.Data);
      uint dataLength = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, dataLength);
      stream.Write(msField.GetBuffer(), 0, (int)dataLength);

      if (instance.Content == null) {
        throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
      }
      stream.WriteByte(18);
      msField.SetLength(0);
      Para.Serialize(msField, instance.Content);
      uint contentLength = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, contentLength);
      stream.Write(msField.GetBuffer(), 0, (int)contentLength);

      // Returns the scratch buffer for later calls, including the nested Serialize calls.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerDeleteFriendNotify instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a separate array first, because the length prefix has to be known before the
    /// body is written.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerDeleteFriendNotify instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  #endregion
}
