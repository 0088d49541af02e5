/*
 * Reads and writes one protocol-buffer message with five fields: Nodeid (field 1), PlayMode (field
 * 2), a repeated nested SkillTimePoint list Stp (field 3), Result (field 4) and the flag Fightdrop
 * (field 5). The convenience Deserialize overloads create or take an instance and pass it to one
 * of three parse loops. The loops differ only in where they stop: at end of stream, at a varint
 * length prefix, or after a byte count the caller gives. Serialize writes the fields in
 * field-number order, and bytes from SerializeLengthDelimited are read back by
 * DeserializeLengthDelimited.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageFightEndReq
  {
    public FamilyStageFightEndReq() {}
    
    public uint Nodeid
    {
      get;
      set;
    }
  
    public uint PlayMode
    {
      get;
      set;
    }
    /// <summary>
    /// Repeated field 3. The parse loops create the list when it is null and then only append to
    /// it, so parsing into an existing instance adds entries while the scalar properties take the
    /// last value read.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.SkillTimePoint> Stp
    {
      get;
      set;
    }

    /// <summary>
    /// Sent as a varint of the sign-extended 64-bit value: -1 becomes 0xFFFFFFFFFFFFFFFF, ten bytes
    /// on the wire. The (int) cast on reading keeps the low 32 bits and gives -1 again.
    /// </summary>
    public int Result
    {
      get;
      set;
    }
  
    public bool Fightdrop
    {
      get;
      set;
    }
      
    public static Proto.FamilyStageFightEndReq Deserialize(Stream stream)
    {
      var instance = new Proto.FamilyStageFightEndReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightEndReq DeserializeLengthDelimited(Stream stream)
    {
      var instance = new Proto.FamilyStageFightEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightEndReq DeserializeLength(Stream stream, int length)
    {
      var instance = new Proto.FamilyStageFightEndReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightEndReq Deserialize(byte[] buffer)
    {
      var instance = new Proto.FamilyStageFightEndReq();
      using (var stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyStageFightEndReq Deserialize(byte[] buffer, Proto.FamilyStageFightEndReq instance)
    {
      using (var stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Parses until ReadByte returns -1, so it consumes everything left in the stream. An empty
    /// stream yields default scalars and an empty Stp.
    /// </summary>
    public static Proto.FamilyStageFightEndReq Deserialize(Stream stream, Proto.FamilyStageFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<Proto.SkillTimePoint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Each case matches the whole one-byte key, (field << 3) | wire type: 8 is field 1
          // varint, 16 is field 2 varint, 26 is field 3 length-delimited, 32 is field 4 varint and
          // 40 is field 5 varint.
          case 8:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayMode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Result = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Fightdrop = ProtocolParser.ReadBool(stream);
            continue;
          // Any other key is decoded in full here, including multi-byte keys for field numbers
          // above 15 and known fields with another wire type. Field 0 marks corrupt input; other
          // unknown keys are skipped by wire type and dropped.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static Proto.FamilyStageFightEndReq DeserializeLengthDelimited(Stream stream, Proto.FamilyStageFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<Proto.SkillTimePoint>();
      // The varint prefix becomes an absolute end position, so the stream must support Position.
      // For example, a prefix of 7 read at position 3 leaves the stream at 4, so the loop stops at
      // 11.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayMode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Result = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Fightdrop = ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field that straddled the limit leaves Position past it, and this rejects it instead of
      // reading into whatever follows.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static Proto.FamilyStageFightEndReq DeserializeLength(Stream stream, int length, Proto.FamilyStageFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<Proto.SkillTimePoint>();
      // Same loop as the length-delimited form, but the caller gives the byte count and no prefix
      // is read.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayMode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Result = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Fightdrop = ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    /// <summary>
    /// Scalars are written even when zero, so Nodeid 0 still costs the bytes 8, 0. A null or empty
    /// Stp writes nothing.
    /// </summary>
    public static void Serialize(Stream stream, Proto.FamilyStageFightEndReq instance)
    {
      var msField = ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        ProtocolParser.WriteUInt32(stream, instance.Nodeid);
        stream.WriteByte(16);
        ProtocolParser.WriteUInt32(stream, instance.PlayMode);
      if (instance.Stp != null)
      {
        foreach (var table in instance.Stp)
        {
            stream.WriteByte(26);
          // Each entry is first serialized into the cleared pooled scratch stream so that its
          // length can be written as the varint prefix. GetBuffer can return an array longer than
          // Length, so only tableLength bytes are copied.
          msField.SetLength(0);
            Proto.SkillTimePoint.Serialize(msField, table);
          var tableLength = (uint) msField.Length;
            ProtocolParser.WriteUInt32(stream, tableLength);
          stream.Write(msField.GetBuffer(), 0, (int)tableLength);
        }
      }
        stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
        stream.WriteByte(40);
        ProtocolParser.WriteBool(stream, instance.Fightdrop);
      ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.FamilyStageFightEndReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint byte count and then the message, which is the framing
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, Proto.FamilyStageFightEndReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
