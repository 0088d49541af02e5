/*
 * Parses a protocol buffers message without storing any field and serializes it as empty. Reading
 * is split into ReadUntil, which runs to a byte limit, and ReadField, which reads one key, throws
 * on field number 0 and skips that value. The unbounded Deserialize calls ReadField until end of
 * stream. The one-argument and byte-array overloads create an instance or wrap the buffer, then
 * pass on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages
  /// <summary>
  /// 推送更新玩家所在线的状态 (CMD.SHOW_LINE_STATE), also GetPlayerOnlineDataRes.Linesate (field 3).
  /// No field of it is known; everything read is skipped.
  /// </summary>
  [System.Serializable]
  public class ShowLineStateRes {

    public static ShowLineStateRes Deserialize(Stream stream) {
      ShowLineStateRes instance = new ShowLineStateRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ShowLineStateRes DeserializeLengthDelimited(Stream stream) {
      ShowLineStateRes instance = new ShowLineStateRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ShowLineStateRes DeserializeLength(Stream stream, int length) {
      ShowLineStateRes instance = new ShowLineStateRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ShowLineStateRes Deserialize(byte[] buffer) {
      ShowLineStateRes instance = new ShowLineStateRes();
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    public static ShowLineStateRes Deserialize(byte[] buffer, ShowLineStateRes instance) {
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    public static ShowLineStateRes Deserialize(Stream stream, ShowLineStateRes instance) {
      while (true) {
        // End of stream is the normal end here, since there is no length to reach.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static ShowLineStateRes DeserializeLengthDelimited(Stream stream, ShowLineStateRes instance) {
      // The varint prefix is the length. Adding Position after reading it makes the limit point
      // just past the message's bytes; for example, a prefix of 4 that ends at Position 10 gives a
      // limit of 14.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static ShowLineStateRes DeserializeLength(Stream stream, int length, ShowLineStateRes instance) {
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(Stream stream, long limit, ShowLineStateRes instance) {
      while (true) {
        // Landing exactly on the limit ends the message; being past it means the last skipped
        // value overran the message.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // The limit promises more bytes, so end of stream is an error here.
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
    }

    private static void ReadField(Stream stream, int keyByte, ShowLineStateRes instance) {
      // keyByte is already consumed; ReadKey reads any further varint bytes of the key, and
      // SkipKey consumes the value by its wire type.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes no bytes.
    /// </summary>
    public static void Serialize(Stream stream, ShowLineStateRes instance) {
    }

    public static byte[] SerializeToBytes(ShowLineStateRes instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ShowLineStateRes instance) {
      byte[] data = SerializeToBytes(instance);
      // Only the varint 0 is written, because data is empty.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  }

  #endregion

}

#endregion
