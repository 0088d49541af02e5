/*
 * Reads and writes a protocol buffer message of two uint32 varint fields, Kind as field 1 and
 * SkillId as field 2. The factory methods create an instance and pass it to one of three reading
 * loops. These stop at end of stream, at a length prefix from the stream, or at a length the
 * caller gives. A field absent from the input keeps the value the instance already had, which is 0
 * on a fresh one, and a field seen twice keeps its last value. Serialize writes both fields every
 * time, including zeros.
 */
namespace Proto {
  [global::System.Serializable]
  public class ClothesSkillReq {
    public ClothesSkillReq() {}
    /// <summary>
    /// Consumes the stream to its end, so any bytes after this message in the same stream are
    /// parsed as part of it.
    /// </summary>
    public static ClothesSkillReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ClothesSkillReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ClothesSkillReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ClothesSkillReq instance = new ClothesSkillReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position, with no prefix.
    /// </summary>
    public static ClothesSkillReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ClothesSkillReq instance = new ClothesSkillReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ClothesSkillReq Deserialize(byte[] buffer)
    {
      var instance = new ClothesSkillReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields present in buffer overwrite those in instance; absent ones are left as they are.
    /// </summary>
    public static ClothesSkillReq Deserialize(byte[] buffer, ClothesSkillReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ClothesSkillReq Deserialize(global::System.IO.Stream stream, ClothesSkillReq instance)
    {
      // Unlike the list messages, there is no per-field state to set up. Apart from exceptions,
      // the loop ends only when ReadByte returns -1.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 8 is (1 << 3) | 0: field 1, varint.
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 16 is (2 << 3) | 0: field 2, varint. Repeated keys simply overwrite, so the last value
          // wins.
          case 16:
            instance.SkillId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        
          // Unknown fields, keys longer than one byte and known fields with another wire type are
          // decoded as a full key and skipped.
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
    public static ClothesSkillReq DeserializeLengthDelimited(global::System.IO.Stream stream, ClothesSkillReq instance)
    {
      // Held as long so that adding Position cannot overflow; the result is the absolute offset
      // where this message ends. The stream's Position must be readable.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // A stream that ends before the declared length is an error.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.SkillId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      
      // A varint that runs across the end offset leaves Position past it, and this reports the
      // mismatch.
      if (stream.Position != length)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ClothesSkillReq DeserializeLength(global::System.IO.Stream stream, int length, ClothesSkillReq instance)
    {
      // limit is absolute. A negative length gives a limit before Position, so the loop reads
      // nothing and the check below throws; a length of 0 returns the instance unchanged.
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
            instance.SkillId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(global::System.IO.Stream stream, ClothesSkillReq instance)
    {
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields are written even when 0, so the output is never empty. Example: Kind 1 and
      // SkillId 300 give 8, 1, 16, 172, 2, five bytes.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    /// <summary>
    /// Returns a copy of exactly the bytes written, which is at least four (8, 0, 16, 0).
    /// </summary>
    public static byte[] SerializeToBytes(ClothesSkillReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Prefixes the payload with its byte count as a varint, so the five-byte example above goes
    /// out as 5, 8, 1, 16, 172, 2.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ClothesSkillReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Field 1. This is 0 until it is read or set, and it is still written when 0.
    /// </summary>
    public uint Kind { get; set; }

    public uint SkillId { get; set; }

  }
}
