/*
 * Holds a three-field message of unsigned integers and converts it to and from protocol buffer
 * wire bytes through the SilentOrbit ProtocolParser helpers. The byte-array and single-argument
 * overloads create or wrap their input and pass it to one of three readers. Those readers stop at
 * end of stream, at the end of a varint-prefixed body, or after a byte count the caller gives.
 * Serialize writes all three fields unconditionally, and the byte-array and length-prefixed
 * writers build on it.
 */
namespace Proto {
  [global::System.Serializable]
  public class PlayerResStageFightEndRes {
    public PlayerResStageFightEndRes() {}
    
    public uint Count { get; set; }
    public uint Star { get; set; }
    public uint Awardid { get; set; }

    public static Proto.PlayerResStageFightEndRes Deserialize(System.IO.Stream stream)
    {
      var instance = new Proto.PlayerResStageFightEndRes();
      Proto.PlayerResStageFightEndRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.PlayerResStageFightEndRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new Proto.PlayerResStageFightEndRes();
      Proto.PlayerResStageFightEndRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.PlayerResStageFightEndRes DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new Proto.PlayerResStageFightEndRes();
      Proto.PlayerResStageFightEndRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The MemoryStream ends where the buffer ends, so the unbounded reader stops there.
    /// </summary>
    public static Proto.PlayerResStageFightEndRes Deserialize(byte[] buffer)
    {
      var instance = new Proto.PlayerResStageFightEndRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static Proto.PlayerResStageFightEndRes Deserialize(byte[] buffer, Proto.PlayerResStageFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Proto.PlayerResStageFightEndRes.Deserialize(ms, instance);
    }

    /// <summary>
    /// Stops only at end of stream. A repeated key overwrites the earlier value, so the last
    /// occurrence wins.
    /// </summary>
    public static Proto.PlayerResStageFightEndRes Deserialize(System.IO.Stream stream, PlayerResStageFightEndRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type, that is (field << 3)
        // | 0.
        switch (keyByte)
        {
          case 8:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Awardid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Keys not matched above are decoded in full, starting from the byte already read, and
        // their values are skipped, so fields this class lacks are ignored.
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is never valid, so reaching it means the reader is misaligned with the
        // data.
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      return instance;
    }
    public static Proto.PlayerResStageFightEndRes DeserializeLengthDelimited(System.IO.Stream stream, PlayerResStageFightEndRes instance)
    {
      // The varint prefix plus the current Position gives the absolute end of this message. For
      // example, a prefix of 4 that ends at Position 10 makes the limit 14.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Hitting end of stream inside the declared length is treated as truncated input.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Awardid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var ki = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (ki.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, ki);
      }
      
      // A value that straddles the limit leaves Position beyond it, and that case is rejected.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static Proto.PlayerResStageFightEndRes DeserializeLength(System.IO.Stream stream, int length, PlayerResStageFightEndRes instance)
    {
      // The caller supplies the body size directly; the rest matches the length-delimited reader.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Star = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Awardid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(System.IO.Stream stream, Proto.PlayerResStageFightEndRes instance)
    {
      // Scratch stream borrowed from the shared ProtocolParser stack. It is pushed back before
      // returning, which keeps the stack balanced.
      var msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Each field is written even when zero; for example, a Count of 0 still emits the bytes 8
      // and 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Star);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Awardid);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    public static byte[] SerializeToBytes(Proto.PlayerResStageFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        // Writes into a growable MemoryStream, so the size does not need to be known in advance.
        Proto.PlayerResStageFightEndRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerResStageFightEndRes instance)
    {
      // Serializing to an array first gives the byte count that must come before the body.
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    

  }
  
}
