/*
 * Encodes and decodes a protocol buffer message carrying a repeated list of WorldBossRankData
 * entries (field 1) and two varints, Hurttotal (field 2) and Ranknum (field 3). Each public decode
 * overload either allocates the instance or wraps a byte array in a MemoryStream. It then runs one
 * of three loops, which stop at the end of the stream, at a length read from a varint prefix, or
 * at a length given by the caller. Serialize writes the list entries through a pooled temporary
 * MemoryStream so that each one can be length-prefixed, and then writes both varints.
 */
namespace Proto {
  [global::System.Serializable]
  public class WorldBossTopRankNotify {
    public WorldBossTopRankNotify() {}
    
    public static WorldBossTopRankNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WorldBossTopRankNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static WorldBossTopRankNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WorldBossTopRankNotify instance = new WorldBossTopRankNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static WorldBossTopRankNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WorldBossTopRankNotify instance = new WorldBossTopRankNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static WorldBossTopRankNotify Deserialize(byte[] buffer)
    {
      WorldBossTopRankNotify instance = new WorldBossTopRankNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the caller's instance, so new rank entries are added after any already in Rankdata and
    /// the scalar fields change only if they occur in the buffer.
    /// </summary>
    public static WorldBossTopRankNotify Deserialize(byte[] buffer, WorldBossTopRankNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static WorldBossTopRankNotify Deserialize(global::System.IO.Stream stream, WorldBossTopRankNotify instance)
    {
      // An existing list is kept and appended to; a null one is replaced with an empty list, so a
      // decoded instance never has a null Rankdata.
      if(instance.Rankdata == null)
        instance.Rankdata = new global::System.Collections.Generic.List<global::Proto.WorldBossRankData>();
      int tag;
      // Stops only when ReadByte reports end of stream, which is why the byte-array overloads wrap
      // their input in a MemoryStream whose end is the array's end.
      while((tag = stream.ReadByte()) != -1)
        switch(tag)
        {
          // Key 10 is field 1 with wire type 2, meaning a varint length followed by one
          // WorldBossRankData message, which becomes a new list entry.
          case 10:
            instance.Rankdata.Add(global::Proto.WorldBossRankData.DeserializeLengthDelimited(stream));
            continue;
          // Keys 16 and 24 are fields 2 and 3 with wire type 0; each read overwrites the property,
          // so the last occurrence wins.
          case 16:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key is completed by ReadKey and skipped according to its wire type; field
            // number 0 cannot be valid and throws.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      return instance;
    }
    
    public static WorldBossTopRankNotify DeserializeLengthDelimited(global::System.IO.Stream stream, WorldBossTopRankNotify instance)
    {
      if(instance.Rankdata == null)
        instance.Rankdata = new global::System.Collections.Generic.List<global::Proto.WorldBossRankData>();
      // The end offset is the varint prefix plus the position reached after reading it; a prefix
      // of 12 ending at position 1 gives a limit of 13.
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
            instance.Rankdata.Add(global::Proto.WorldBossRankData.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A position past the limit means a field extended beyond the declared message length, and
      // that is reported as an error.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException($"Read past max limit");
      
      return instance;
    }
    
    public static WorldBossTopRankNotify DeserializeLength(global::System.IO.Stream stream, int length, WorldBossTopRankNotify instance)
    {
      if(instance.Rankdata == null)
        instance.Rankdata = new global::System.Collections.Generic.List<global::Proto.WorldBossRankData>();
      // A negative length puts the limit before the current position, so the loop is skipped and
      // the final position check throws.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if(tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(tag)
        {
          case 10:
            instance.Rankdata.Add(global::Proto.WorldBossRankData.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, WorldBossTopRankNotify instance)
    {
      // The pooled scratch stream holds one list entry at a time so that its length can precede
      // it; it returns to the shared stack at the end.
      var msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Rankdata != null)
        foreach(var elem in instance.Rankdata)
        {
          stream.WriteByte(10);
          msTemp.SetLength(0);
          global::Proto.WorldBossRankData.Serialize(msTemp, elem);
          uint msTempLength = (uint)msTemp.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msTempLength);
          // GetBuffer exposes the scratch stream's whole backing array, so the count limits the
          // copy to the entry's real bytes.
          stream.Write(msTemp.GetBuffer(), 0, (int)msTempLength);
        }
      // Hurttotal and Ranknum are written unconditionally, so zero values still produce keys 16
      // and 24 in the output.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hurttotal);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Ranknum);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(WorldBossTopRankNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WorldBossTopRankNotify instance)
    {
      // The prefix must be the exact byte count, so the message is serialized to an array first
      // and then written after its length.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Null on a new instance; Serialize emits nothing for field 1 when it is null or empty.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.WorldBossRankData> Rankdata { get; set; }

    public uint Hurttotal { get; set; }

    public uint Ranknum { get; set; }
  }
  
}
