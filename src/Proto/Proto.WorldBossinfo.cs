/*
 * Holds a six-field message and converts it to and from protocol buffer wire bytes through the
 * SilentOrbit ProtocolParser helpers; one field is a repeated list of unsigned integers.
 * Convenience overloads create or wrap their input and reach three readers. These stop at end of
 * stream, at the end of a varint-prefixed body, or after a byte count the caller gives. The
 * readers make sure Buffids exists before appending to it. Serialize writes the scalars plus one
 * key-value pair per Buffids entry, in field-number order, matching what the readers accept.
 */
namespace Proto {
  [global::System.Serializable]
  public class WorldBossInfo {
    public WorldBossInfo() {}
    
    public uint Bossid { get; set; }
    public uint Npcgroupid { get; set; }
    public uint Hp { get; set; }
    public uint Maxhp { get; set; }
    /// <summary>
    /// Repeated field. The readers append to the existing list rather than replacing it, so
    /// deserializing into a reused instance adds to the entries already there.
    /// </summary>
    public System.Collections.Generic.List<uint> Buffids { get; set; }
    public uint Relivetimestamp { get; set; }

    public static Proto.WorldBossInfo Deserialize(System.IO.Stream stream)
    {
      var instance = new Proto.WorldBossInfo();
      Proto.WorldBossInfo.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.WorldBossInfo DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new Proto.WorldBossInfo();
      Proto.WorldBossInfo.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.WorldBossInfo DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new Proto.WorldBossInfo();
      Proto.WorldBossInfo.DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Wraps the buffer in a MemoryStream, so the whole array is read as one message with no length
    /// prefix.
    /// </summary>
    public static Proto.WorldBossInfo Deserialize(byte[] buffer)
    {
      var instance = new Proto.WorldBossInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static Proto.WorldBossInfo Deserialize(byte[] buffer, Proto.WorldBossInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Proto.WorldBossInfo.Deserialize(ms, instance);
    }

    /// <summary>
    /// Reads until ReadByte returns -1, with no length bound, so the stream should contain only
    /// this message.
    /// </summary>
    public static Proto.WorldBossInfo Deserialize(System.IO.Stream stream, WorldBossInfo instance)
    {
      // The list is created up front so that case 40 can always append; with a null list, adding
      // the first element would throw.
      if(instance.Buffids == null)
        instance.Buffids = new System.Collections.Generic.List<uint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys are (field << 3) | wire type: the values 8 through 48, in steps of 8, are fields 1
        // to 6, all varints.
        switch (keyByte)
        {
          case 8:
            instance.Bossid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Npcgroupid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Hp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Maxhp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            // Each repeated element arrives as its own key 40 followed by a varint; for example,
            // Buffids [3, 7] is the bytes 40 3 40 7.
            instance.Buffids.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 48:
            instance.Relivetimestamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Unmatched keys are decoded from the byte already read and their values are skipped.
        // Field 0 is rejected because no valid key uses it.
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      return instance;
    }
    public static Proto.WorldBossInfo DeserializeLengthDelimited(System.IO.Stream stream, WorldBossInfo instance)
    {
      if(instance.Buffids == null)
        instance.Buffids = new System.Collections.Generic.List<uint>();
      // The length prefix plus Position gives the absolute stop offset, so the stream must report
      // Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the declared length promised more bytes than exist,
        // so it throws instead of returning a partial message.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Bossid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Npcgroupid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Hp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Maxhp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Buffids.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 48:
            instance.Relivetimestamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      // Ending past the limit means a field ran over the declared size, and that case is rejected.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Like the length-delimited reader, except the body size is passed in instead of read from the
    /// stream.
    /// </summary>
    public static Proto.WorldBossInfo DeserializeLength(System.IO.Stream stream, int length, WorldBossInfo instance)
    {
      if(instance.Buffids == null)
        instance.Buffids = new System.Collections.Generic.List<uint>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Bossid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Npcgroupid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Hp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Maxhp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Buffids.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 48:
            instance.Relivetimestamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(System.IO.Stream stream, Proto.WorldBossInfo instance)
    {
      // Scratch stream from the shared stack, returned at the end so the stack keeps its count.
      var msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Scalars are written unconditionally, zeros included, so every message carries fields 1 to
      // 4 and 6.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Bossid);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Npcgroupid);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hp);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Maxhp);
      // A null list writes nothing for field 5, and that reads back as an empty list because the
      // readers create one.
      if(instance.Buffids != null)
      {
        foreach (var elemt in instance.Buffids)
        {
          stream.WriteByte(40);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elemt);
        }
      }
      // Field 6 follows the list so that the output stays in field-number order.
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Relivetimestamp);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    public static byte[] SerializeToBytes(Proto.WorldBossInfo instance)
    {
      // ToArray returns just the bytes written, sized exactly for the length prefix in
      // SerializeLengthDelimited.
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.WorldBossInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(System.IO.Stream stream, WorldBossInfo instance)
    {
      // The body is serialized first because its length must be written before it; for example, a
      // 10-byte body goes out as the byte 10 and then the body.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    

  }
  
}
