/*
 * Encodes a request with one boolean flag as protocol buffer field 1 and decodes it again with the
 * SilentOrbit parser. The Deserialize overloads that take no instance create one and pass it to
 * the overloads that run the read loop, and the byte-array overloads read through a MemoryStream
 * over the array. The loops stop at end of stream, at the end given by a varint length prefix, or
 * after a length the caller supplies. Serialize writes the flag whatever its value, and the
 * byte-array and length-prefixed writers are built on it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ITBgGetCrossRankReq
  {
    public ITBgGetCrossRankReq() {}
    
    public static ITBgGetCrossRankReq Deserialize(global::System.IO.Stream stream)
    {
      ITBgGetCrossRankReq instance = new ITBgGetCrossRankReq();
      ITBgGetCrossRankReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static ITBgGetCrossRankReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ITBgGetCrossRankReq instance = new ITBgGetCrossRankReq();
      ITBgGetCrossRankReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ITBgGetCrossRankReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ITBgGetCrossRankReq instance = new ITBgGetCrossRankReq();
      ITBgGetCrossRankReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ITBgGetCrossRankReq Deserialize(byte[] buffer)
    {
      ITBgGetCrossRankReq instance = new ITBgGetCrossRankReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgGetCrossRankReq.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Only fields found in the buffer change the given instance; with an empty buffer,
    /// IsMonthReward keeps its current value.
    /// </summary>
    public static ITBgGetCrossRankReq Deserialize(byte[] buffer, ITBgGetCrossRankReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgGetCrossRankReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static ITBgGetCrossRankReq Deserialize(global::System.IO.Stream stream, ITBgGetCrossRankReq instance)
    {
      while (true)
      {
        // Reading stops only when ReadByte returns -1, so everything up to the stream's end is
        // parsed as this message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 with varint wire type, and the flag travels as a varint.
          case 8:
            instance.IsMonthReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            // Unknown keys are decoded from this byte plus any continuation bytes and skipped by
            // wire type; field 0 is rejected because no valid message uses it.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }
    
    public static ITBgGetCrossRankReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITBgGetCrossRankReq instance)
    {
      // Turns the body length into an absolute end position; a prefix of 2 that leaves the stream
      // at position 1 ends the message at 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message; going beyond it means the last value
        // overran the declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit is treated as truncation.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.IsMonthReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static ITBgGetCrossRankReq DeserializeLength(global::System.IO.Stream stream, int length, ITBgGetCrossRankReq instance)
    {
      // The caller passes the body length directly, so no prefix is read; a length of 0 returns
      // the instance unchanged.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.IsMonthReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, ITBgGetCrossRankReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The flag is written even when it is false, so the encoding is always two bytes: 08 00 for
      // false and 08 01 for true.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsMonthReward);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ITBgGetCrossRankReq instance)
    {
        using (var ms = new global::System.IO.MemoryStream())
        {
            ITBgGetCrossRankReq.Serialize(ms, instance);
            // ToArray yields only the bytes that were written.
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBgGetCrossRankReq instance)
    {
      byte[] data = ITBgGetCrossRankReq.SerializeToBytes(instance);
      // For IsMonthReward true this produces 02 08 01: the length, then the message.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// @是否月奖励
    /// </summary>
    public bool IsMonthReward { get; set; }
  }
}
