/*
 * Encodes and decodes a protocol buffer message with a repeated nested Shop list and a Kind
 * varint. The list is field 1, length-delimited, and Kind is field 2, while each Shop carries Id
 * and Num as varint fields 1 and 2. Decoding uses either a read-to-end loop or ReadFields bounded
 * by an absolute limit. Each list element goes to Shop.DeserializeLengthDelimited, which reads its
 * own length prefix and stops at its own limit. Serialize writes each Shop into a scratch
 * MemoryStream popped from ProtocolParser.Stack, so the Shop's length can be written ahead of its
 * bytes, and then writes Kind.
 */
namespace Proto {
  [global::System.Serializable]
  public class WhiteValentineShopInfoRes {
    public WhiteValentineShopInfoRes() {
    }

    public static WhiteValentineShopInfoRes Deserialize(global::System.IO.Stream stream) {
      var instance = new WhiteValentineShopInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static WhiteValentineShopInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new WhiteValentineShopInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WhiteValentineShopInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new WhiteValentineShopInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WhiteValentineShopInfoRes Deserialize(byte[] buffer) {
      var instance = new WhiteValentineShopInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance. Shops decoded from the buffer are appended to whatever Mshop
    /// already holds, and Kind keeps its old value if field 2 is absent.
    /// </summary>
    public static WhiteValentineShopInfoRes Deserialize(byte[] buffer, WhiteValentineShopInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static WhiteValentineShopInfoRes Deserialize(global::System.IO.Stream stream, WhiteValentineShopInfoRes instance) {
      // The list must exist before the loop because case 10 calls Add on it. Input with no shops
      // still yields an empty list, not null.
      if (instance.Mshop == null)
        instance.Mshop = new global::System.Collections.Generic.List<WhiteValentineShopInfoRes.Shop>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key 10 is field 1 with wire type 2 (1 << 3 | 2). The nested decoder consumes the
          // length prefix and exactly that many bytes, which leaves the stream at the next outer
          // key.
          case 10:
            instance.Mshop.Add(WhiteValentineShopInfoRes.Shop.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is field 2 as a varint (2 << 3 | 0). If it repeats, the last value wins.
          case 16:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Keys that match no case are decoded in full and skipped. This includes field 1 or 2
        // arriving with an unexpected wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WhiteValentineShopInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopInfoRes instance) {
      // Same null guard as the stream reader, because ReadFields calls Add on Mshop without
      // checking it.
      if (instance.Mshop == null)
        instance.Mshop = new global::System.Collections.Generic.List<WhiteValentineShopInfoRes.Shop>();
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadFields(stream, limit, instance);
    }

    public static WhiteValentineShopInfoRes DeserializeLength(global::System.IO.Stream stream, int length, WhiteValentineShopInfoRes instance) {
      if (instance.Mshop == null)
        instance.Mshop = new global::System.Collections.Generic.List<WhiteValentineShopInfoRes.Shop>();
      long limit = stream.Position + length;
      return ReadFields(stream, limit, instance);
    }

    /// <summary>
    /// If a nested Shop's declared length carries reading past this message's limit, the check at
    /// the top of the loop throws. The extra bytes are never parsed as outer fields.
    /// </summary>
    private static WhiteValentineShopInfoRes ReadFields(global::System.IO.Stream stream, long limit, WhiteValentineShopInfoRes instance) {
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
          case 10:
            instance.Mshop.Add(WhiteValentineShopInfoRes.Shop.DeserializeLengthDelimited(stream));
            continue;
          case 16:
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

    public static void Serialize(global::System.IO.Stream stream, WhiteValentineShopInfoRes instance) {
      // msField is scratch space for the nested encodings. It is pushed back onto the stack only
      // after all shops and Kind have been written.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes no shop entries, which produces the same bytes as an empty list.
      if (instance.Mshop != null) {
        foreach (var item in instance.Mshop) {
          stream.WriteByte(10);
          // The scratch stream is cleared before each item so one shop's bytes never carry into
          // the next. GetBuffer can be longer than the data, so only length bytes are copied.
          // Example: Id = 5, Num = 2 gives body 08 05 10 02, written out as 0A 04 08 05 10 02.
          msField.SetLength(0);
          WhiteValentineShopInfoRes.Shop.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Kind comes after all the shops and is written even when it is 0.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WhiteValentineShopInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopInfoRes instance) {
      // The message is serialized to an array first so its byte count can be written as the varint
      // prefix before the body.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Order in the list matches order on the wire. Decoding appends to the list rather than
    /// replacing it.
    /// </summary>
    public global::System.Collections.Generic.List<WhiteValentineShopInfoRes.Shop> Mshop { get; set; }
    /// <summary>
    /// 购物种类
    /// </summary>
    public uint Kind { get; set; }
  
    /// <summary>
    /// Nested message for one list entry, with two varint fields. The outer class reaches it only
    /// as a length-delimited value, through DeserializeLengthDelimited and Serialize.
    /// </summary>
    [global::System.Serializable]
    public class Shop {
      public Shop() {
      }

      public static WhiteValentineShopInfoRes.Shop Deserialize(global::System.IO.Stream stream) {
        var instance = new WhiteValentineShopInfoRes.Shop();
        Deserialize(stream, instance);
        return instance;
      }

      public static WhiteValentineShopInfoRes.Shop DeserializeLengthDelimited(global::System.IO.Stream stream) {
        var instance = new WhiteValentineShopInfoRes.Shop();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static WhiteValentineShopInfoRes.Shop DeserializeLength(global::System.IO.Stream stream, int length) {
        var instance = new WhiteValentineShopInfoRes.Shop();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      public static WhiteValentineShopInfoRes.Shop Deserialize(byte[] buffer) {
        var instance = new WhiteValentineShopInfoRes.Shop();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static WhiteValentineShopInfoRes.Shop Deserialize(byte[] buffer, WhiteValentineShopInfoRes.Shop instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads to the end of the stream. Key 8 is field 1 (Id) and key 16 is field 2 (Num), both
      /// varints, and any other key is skipped.
      /// </summary>
      public static WhiteValentineShopInfoRes.Shop Deserialize(global::System.IO.Stream stream, WhiteValentineShopInfoRes.Shop instance) {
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
          }
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }

      public static WhiteValentineShopInfoRes.Shop DeserializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopInfoRes.Shop instance) {
        // Converts the prefix to an absolute end offset. Example: in 0A 04 08 05 10 02, the outer
        // reader has consumed 0A, so reading 04 leaves Position at 2 and limit = 2 + 4 = 6.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        return ReadFields(stream, limit, instance);
      }

      public static WhiteValentineShopInfoRes.Shop DeserializeLength(global::System.IO.Stream stream, int length, WhiteValentineShopInfoRes.Shop instance) {
        long limit = stream.Position + length;
        return ReadFields(stream, limit, instance);
      }

      /// <summary>
      /// Unlike the read-to-end Deserialize, running out of bytes before the limit throws
      /// EndOfStreamException. Any fields read before that point are already set on the instance.
      /// </summary>
      private static WhiteValentineShopInfoRes.Shop ReadFields(global::System.IO.Stream stream, long limit, WhiteValentineShopInfoRes.Shop instance) {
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
          }
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }

      public static void Serialize(global::System.IO.Stream stream, WhiteValentineShopInfoRes.Shop instance) {
        // Both fields are always written, so an encoded Shop takes at least 4 bytes: one key byte
        // and one varint byte each.
        var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }

      public static byte[] SerializeToBytes(WhiteValentineShopInfoRes.Shop instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      public static void SerializeLengthDelimited(global::System.IO.Stream stream, WhiteValentineShopInfoRes.Shop instance) {
        // The prefix holds the byte count of the serialized body, which the outer message's
        // length-delimited readers use to compute their limit.
        var data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }

      /// <summary>
      /// 商品ID
      /// </summary>
      public uint Id { get; set; }
      /// <summary>
      /// 购买数量
      /// </summary>
      public uint Num { get; set; }
    }
  
  }

}
