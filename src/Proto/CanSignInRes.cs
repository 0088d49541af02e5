/*
 * Decodes a protocol buffer message that has no known fields, reading and discarding every field,
 * and encodes it as zero bytes. Deserialize stops at the end of the stream. The length-delimited
 * and length-given readers compute an end position and let ReadUntil stop exactly there. All paths
 * pass each key byte to ReadField, which skips the value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages
  /// <summary>
  /// 签到通知 (CMD.CAN_SIGN_IN), also GetPlayerOnlineDataRes.Csi (field 21).
  /// No field of it is known; everything read is skipped.
  /// </summary>
  [System.Serializable]
  public class CanSignInRes {

    public static CanSignInRes Deserialize(Stream stream) {
      CanSignInRes instance = new CanSignInRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static CanSignInRes DeserializeLengthDelimited(Stream stream) {
      CanSignInRes instance = new CanSignInRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CanSignInRes DeserializeLength(Stream stream, int length) {
      CanSignInRes instance = new CanSignInRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CanSignInRes Deserialize(byte[] buffer) {
      CanSignInRes instance = new CanSignInRes();
      // The whole array is treated as one message, ended by the end of the stream.
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    public static CanSignInRes Deserialize(byte[] buffer, CanSignInRes instance) {
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    public static CanSignInRes Deserialize(Stream stream, CanSignInRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // ReadField reads the rest of the key and skips its value; a key byte of 0x00 means field
        // 0 and throws.
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static CanSignInRes DeserializeLengthDelimited(Stream stream, CanSignInRes instance) {
      long limit = ProtocolParser.ReadUInt32(stream);
      // Example: prefix byte 0x05 read at position 0 moves the stream to 1 and makes the limit 6.
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static CanSignInRes DeserializeLength(Stream stream, int length, CanSignInRes instance) {
      // Needs a seekable stream, since Position is read here and again in ReadUntil.
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(Stream stream, long limit, CanSignInRes instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          // Overshooting means a skipped field crossed the stated length.
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          // The stream ended before the stated length was reached.
          throw new EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
    }

    private static void ReadField(Stream stream, int keyByte, CanSignInRes instance) {
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      // SkipKey consumes a varint, a fixed 4 or 8 bytes, or a length-prefixed run, depending on
      // the wire type.
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, CanSignInRes instance) {
    }

    public static byte[] SerializeToBytes(CanSignInRes instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        // Serialize writes nothing, so the result is an empty array.
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CanSignInRes instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  }

  #endregion

}

#endregion
