/*
 * Encodes and decodes a shop refresh request in the protocol buffer wire format, holding two
 * unsigned values: Kind as field 1 and Cost as field 2. All reading overloads reduce to three key
 * loops that stop at end of stream, at a varint length prefix, or at a length the caller supplies,
 * and all three handle each field the same way. Serialize writes both fields in field order every
 * time, and the byte-array helpers build on it, with SerializeLengthDelimited matching
 * DeserializeLengthDelimited.
 */
namespace Proto {
  [global::System.Serializable]
  public class ShopRefreshReq {
    public ShopRefreshReq() {} // default constructor necessary for serialization
    
    public static ShopRefreshReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ShopRefreshReq();
      ShopRefreshReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static ShopRefreshReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ShopRefreshReq instance = new ShopRefreshReq();
      ShopRefreshReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ShopRefreshReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ShopRefreshReq instance = new ShopRefreshReq();
      ShopRefreshReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ShopRefreshReq Deserialize(byte[] buffer)
    {
      var instance = new ShopRefreshReq();
      // The array is read to its end, so it must contain exactly one unprefixed message.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ShopRefreshReq.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fields missing from the buffer keep whatever values the instance already held.
    /// </summary>
    public static ShopRefreshReq Deserialize(byte[] buffer, ShopRefreshReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ShopRefreshReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static ShopRefreshReq Deserialize(global::System.IO.Stream stream, ShopRefreshReq instance)
    {
      while (true)
      {
        // A -1 ends the message, so this form needs a stream that holds exactly one body.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Keys 8 and 16 are fields 1 and 2, both varints. A field that appears twice simply
          // overwrites the earlier value.
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Cost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown keys are skipped whole, so the next read starts on a field boundary. Field
            // number 0 is never valid and throws.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    
    public static ShopRefreshReq DeserializeLengthDelimited(global::System.IO.Stream stream, ShopRefreshReq instance)
    {
      // The limit is the prefix plus the Position after reading it. A prefix of 4 read at position
      // 0 gives 4 + 1 = 5.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Reaching end of stream before the limit means the body is truncated, so this throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Cost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A value that crossed the limit leaves Position past it, and the message is rejected.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ShopRefreshReq DeserializeLength(global::System.IO.Stream stream, int length, ShopRefreshReq instance)
    {
      // No prefix is read, because the caller already knows the body length.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Cost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, ShopRefreshReq instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields are written even when 0. Kind 1 and Cost 50 encode as hex 08 01 10 32.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Cost);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ShopRefreshReq instance)
    {
	  using(var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        // ToArray copies just the written bytes, four in the example above.
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShopRefreshReq instance)
    {
      // The example body is preceded by the length byte 04, giving hex 04 08 01 10 32.
      byte[] buffer = ShopRefreshReq.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region Implementation of IProto

    public uint Kind {get;set;}
    public uint Cost {get;set;}

    #endregion
  }
}
