/*
 * Reads and writes a protocol buffer message that has no fields. Every field found while decoding
 * is parsed and skipped, so any input that is well formed gives the same empty instance. Serialize
 * writes no bytes, so the encoded body is always empty.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class PlayerFriendRecommendReq {
    public PlayerFriendRecommendReq() {}

    public static PlayerFriendRecommendReq Deserialize(Stream stream) {
      var instance = new PlayerFriendRecommendReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerFriendRecommendReq DeserializeLengthDelimited(Stream stream) {
      var instance = new PlayerFriendRecommendReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerFriendRecommendReq DeserializeLength(Stream stream, int length) {
      var instance = new PlayerFriendRecommendReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerFriendRecommendReq Deserialize(byte[] buffer) {
      var instance = new PlayerFriendRecommendReq();
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static PlayerFriendRecommendReq Deserialize(byte[] buffer, PlayerFriendRecommendReq instance) {
      using (var ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads until the end of the stream. Each key only moves the stream past its value, and the
    /// instance stays unchanged.
    /// </summary>
    public static PlayerFriendRecommendReq Deserialize(Stream stream, PlayerFriendRecommendReq instance) {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1) {
        SkipField(keyByte, stream);
      }
      return instance;
    }

    public static PlayerFriendRecommendReq DeserializeLengthDelimited(Stream stream, PlayerFriendRecommendReq instance) {
      // The body length comes from a varint prefix, and the limit is that length added to the
      // current Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static PlayerFriendRecommendReq DeserializeLength(Stream stream, int length, PlayerFriendRecommendReq instance) {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    /// <summary>
    /// Reaching end of stream before the limit throws. A skipped value that ends beyond the limit
    /// throws "Read past max limit".
    /// </summary>
    private static PlayerFriendRecommendReq ReadUntil(Stream stream, long limit, PlayerFriendRecommendReq instance) {
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        SkipField(keyByte, stream);
      }
      if (stream.Position != limit) {
        throw new ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    /// <summary>
    /// Field number 0 is invalid in protocol buffers, so it is treated as corrupt input. Other keys
    /// have their value skipped according to their wire type.
    /// </summary>
    private static void SkipField(int keyByte, Stream stream) {
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// The scratch buffer is borrowed and then returned straight away, and no bytes are written to
    /// the stream.
    /// </summary>
    public static void Serialize(Stream stream, PlayerFriendRecommendReq instance) {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerFriendRecommendReq instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Because the body is empty, the output is only a length prefix of 0, which is the single byte
    /// 0.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerFriendRecommendReq instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  #endregion
}
