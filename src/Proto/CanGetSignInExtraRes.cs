/*
 * Decodes a protocol buffer message with no known fields into an empty instance, skipping every
 * field it reads, and encodes it as no bytes. Deserialize reads fields until the stream ends.
 * DeserializeLengthDelimited first reads a varint byte count, while DeserializeLength is given
 * one; both then go through ReadUntil, which must stop exactly at that count. ReadField is where
 * each field is taken apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages
  /// <summary>
  /// 可以领取签到额外奖励 (CMD.CAN_GET_SIGN_IN_EXTRA), also GetPlayerOnlineDataRes.CanGetSignInExtra (field 1000).
  /// No field of it is known; everything read is skipped.
  /// </summary>
  [System.Serializable]
  public class CanGetSignInExtraRes {

    public static CanGetSignInExtraRes Deserialize(Stream stream) {
      CanGetSignInExtraRes instance = new CanGetSignInExtraRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static CanGetSignInExtraRes DeserializeLengthDelimited(Stream stream) {
      CanGetSignInExtraRes instance = new CanGetSignInExtraRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CanGetSignInExtraRes DeserializeLength(Stream stream, int length) {
      CanGetSignInExtraRes instance = new CanGetSignInExtraRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CanGetSignInExtraRes Deserialize(byte[] buffer) {
      CanGetSignInExtraRes instance = new CanGetSignInExtraRes();
      // The byte array overloads wrap it in a MemoryStream, so the whole array is read as one
      // message.
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    public static CanGetSignInExtraRes Deserialize(byte[] buffer, CanGetSignInExtraRes instance) {
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize((Stream)stream, instance);
      }
      return instance;
    }

    public static CanGetSignInExtraRes Deserialize(Stream stream, CanGetSignInExtraRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        // Running out of bytes right before a key byte is a normal stop.
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static CanGetSignInExtraRes DeserializeLengthDelimited(Stream stream, CanGetSignInExtraRes instance) {
      long limit = ProtocolParser.ReadUInt32(stream);
      // Example: a length byte 3 read at position 10 leaves the stream at 11, so the limit is 14.
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    public static CanGetSignInExtraRes DeserializeLength(Stream stream, int length, CanGetSignInExtraRes instance) {
      // Stream.Position throws NotSupportedException on streams that cannot seek, so the
      // length-bounded readers need one such as MemoryStream.
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }

    private static void ReadUntil(Stream stream, long limit, CanGetSignInExtraRes instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          // Landing past the limit means a skipped field was longer than the stated length
          // allowed.
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          // Running out before the limit means the message was cut short.
          throw new EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
    }

    private static void ReadField(Stream stream, int keyByte, CanGetSignInExtraRes instance) {
      // The key is a varint whose field number is key >> 3 and wire type key & 7; for example,
      // byte 0x08 is field 1 with a varint value.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      // Every field is unknown here, so its value is read past according to its wire type and
      // dropped.
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, CanGetSignInExtraRes instance) {
    }

    public static byte[] SerializeToBytes(CanGetSignInExtraRes instance) {
      using (MemoryStream stream = new MemoryStream()) {
        // Serialize writes nothing, so this returns an empty array and SerializeLengthDelimited
        // writes only a zero length.
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CanGetSignInExtraRes instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  }

  #endregion

}

#endregion
