/*
 * Reads and writes a TeamBasicInfo message in protocol-buffer wire format. It has eight scalar
 * fields: two 64-bit ids, unsigned counters, a bool and a UTF-8 name. Field 8 is a nested
 * TeamSetting carried as a length-delimited sub-message. The three reader loops share one key
 * switch and differ only in their stop rule; for field 8, the stream is handed to TeamSetting's
 * length-delimited reader before the outer loop moves on to the next key. Serialize writes fields
 * in number order and borrows a scratch MemoryStream from ProtocolParser.Stack to measure the
 * nested message before writing its length.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
namespace Proto {
  [global::System.Serializable]
  public class TeamBasicInfo{
    public TeamBasicInfo() {}
    
    public static TeamBasicInfo Deserialize(global::System.IO.Stream stream)
    {
      TeamBasicInfo instance = new TeamBasicInfo();
      TeamBasicInfo.Deserialize(stream, instance);
      return instance;
    }
    
    public static TeamBasicInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      TeamBasicInfo instance = new TeamBasicInfo();
      TeamBasicInfo.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamBasicInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      TeamBasicInfo instance = new TeamBasicInfo();
      TeamBasicInfo.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TeamBasicInfo Deserialize(byte[] buffer)
    {
      TeamBasicInfo instance = new TeamBasicInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        TeamBasicInfo.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance: fields missing from buffer keep what they held, and an existing
    /// Setting object is read into instead of replaced.
    /// </summary>
    public static TeamBasicInfo Deserialize(byte[] buffer, TeamBasicInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        TeamBasicInfo.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Stops only when ReadByte returns -1, so the stream must end exactly where this message ends.
    /// </summary>
    public static TeamBasicInfo Deserialize(global::System.IO.Stream stream, TeamBasicInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // A key byte is (field << 3) | wire type. The varint keys are 8, 16, 24, 40, 48, 56 and 72
        // (9 << 3); Pwd is read with ReadBool and is also a varint. The length-delimited keys are
        // 34 for Name (4 << 3 | 2) and 66 for Setting (8 << 3 | 2).
        switch (keyByte)
        {
          case 8: {
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16: {
            instance.Lv = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 24: {
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 34: {
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          }
          case 40: {
            instance.Pwd = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 48: {
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 56: {
            instance.NpcId = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          // When Setting is null, a new TeamSetting is created; otherwise a second key 66 is read
          // into the same object instead of a new one.
          case 66: {
            if(instance.Setting == null)
              instance.Setting = TeamSetting.DeserializeLengthDelimited(stream);
            else
              TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
            continue;
          }
          case 72: {
            instance.LeaderId = ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        // Any other key byte is decoded in full and its payload skipped, so unrecognised data does
        // not stop parsing. Examples are the first byte of a multi-byte key for field 16 or higher
        // (16 << 3 is 128), or a known field with a mismatched wire type.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Key bytes 0 to 7 decode to field 0, which is invalid on the wire.
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      
      return instance;
    }
    
    public static TeamBasicInfo DeserializeLengthDelimited(global::System.IO.Stream stream, TeamBasicInfo instance)
    {
      // Turns the varint length prefix into an absolute end position: a prefix of 20 read with the
      // stream at position 100 gives a limit of 120. The stream must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Equal means the body ended on the limit. Greater means a field, such as a long Name or
        // Setting payload, spilled past the declared length, and the message is rejected.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Reaching the end of the stream before the limit means the message was truncated.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16: {
            instance.Lv = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 24: {
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 34: {
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          }
          case 40: {
            instance.Pwd = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 48: {
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 56: {
            instance.NpcId = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 66: {
            if(instance.Setting == null)
              instance.Setting = TeamSetting.DeserializeLengthDelimited(stream);
            else
              TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
            continue;
          }
          case 72: {
            instance.LeaderId = ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      return instance;
    }
    
    public static TeamBasicInfo DeserializeLength(global::System.IO.Stream stream, int length, TeamBasicInfo instance)
    {
      // The caller supplies the byte count instead of a prefix being read; the rest matches the
      // length-delimited loop.
      long limit = length + 0;
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16: {
            instance.Lv = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 24: {
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 34: {
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          }
          case 40: {
            instance.Pwd = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 48: {
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 56: {
            instance.NpcId = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 66: {
            if(instance.Setting == null)
              instance.Setting = TeamSetting.DeserializeLengthDelimited(stream);
            else
              TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
            continue;
          }
          case 72: {
            instance.LeaderId = ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, TeamBasicInfo instance)
    {
      // Borrows a scratch MemoryStream from the shared ProtocolParser.Stack; it is pushed back at
      // the end, and only the Setting branch writes to it.
      var ms = ProtocolParser.Stack.Pop();
      //Id = 1
      stream.WriteByte(8);
      // Ids, counters and Pwd are written even when zero or false; only Name and Setting are
      // dropped when null.
      ProtocolParser.WriteUInt64(stream, instance.Id);
      //Lv = 2
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Lv);
      //Count = 3
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Count);
      if (instance.Name != null)
      {
        //Name = 4
        stream.WriteByte(34);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      //Pwd = 5
      stream.WriteByte(40);
      ProtocolParser.WriteBool(stream, instance.Pwd);
      //Kind = 6
      stream.WriteByte(48);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      //NpcId = 7
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, instance.NpcId);
      if (instance.Setting != null)
      {
        //Setting = 8
        stream.WriteByte(66);
        // Clears the scratch stream so leftover bytes from an earlier use are not counted, then
        // serializes Setting into it to learn its size before anything reaches the real stream.
        ms.SetLength(0);
        TeamSetting.Serialize(ms, instance.Setting);
        uint size = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, size);
        // GetBuffer returns the whole backing array, which can be longer than the data, so only
        // size bytes are copied. The prefix-then-body framing matches what is read back under key
        // 66.
        stream.Write(ms.GetBuffer(), 0, (int)size);
      }
      //LeaderId = 9
      stream.WriteByte(72);
      ProtocolParser.WriteUInt64(stream, instance.LeaderId);
      // Returns the scratch stream to the shared stack for the next Serialize call.
      ProtocolParser.Stack.Push(ms);
    }
    
    
    public static byte[] SerializeToBytes(TeamBasicInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        TeamBasicInfo.Serialize(ms, instance);
        // ToArray copies only the written length.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamBasicInfo instance)
    {
      // The whole message is buffered so its exact length can come before it as a varint.
      byte[] buffer = TeamBasicInfo.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    #region Properties
    
    /// <summary>
    /// Wire fields 1 to 9 in declaration order: Id and LeaderId are 64-bit varints and Pwd is a
    /// varint bool. Setting being null means field 8 is not written, and a reader sees no key 66
    /// and leaves it null.
    /// </summary>
    public ulong Id { get; set; }
    public uint Lv { get; set; }
    public uint Count { get; set; }
    public string Name { get; set; }
    public bool Pwd { get; set; }
    public uint Kind { get; set; }
    public uint NpcId { get; set; }
    public TeamSetting Setting { get; set; }
    public ulong LeaderId { get; set; }
    #endregion
  }
  
}

#endregion
