/*
 * Reads and writes a protocol buffer message with one required string field, Name, stored as field
 * 1. Decoding runs either to the end of the stream or up to a length limit, and passes each key
 * byte to ReadField. ReadField stores a key of 10 in Name and skips all other fields. Serialize
 * rejects a null Name and writes the key, then the UTF-8 bytes of the name.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class PlayerFriendSearchReq {
    public PlayerFriendSearchReq() {}

        /// <summary>
        /// Field 1. It must be non-null for Serialize to succeed.
        /// </summary>
        public string Name {
            get;
            set;
        }

    public static PlayerFriendSearchReq Deserialize(Stream stream) {
      var instance = new PlayerFriendSearchReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerFriendSearchReq DeserializeLengthDelimited(Stream stream) {
      var instance = new PlayerFriendSearchReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerFriendSearchReq DeserializeLength(Stream stream, int length) {
      var instance = new PlayerFriendSearchReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerFriendSearchReq Deserialize(byte[] buffer) {
      var instance = new PlayerFriendSearchReq();
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static PlayerFriendSearchReq Deserialize(byte[] buffer, PlayerFriendSearchReq instance) {
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads the whole remaining stream as one message without a length prefix.
    /// </summary>
    public static PlayerFriendSearchReq Deserialize(Stream stream, PlayerFriendSearchReq instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static PlayerFriendSearchReq DeserializeLengthDelimited(Stream stream, PlayerFriendSearchReq instance) {
      // Example: a prefix of 4 read at Position 1 gives a limit of 5, and the body must end
      // exactly there.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerFriendSearchReq DeserializeLength(Stream stream, int length, PlayerFriendSearchReq instance) {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// Throws EndOfStreamException if the stream runs out before the limit, and
    /// ProtocolBufferException if a field ends past it.
    /// </summary>
    private static PlayerFriendSearchReq ReadUntil(Stream stream, long limit, PlayerFriendSearchReq instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        ReadField(keyByte, stream, instance);
      }
      if (stream.Position != limit) {
        throw new ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(int keyByte, Stream stream, PlayerFriendSearchReq instance) {
      // Key 10 is field 1 with the length-delimited wire type. If the key appears twice, the later
      // string overwrites the earlier one.
      if (keyByte == 10) {
        instance.Name = ProtocolParser.ReadString(stream);
        return;
      }
      // Parses any other key in full and skips its value, and rejects field number 0.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// The name is checked before any byte reaches the stream.
    /// </summary>
    public static void Serialize(Stream stream, PlayerFriendSearchReq instance) {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Name == null) {
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      }
      stream.WriteByte(10);
      // The name is written as a length-prefixed value. For example, a two-character ASCII name
      // gives 10, 2, then the two character bytes.
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerFriendSearchReq instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the body as an array first so that its length can be written as the prefix.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerFriendSearchReq instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  #endregion

}
