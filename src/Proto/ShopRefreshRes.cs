/*
 * Encodes and decodes a shop refresh response in the protocol buffer wire format: Kind as field 1,
 * a repeated Id list as field 2, and Time and Free as fields 3 and 4, all unsigned varints. The
 * reading overloads share one key loop and differ only in where they stop: at end of stream, at a
 * varint length prefix, or at a length the caller gives. Each of them creates the Id list first if
 * it is null. Reading into an existing instance appends to the list and overwrites only the
 * scalars that appear. Serialize writes the fields in field order, with one key per list element.
 */
namespace Proto {
  [global::System.Serializable]
  public class ShopRefreshRes {
    public ShopRefreshRes() {} // default constructor necessary for serialization
    
    public static ShopRefreshRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ShopRefreshRes();
      ShopRefreshRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static ShopRefreshRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ShopRefreshRes instance = new ShopRefreshRes();
      ShopRefreshRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ShopRefreshRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ShopRefreshRes instance = new ShopRefreshRes();
      ShopRefreshRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ShopRefreshRes Deserialize(byte[] buffer)
    {
      var instance = new ShopRefreshRes();
      // The array must hold one whole message with no length prefix.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ShopRefreshRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static ShopRefreshRes Deserialize(byte[] buffer, ShopRefreshRes instance)
    {
      // Merges into the given instance, so earlier Id entries remain and new ones are added after
      // them.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ShopRefreshRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static ShopRefreshRes Deserialize(global::System.IO.Stream stream, ShopRefreshRes instance)
    {
      // Case 16 appends to this list, so it must exist first. A list that is already there is
      // kept, not cleared.
      if(instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      while (true)
      {
        // End of stream is the only stop, so the stream must end with this message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Keys 8, 16, 24 and 32 are fields 1 to 4, each with varint wire type (field << 3).
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            // Each key 16 adds one entry, so hex 10 07 10 09 gives the list 7, 9.
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Free = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown keys, including field 2 sent with another wire type such as key 18, are
            // decoded and skipped so that reading stays aligned. A field number of 0 throws as
            // corrupt data.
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
    
    public static ShopRefreshRes DeserializeLengthDelimited(global::System.IO.Stream stream, ShopRefreshRes instance)
    {
      if(instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      // The limit is counted from the Position after the prefix. A prefix of 10 read at position 0
      // gives a limit of 11.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means a truncated body.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Free = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

      // Rejects a read that went past the declared length.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ShopRefreshRes DeserializeLength(global::System.IO.Stream stream, int length, ShopRefreshRes instance)
    {
      if(instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      // The length comes from the caller, so the limit is counted from the current Position
      // without reading a prefix.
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
            instance.Id.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Free = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(global::System.IO.Stream stream, ShopRefreshRes instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      // Kind, Time and Free are written even when 0, so every encoding carries keys 8, 24 and 32.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      // A null or empty list writes no key 16, and either one reads back as an empty list.
      if (instance.Id != null)
      {
        foreach (var element in instance.Id)
        {
          // One key per element, not packed. Id 7 and 9 become hex 10 07 10 09.
          stream.WriteByte(16);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
        }
      }
      // Written after the list, keeping field order 1, 2, 3, 4.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Free);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ShopRefreshRes instance)
    {
	  using(var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        // ToArray yields an array exactly as long as the written message.
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShopRefreshRes instance)
    {
      // The varint length written first lets DeserializeLengthDelimited stop at the end of this
      // body.
      byte[] buffer = ShopRefreshRes.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region Implementation of IProto

    public uint Kind {get;set;}
    public global::System.Collections.Generic.List<uint> Id {get;set;}
    public uint Time {get;set;}
    public uint Free {get;set;}

    #endregion
  }
}
