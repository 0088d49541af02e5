/*
 * Reads and writes a one-field protocol buffer message that holds Kind as field 1, encoded as a
 * varint. Every Deserialize and DeserializeLength overload either creates an instance or fills one
 * it is given, then runs one of two loops. The stream loop reads until the stream ends. ReadFields
 * stops at an absolute byte limit, taken from a varint length prefix or from a length the caller
 * passes. Serialize writes key byte 8 and then the varint, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
namespace Proto {
  [global::System.Serializable]
  public class WhiteValentineShopInfoReq {
    public WhiteValentineShopInfoReq() {
    }

    public static WhiteValentineShopInfoReq Deserialize(global::System.IO.Stream stream) {
      var instance = new WhiteValentineShopInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static WhiteValentineShopInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new WhiteValentineShopInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WhiteValentineShopInfoReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new WhiteValentineShopInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WhiteValentineShopInfoReq Deserialize(byte[] buffer) {
      var instance = new WhiteValentineShopInfoReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one, so a buffer that lacks field 1 leaves that
    /// instance's Kind unchanged.
    /// </summary>
    public static WhiteValentineShopInfoReq Deserialize(byte[] buffer, WhiteValentineShopInfoReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold this message and nothing after it.
    /// Key byte 8 is field 1 with wire type 0 (1 &lt;&lt; 3 | 0) and is read as a varint. If field
    /// 1 appears more than once, the last value wins.
    /// </summary>
    public static WhiteValentineShopInfoReq Deserialize(global::System.IO.Stream stream, WhiteValentineShopInfoReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (keyByte == 8) {
          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        // Any other key, including field 1 sent with a different wire type, may span several
        // bytes. ReadKey finishes decoding it and SkipKey discards its value. Field number 0 is
        // never valid in protobuf, so it is treated as corrupt input.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WhiteValentineShopInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopInfoReq instance) {
      // The varint prefix gives the body length, and adding the current position turns it into an
      // absolute end offset, so the stream must support Position. Example: bytes 02 08 03 read
      // from offset 0 leave Position at 1, so limit = 1 + 2 = 3 and Kind = 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadFields(stream, limit, instance);
    }

    public static WhiteValentineShopInfoReq DeserializeLength(global::System.IO.Stream stream, int length, WhiteValentineShopInfoReq instance) {
      long limit = stream.Position + length;
      return ReadFields(stream, limit, instance);
    }

    /// <summary>
    /// Stops only when Position lands exactly on limit. Overshooting means a value ran past the end
    /// of the message and raises ProtocolBufferException. Reaching the end of the stream before the
    /// limit means the input was truncated.
    /// </summary>
    private static WhiteValentineShopInfoReq ReadFields(global::System.IO.Stream stream, long limit, WhiteValentineShopInfoReq instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8) {
          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, WhiteValentineShopInfoReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Kind is always written, even when it is 0. For example, Kind = 300 encodes as 08 AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WhiteValentineShopInfoReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopInfoReq instance) {
      // The body is serialized into a temporary array first because its length must be written as
      // the prefix before the body itself.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 购物种类
    /// </summary>
    public uint Kind { get; set; }
  }

}
