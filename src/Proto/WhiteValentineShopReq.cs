/*
 * Reads and writes a three-field protocol buffer message holding Id, Num and Kind as varint fields
 * 1, 2 and 3. Each Deserialize overload creates an instance or takes one, then runs either the
 * read-to-end loop or ReadFields. ReadFields stops at an absolute byte limit taken from a varint
 * prefix or a caller-given length. Serialize always emits all three fields in field order, so for
 * the same values the encoded layout is always the same.
 */
namespace Proto {
  [global::System.Serializable]
  public class WhiteValentineShopReq {
    public WhiteValentineShopReq() {
    }

    public static WhiteValentineShopReq Deserialize(global::System.IO.Stream stream) {
      var instance = new WhiteValentineShopReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static WhiteValentineShopReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new WhiteValentineShopReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WhiteValentineShopReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new WhiteValentineShopReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WhiteValentineShopReq Deserialize(byte[] buffer) {
      var instance = new WhiteValentineShopReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance. Any of Id, Num or Kind missing from the buffer keeps its
    /// previous value.
    /// </summary>
    public static WhiteValentineShopReq Deserialize(byte[] buffer, WhiteValentineShopReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (field &lt;&lt; 3 | 0). Fields may
    /// arrive in any order, and a repeated field overwrites the earlier value.
    /// </summary>
    public static WhiteValentineShopReq Deserialize(global::System.IO.Stream stream, WhiteValentineShopReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Keys that match no case are decoded and skipped, including a known field sent with a
        // non-varint wire type. Field 0 is rejected as invalid.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WhiteValentineShopReq DeserializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopReq instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadFields(stream, limit, instance);
    }

    /// <summary>
    /// Reads no prefix and takes the body length from the caller. Example: at Position 10 with
    /// length 6, reading runs up to offset 16.
    /// </summary>
    public static WhiteValentineShopReq DeserializeLength(global::System.IO.Stream stream, int length, WhiteValentineShopReq instance) {
      long limit = stream.Position + length;
      return ReadFields(stream, limit, instance);
    }

    /// <summary>
    /// Stops only when Position equals limit exactly. Reading past the limit throws
    /// ProtocolBufferException, and reaching the end of the stream first throws
    /// EndOfStreamException.
    /// </summary>
    private static WhiteValentineShopReq ReadFields(global::System.IO.Stream stream, long limit, WhiteValentineShopReq instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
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

    public static void Serialize(global::System.IO.Stream stream, WhiteValentineShopReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Example: Id = 7, Num = 1, Kind = 2 encodes as 08 07 10 01 18 02. Every field is written
      // even when it is 0, so an encoding is never shorter than 6 bytes.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WhiteValentineShopReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopReq instance) {
      // The body is built in a temporary array so its length is known before the varint prefix is
      // written.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// 商品ID
    /// </summary>
    public uint Id { get; set; }
    /// <summary>
    /// 购物数量
    /// </summary>
    public uint Num { get; set; }
    /// <summary>
    /// 购物种类
    /// </summary>
    public uint Kind { get; set; }
  }

}
