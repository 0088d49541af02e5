/*
 * Reads and writes a protocol buffer message with two uint32 varint fields, Id as field 1 and Kind
 * as field 2. Each reading entry point creates or takes an instance and runs one of three loops.
 * These stop at end of stream, at a length prefix read first, or at a length the caller supplies.
 * Fields overwrite the instance in place, so missing fields keep earlier values and a repeated
 * field keeps its last one. Writing always emits both fields in field order, and the
 * length-delimited writer adds a varint byte count in front.
 */
namespace Proto {
  [global::System.Serializable]
  public class ClothesWearReq {
    public ClothesWearReq() {}
    /// <summary>
    /// Reads to end of stream; use DeserializeLengthDelimited when more data follows the message.
    /// </summary>
    public static ClothesWearReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ClothesWearReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects the varint length prefix that SerializeLengthDelimited writes.
    /// </summary>
    public static ClothesWearReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ClothesWearReq instance = new ClothesWearReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ClothesWearReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ClothesWearReq instance = new ClothesWearReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// An empty buffer gives an Id of 0 and a Kind of 0.
    /// </summary>
    public static ClothesWearReq Deserialize(byte[] buffer)
    {
      var instance = new ClothesWearReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into instance: fields in buffer replace its values, and the others stay.
    /// </summary>
    public static ClothesWearReq Deserialize(byte[] buffer, ClothesWearReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ClothesWearReq Deserialize(global::System.IO.Stream stream, ClothesWearReq instance)
    {
      while (true)
      {
        // Each known key is a single byte, so the byte is compared directly before any full key
        // decoding.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 8 is (1 << 3) | 0, field 1 with the varint wire type.
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 16 is (2 << 3) | 0, field 2 with the varint wire type; the order of the two fields in
          // the input does not matter.
          case 16:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        
          // Any other key is decoded in full and skipped, so fields this class does not know still
          // parse. Key field 0 signals misaligned bytes.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static ClothesWearReq DeserializeLengthDelimited(global::System.IO.Stream stream, ClothesWearReq instance)
    {
      // The prefix becomes an absolute end offset. Example: prefix 4 read at offset 0 leaves
      // Position at 1 and an end of 5, covering 8, x, 16, y with one-byte values.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Running out of stream before that end throws instead of returning a partial message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // The loop exits only once Position is at or beyond the end, so this catches a last field
      // that ran past it.
      if (stream.Position != length)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ClothesWearReq DeserializeLength(global::System.IO.Stream stream, int length, ClothesWearReq instance)
    {
      // This is the same bounded loop with the length given by the caller; no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ClothesWearReq instance)
    {
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields go out even when 0. Example: Id 2 and Kind 3 give 8, 2, 16, 3.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    /// <summary>
    /// Returns a copy of only the bytes written, at least four.
    /// </summary>
    public static byte[] SerializeToBytes(ClothesWearReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Example: Id 2 and Kind 3 go out as 4, 8, 2, 16, 3.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ClothesWearReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Field 1. This is 0 until it is read or set, and it is always written.
    /// </summary>
    public uint Id { get; set; }

    public uint Kind { get; set; }

  }
}
