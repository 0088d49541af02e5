namespace Proto {
  #region Messages

  /// <summary>
  /// Protocol Buffers message with three uint fields, numbered 1 to 3. Keys 0x8, 0x10 and 0x18 are
  /// those fields with wire type 0 (varint).
  /// </summary>
  [global::System.Serializable]
  public class TuanGouInfo {
    public TuanGouInfo() {
    }

    public static TuanGouInfo Deserialize(global::System.IO.Stream stream) {
      var instance = new TuanGouInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static TuanGouInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new TuanGouInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TuanGouInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new TuanGouInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    public static TuanGouInfo Deserialize(byte[] buffer) {
      TuanGouInfo instance = new TuanGouInfo();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static TuanGouInfo Deserialize(byte[] buffer, TuanGouInfo instance) {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream ends, so nothing may follow the message. Absent fields keep the
    /// instance's values, a repeated field keeps the last one, and unknown fields are skipped.
    /// </summary>
    public static TuanGouInfo Deserialize(global::System.IO.Stream stream, TuanGouInfo instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Each key is matched as one byte, which holds only while field numbers stay below 16.
        switch (keyByte) {
          case 0x8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x10:
            instance.BuyCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x18:
            instance.TotalBuyCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static TuanGouInfo DeserializeLengthDelimited(global::System.IO.Stream stream, TuanGouInfo instance) {
      // The length prefix plus Position gives the absolute end. Reading must stop exactly there,
      // and going past it is treated as corrupt input.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of stream before the limit is an error here, not the end of the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 0x8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x10:
            instance.BuyCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x18:
            instance.TotalBuyCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static TuanGouInfo DeserializeLength(global::System.IO.Stream stream, int length, TuanGouInfo instance) {
      // The caller supplies the length that would otherwise be read as a prefix.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 0x8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x10:
            instance.BuyCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x18:
            instance.TotalBuyCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }


    /// <summary>
    /// All three fields are always written, so even all-zero values give 6 bytes. Id 1, BuyCount 2
    /// and TotalBuyCount 3 give 08 01 10 02 18 03. Values of 128 or more take extra varint bytes,
    /// for example 300 is AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TuanGouInfo instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuyCount);
      stream.WriteByte(0x18);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalBuyCount);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(TuanGouInfo instance) {
      using (var stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Serialized to a buffer first so that its length can be written as the varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TuanGouInfo instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length); 
      stream.Write(data, 0, data.Length);
    }
    
    public uint Id { get; set; }

    public uint BuyCount { get; set; }

    public uint TotalBuyCount { get; set; }
    
  }
  #endregion
  
}
