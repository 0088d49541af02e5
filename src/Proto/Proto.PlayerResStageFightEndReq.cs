/*
 * Holds a six-field message and converts it to and from protocol buffer wire bytes through the
 * SilentOrbit ProtocolParser helpers. The convenience overloads create or wrap their input and all
 * lead into three readers. The readers differ only in where they stop: at end of stream, at the
 * end of a varint-length-prefixed body, or after a byte count the caller gives. Each reader
 * dispatches on single-byte field keys and hands any other key to ReadKey and SkipKey. Serialize
 * writes the fields in field-number order, sizing each nested SkillTimePoint in a scratch
 * MemoryStream borrowed from ProtocolParser.Stack.
 */
namespace Proto {
  [global::System.Serializable]
  public class PlayerResStageFightEndReq {
    public PlayerResStageFightEndReq() {}
    
    public uint Id { get; set; }
    public uint PlayMode { get; set; }
    /// <summary>
    /// Repeated nested messages. The readers create the list when it is null and then append to it,
    /// so reading into a reused instance keeps the earlier elements.
    /// </summary>
    public System.Collections.Generic.List<Proto.SkillTimePoint> Stp { get; set; }
    /// <summary>
    /// Signed, but carried on the wire as a 64-bit varint. Serialize casts it to ulong and the
    /// readers cast the ulong back to int, so -1 is written as 0xFFFFFFFFFFFFFFFF (ten bytes) and
    /// truncates back to -1.
    /// </summary>
    public int Result { get; set; }
    public uint NormalCount { get; set; }
    public uint ExtralCount { get; set; }

    public static Proto.PlayerResStageFightEndReq Deserialize(System.IO.Stream stream)
    {
      var instance = new Proto.PlayerResStageFightEndReq();
      Proto.PlayerResStageFightEndReq.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body; see the two-argument overload.
    /// </summary>
    public static Proto.PlayerResStageFightEndReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new Proto.PlayerResStageFightEndReq();
      Proto.PlayerResStageFightEndReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.PlayerResStageFightEndReq DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new Proto.PlayerResStageFightEndReq();
      Proto.PlayerResStageFightEndReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Reads the whole buffer as one message, with no length prefix.
    /// </summary>
    public static Proto.PlayerResStageFightEndReq Deserialize(byte[] buffer)
    {
      var instance = new Proto.PlayerResStageFightEndReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static Proto.PlayerResStageFightEndReq Deserialize(byte[] buffer, Proto.PlayerResStageFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Proto.PlayerResStageFightEndReq.Deserialize(ms, instance);
    }

    /// <summary>
    /// Reads fields until ReadByte returns -1, so the stream must hold this message and nothing
    /// after it. A scalar seen twice keeps its last value, and each Stp entry is appended.
    /// </summary>
    public static Proto.PlayerResStageFightEndReq Deserialize(System.IO.Stream stream, PlayerResStageFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new System.Collections.Generic.List<Proto.SkillTimePoint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys are (field number << 3) | wire type. So 8, 16, 32, 40 and 48 are fields 1, 2, 4, 5
        // and 6 as varints, and 26 is field 3 as a length-delimited nested message.
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            // Each occurrence carries its own length prefix, which
            // SkillTimePoint.DeserializeLengthDelimited reads before the element body.
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.NormalCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ExtralCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Any other key, including a multi-byte key, is finished from the byte already read. Field
        // 0 cannot occur in a valid key; any other unmatched field's value is skipped, so fields
        // this class lacks don't stop parsing.
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      return instance;
    }
    public static Proto.PlayerResStageFightEndReq DeserializeLengthDelimited(System.IO.Stream stream, PlayerResStageFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new System.Collections.Generic.List<Proto.SkillTimePoint>();
      // Needs a stream with a usable Position, because the varint prefix is turned into an
      // absolute end offset. For example, a prefix of 5 that leaves Position at 1 gives a limit of
      // 6.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike in the unbounded reader.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.NormalCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ExtralCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      // A field whose value crosses the limit leaves Position past it, and that case is rejected
      // rather than accepted as a partial message.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Same as the length-delimited reader, except that the byte count comes from the caller
    /// instead of from the stream.
    /// </summary>
    public static Proto.PlayerResStageFightEndReq DeserializeLength(System.IO.Stream stream, int length, PlayerResStageFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new System.Collections.Generic.List<Proto.SkillTimePoint>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.NormalCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ExtralCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(System.IO.Stream stream, Proto.PlayerResStageFightEndReq instance)
    {
      // Scratch stream taken from a shared stack. It is pushed back at the end so later calls can
      // reuse it.
      var msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Scalars are written even when zero, so every message carries fields 1, 2, 4, 5 and 6.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayMode);
      if(instance.Stp != null)
      {
        foreach (var elemt in instance.Stp)
        {
          stream.WriteByte(26);
          // Clears the previous element's bytes so that the length written below covers only this
          // element.
          msInner.SetLength(0);
          Proto.SkillTimePoint.Serialize(msInner, elemt);
          var protoBytes = (uint)msInner.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, protoBytes);
          // GetBuffer exposes the backing array, which can be longer than the data, so only
          // protoBytes bytes are copied.
          stream.Write(msInner.GetBuffer(), 0, (int)protoBytes);
        }
      }
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NormalCount);
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ExtralCount);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    /// <summary>
    /// ToArray copies exactly the bytes written, which gives SerializeLengthDelimited the value for
    /// its prefix.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.PlayerResStageFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.PlayerResStageFightEndReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The body is built first because its size must come before it. For example, a 7-byte body is
    /// written as the byte 7 followed by those 7 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerResStageFightEndReq instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    

  }
  
}
