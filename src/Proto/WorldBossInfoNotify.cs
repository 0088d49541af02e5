/*
 * Reads and writes a protocol buffer message made of a repeated list of WorldBossInfo entries
 * (field 1) and an unsigned Rank (field 2), using the SilentOrbit ProtocolParser helpers. The
 * convenience overloads either create a fresh instance or wrap a byte array in a MemoryStream.
 * They then hand off to one of three decoding loops: read to the end of the stream, read a varint
 * length prefix and decode that many bytes, or decode a byte count given by the caller. Serialize
 * writes each list element as a length-prefixed nested message through a pooled temporary
 * MemoryStream and then writes the Rank varint; SerializeToBytes and SerializeLengthDelimited
 * build on it.
 */
namespace Proto {
  [global::System.Serializable]
  public class WorldBossInfoNotify {
    public WorldBossInfoNotify() {}
    
    public static WorldBossInfoNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WorldBossInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static WorldBossInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WorldBossInfoNotify instance = new WorldBossInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static WorldBossInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WorldBossInfoNotify instance = new WorldBossInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static WorldBossInfoNotify Deserialize(byte[] buffer)
    {
      WorldBossInfoNotify instance = new WorldBossInfoNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into an existing instance, so any entries read are appended to the Infos already
    /// present, and Rank is overwritten only if field 2 appears in the buffer.
    /// </summary>
    public static WorldBossInfoNotify Deserialize(byte[] buffer, WorldBossInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static WorldBossInfoNotify Deserialize(global::System.IO.Stream stream, WorldBossInfoNotify instance)
    {
      // Creating the list here lets the field-1 case append without a null check; an existing list
      // is kept, so repeated decodes into one instance accumulate entries.
      if(instance.Infos == null)
        instance.Infos = new global::System.Collections.Generic.List<global::Proto.WorldBossInfo>();
      int tag;
      // Reads until ReadByte returns -1, so everything left in the stream is treated as one
      // message; one byte is enough for the key because both known keys fit in a single varint
      // byte.
      while((tag = stream.ReadByte()) != -1)
        switch(tag)
        {
          // Key 10 is field 1 with wire type 2 (1<<3 | 2): a length-prefixed nested WorldBossInfo,
          // added as a new list entry.
          case 10:
            instance.Infos.Add(global::Proto.WorldBossInfo.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is field 2 with wire type 0 (2<<3 | 0): a varint, and a later occurrence
          // replaces an earlier one.
          case 16:
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other byte is the first byte of a key varint, which ReadKey completes so that
            // unknown or multi-byte keys can be skipped by their wire type; field number 0 is not
            // valid in the format and stops decoding.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      return instance;
    }
    
    public static WorldBossInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, WorldBossInfoNotify instance)
    {
      if(instance.Infos == null)
        instance.Infos = new global::System.Collections.Generic.List<global::Proto.WorldBossInfo>();
      // The varint prefix gives the body length, and adding the position just after the prefix
      // makes the limit absolute: a prefix of 7 that ends at position 3 gives a limit of 10.
      // Reading Stream.Position requires a stream that supports it, such as a MemoryStream.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if(tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(tag)
        {
          case 10:
            instance.Infos.Add(global::Proto.WorldBossInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A field whose value ran across the limit leaves the position beyond it, and that is
      // reported as an error instead of being accepted.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException($"Read past max limit");
      
      return instance;
    }
    
    public static WorldBossInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, WorldBossInfoNotify instance)
    {
      if(instance.Infos == null)
        instance.Infos = new global::System.Collections.Generic.List<global::Proto.WorldBossInfo>();
      // Same loop as the length-delimited form, except that the caller supplies the byte count
      // instead of it being read from the stream.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if(tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(tag)
        {
          case 10:
            instance.Infos.Add(global::Proto.WorldBossInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException($"Read past max limit");
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, WorldBossInfoNotify instance)
    {
      // A reusable MemoryStream is taken from the parser's shared stack and pushed back at the
      // end; each element is written into it first so that its length is known before the prefix
      // is emitted.
      var msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Infos != null)
        foreach(var elem in instance.Infos)
        {
          stream.WriteByte(10);
          // Resetting the length makes each element's bytes start at offset zero in the temporary
          // buffer.
          msTemp.SetLength(0);
          global::Proto.WorldBossInfo.Serialize(msTemp, elem);
          uint msTempLength = (uint)msTemp.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msTempLength);
          // GetBuffer returns the underlying array, which can be longer than the data, so only
          // msTempLength bytes are copied.
          stream.Write(msTemp.GetBuffer(), 0, (int)msTempLength);
        }
      // Rank is written unconditionally, even when it is 0.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(WorldBossInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WorldBossInfoNotify instance)
    {
      // The whole message is serialized first because its byte count has to come before it as a
      // varint prefix.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Null on a new instance; Serialize writes no field-1 entries when it is null or empty, and
    /// every Deserialize path creates it if missing.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.WorldBossInfo> Infos { get; set; }

    public uint Rank { get; set; }
  }
  
}
