/*
 * Reads and writes a protocol buffer message whose only field, field 1, is a required nested
 * GameFriendData. The public Deserialize overloads decode either to the end of the stream or up to
 * a limit taken from a length prefix or an explicit length. Both paths pass each key byte to
 * ReadField. Serialize encodes the nested message into a scratch MemoryStream borrowed from
 * ProtocolParser.Stack, writes its length, then copies its bytes, and pushes the buffer back
 * afterwards.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class PlayerFriendSearchRes {
    public PlayerFriendSearchRes() {}

        /// <summary>
        /// Field 1. Serialize throws ArgumentNullException if this is null, and writes nothing in
        /// that case.
        /// </summary>
        public GameFriendData Data { get; set; }

    public static PlayerFriendSearchRes Deserialize(Stream stream) {
      var instance = new PlayerFriendSearchRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerFriendSearchRes DeserializeLengthDelimited(Stream stream) {
      var instance = new PlayerFriendSearchRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerFriendSearchRes DeserializeLength(Stream stream, int length) {
      var instance = new PlayerFriendSearchRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerFriendSearchRes Deserialize(byte[] buffer) {
      var instance = new PlayerFriendSearchRes();
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Decodes into the instance passed in. An existing Data is merged into, not replaced.
    /// </summary>
    public static PlayerFriendSearchRes Deserialize(byte[] buffer, PlayerFriendSearchRes instance) {
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Stops only when ReadByte returns -1, so the stream must hold exactly one message.
    /// </summary>
    public static PlayerFriendSearchRes Deserialize(Stream stream, PlayerFriendSearchRes instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static PlayerFriendSearchRes DeserializeLengthDelimited(Stream stream, PlayerFriendSearchRes instance) {
      // Reads the varint body length and adds the current Position to make an absolute end offset.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerFriendSearchRes DeserializeLength(Stream stream, int length, PlayerFriendSearchRes instance) {
      // Here the caller supplies the length, so no prefix is read.
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// Throws if the stream ends before the limit, and throws if the last field's value ends past
    /// it.
    /// </summary>
    private static PlayerFriendSearchRes ReadUntil(Stream stream, long limit, PlayerFriendSearchRes instance) {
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

    private static void ReadField(int keyByte, Stream stream, PlayerFriendSearchRes instance) {
      // Key 10 means field 1 with wire type 2, a length-prefixed nested message.
      if (keyByte == 10) {
        // Allocates the nested message only on first sight. Later copies of field 1 merge into the
        // same object.
        if (instance.Data == null) {
          instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
        } else {
          GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
        }
        return;
      }
      // Keys other than 10 are parsed and skipped, and field number 0 is rejected as corrupt.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, PlayerFriendSearchRes instance) {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Data == null) {
        throw new global::System.ArgumentNullException("Data", "Required by proto specification.");
      }
      stream.WriteByte(10);
      // The scratch buffer is cleared, and the nested message is encoded into it so that its
      // length is known. Only dataLength bytes of GetBuffer are copied, because the underlying
      // array can be longer.
      msField.SetLength(0);
      GameFriendData.Serialize(msField, instance.Data);
      uint dataLength = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, dataLength);
      stream.Write(msField.GetBuffer(), 0, (int)dataLength);
      // Hands the scratch buffer back to the shared stack for reuse.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerFriendSearchRes instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first, then writes its length as a varint followed by the bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerFriendSearchRes instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  #endregion

}
