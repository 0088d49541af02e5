/*
 * Reads and writes a protocol buffer message holding two repeated uint32 fields, Id as field 1 and
 * Use as field 2, with each value stored as its own varint entry. Factory methods create an
 * instance and pass it to one of three reading loops. These stop at end of stream, at a length
 * prefix read from the stream, or at a length the caller gives. Reading appends to whatever lists
 * the instance already has. Serialize writes every Id entry and then every Use entry, so the order
 * of values within each list survives a round trip.
 */
namespace Proto {
  [global::System.Serializable]
  public class ClothesSkillBagRes {
    public ClothesSkillBagRes() {}
    /// <summary>
    /// Reads until ReadByte reports end of stream; nothing bounds the message except the stream
    /// itself.
    /// </summary>
    public static ClothesSkillBagRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ClothesSkillBagRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ClothesSkillBagRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ClothesSkillBagRes instance = new ClothesSkillBagRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ClothesSkillBagRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ClothesSkillBagRes instance = new ClothesSkillBagRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// An empty buffer yields two empty lists.
    /// </summary>
    public static ClothesSkillBagRes Deserialize(byte[] buffer)
    {
      var instance = new ClothesSkillBagRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Values from buffer are appended to the lists already in instance.
    /// </summary>
    public static ClothesSkillBagRes Deserialize(byte[] buffer, ClothesSkillBagRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ClothesSkillBagRes Deserialize(global::System.IO.Stream stream, ClothesSkillBagRes instance)
    {
      // Both lists are created before the loop, so a message lacking either field still comes back
      // with an empty list rather than null.
      if(instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      if(instance.Use == null)
        instance.Use = new global::System.Collections.Generic.List<uint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 8 is (1 << 3) | 0, field 1 as a varint. Only this unpacked form, one key per value, is
          // matched here.
          case 8:
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          // 16 is (2 << 3) | 0, field 2 as a varint. Id and Use entries may interleave in the
          // input, and each goes to its own list in arrival order.
          case 16:
            instance.Use.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
        
          // Keys of other fields or wire types, including multi-byte keys, are decoded whole and
          // their payload skipped, so unknown fields do not stop the read.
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
    public static ClothesSkillBagRes DeserializeLengthDelimited(global::System.IO.Stream stream, ClothesSkillBagRes instance)
    {
      if(instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      if(instance.Use == null)
        instance.Use = new global::System.Collections.Generic.List<uint>();
      // The uint32 prefix is widened to long before Position is added, giving an absolute end.
      // Example: prefix 4 read at offset 0 leaves Position at 1, so the end is 5, which covers the
      // four bytes 8, 7, 16, 9.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Here, a stream that ends before the end offset is an error, unlike in Deserialize.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Use.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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
      
      // A varint that straddles the end offset leaves Position beyond it, and this check reports
      // that.
      if (stream.Position != length)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ClothesSkillBagRes DeserializeLength(global::System.IO.Stream stream, int length, ClothesSkillBagRes instance)
    {
      if(instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      if(instance.Use == null)
        instance.Use = new global::System.Collections.Generic.List<uint>();
      // No prefix is read; length counts bytes from the current position, and limit is absolute.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Use.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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
    public static void Serialize(global::System.IO.Stream stream, ClothesSkillBagRes instance)
    {
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Id != null)
      {
        // One key byte 8 precedes each value. Example: Id {1, 300} writes 8, 1, 8, 172, 2, because
        // 300 takes two varint bytes.
        foreach (var vId in instance.Id)
        {
          stream.WriteByte(8);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, vId);
        }
      }
      // Use entries are written only after all Id entries. A null list writes nothing, so an
      // instance with both lists null serializes to zero bytes.
      if(instance.Use != null)
      {
        foreach (var vUse in instance.Use)
        {
          stream.WriteByte(16);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, vUse);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    /// <summary>
    /// ToArray returns just the written bytes, so an instance with two empty lists gives an empty
    /// array.
    /// </summary>
    public static byte[] SerializeToBytes(ClothesSkillBagRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The varint byte count precedes the payload, so an empty message is written as the single
    /// byte 0.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ClothesSkillBagRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Field 1. This is null on a new instance until a read replaces it with a list.
    /// </summary>
    public System.Collections.Generic.List<uint> Id { get; set; }

    public System.Collections.Generic.List<uint> Use { get; set; }

  }
}
