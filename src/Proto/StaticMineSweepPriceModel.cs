namespace Proto {
  #region Messages

  /// <summary>
  /// Protocol Buffers message with seven fields, numbered 1 to 7 in the order of the properties.
  /// Each key byte is field number &lt;&lt; 3 | wire type: 0x8 is field 1 as a varint, and 0x1a is
  /// field 3 (3 &lt;&lt; 3 | 2) as a length-prefixed string.
  /// </summary>
  [global::System.Serializable]
  public class StaticMineSweepPriceModel {
    public StaticMineSweepPriceModel() {
    }

    public static StaticMineSweepPriceModel Deserialize(global::System.IO.Stream stream) {
      var instance = new StaticMineSweepPriceModel();
      Deserialize(stream, instance);
      return instance;
    }

    public static StaticMineSweepPriceModel DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new StaticMineSweepPriceModel();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static StaticMineSweepPriceModel DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new StaticMineSweepPriceModel();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    /// <summary>
    /// The whole buffer is read as one message without a length prefix.
    /// </summary>
    public static StaticMineSweepPriceModel Deserialize(byte[] buffer) {
      StaticMineSweepPriceModel instance = new StaticMineSweepPriceModel();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Fields found in the buffer overwrite those of the given instance, and the others keep their
    /// values. The same instance is returned.
    /// </summary>
    public static StaticMineSweepPriceModel Deserialize(byte[] buffer, StaticMineSweepPriceModel instance) {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream ends, so the stream must hold this message and nothing after it. A
    /// field seen twice keeps the last value. Unknown fields are skipped, so input with extra
    /// fields still parses.
    /// </summary>
    public static StaticMineSweepPriceModel Deserialize(global::System.IO.Stream stream, StaticMineSweepPriceModel instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Matching on one byte works because every field number here is below 16, so its key fits
        // in one byte. A key that does not match goes to ReadKey with its first byte already
        // consumed.
        switch (keyByte) {
          case 0x8:
            instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x10:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x1a:
            instance.Cost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 0x20:
            instance.OneKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x28:
            instance.ResetPrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x30:
            instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x3a:
            instance.OneKeyPrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Protocol Buffers never uses field 0, so a zero here means the bytes are not a
            // message or reading lost its place.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static StaticMineSweepPriceModel DeserializeLengthDelimited(global::System.IO.Stream stream, StaticMineSweepPriceModel instance) {
      // The varint prefix gives the message length, and adding Position turns it into an absolute
      // end, so the stream must support Position. With prefix 5 at position 10, reading stops at
      // 15.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending past the limit means the last field ran over the declared length, and that is
        // treated as corrupt input.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Here the end of the stream before the limit is an error, unlike in Deserialize, where it
        // ends the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 0x8:
            instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x10:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x1a:
            instance.Cost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 0x20:
            instance.OneKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x28:
            instance.ResetPrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x30:
            instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x3a:
            instance.OneKeyPrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

    public static StaticMineSweepPriceModel DeserializeLength(global::System.IO.Stream stream, int length, StaticMineSweepPriceModel instance) {
      // Same as DeserializeLengthDelimited, but the length comes from the caller instead of a
      // prefix in the stream.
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
            instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x10:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x1a:
            instance.Cost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 0x20:
            instance.OneKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x28:
            instance.ResetPrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x30:
            instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 0x3a:
            instance.OneKeyPrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
    /// The five uint fields are always written, even when zero. The two strings are written only
    /// when non-null, so a null string is left out and a reader keeps its previous value.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, StaticMineSweepPriceModel instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Version);
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      if(instance.Cost != null)
      {
        stream.WriteByte(0x1a);
        // The string goes out as UTF-8 bytes behind a varint byte count.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Cost));
      }
      stream.WriteByte(0x20);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OneKey);
      stream.WriteByte(0x28);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResetPrice);
      stream.WriteByte(0x30);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
      if(instance.OneKeyPrice != null)
      {
        stream.WriteByte(0x3a);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OneKeyPrice));
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(StaticMineSweepPriceModel instance) {
      using (var stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// The message is built in memory first because its length prefix must come before it. A
    /// message of 5 bytes goes out as 0x05 followed by those 5 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, StaticMineSweepPriceModel instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length); 
      stream.Write(data, 0, data.Length);
    }
    
    public uint Version { get; set; }

    public uint Id { get; set; }

    public string Cost { get; set; }

    public uint OneKey { get; set; }

    public uint ResetPrice { get; set; }

    public uint Score { get; set; }

    public string OneKeyPrice { get; set; }

  }
  #endregion
  
}
