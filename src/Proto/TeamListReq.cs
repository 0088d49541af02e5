/*
 * Reads and writes a TeamListReq message in protocol-buffer wire format, made of four unsigned
 * varint fields numbered 1 to 4 in declaration order. The three readers share one key switch and
 * differ only in where they stop: at the end of the stream, at a varint length prefix, or at a
 * length the caller gives. Serialize always writes all four fields, so a pass through
 * SerializeToBytes and Deserialize(byte[]) restores every value, zeros included.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
namespace Proto {
  [global::System.Serializable]
  public class TeamListReq{
    public TeamListReq() {}
    
    public static TeamListReq Deserialize(global::System.IO.Stream stream)
    {
      TeamListReq instance = new TeamListReq();
      TeamListReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static TeamListReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      TeamListReq instance = new TeamListReq();
      TeamListReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamListReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      TeamListReq instance = new TeamListReq();
      TeamListReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TeamListReq Deserialize(byte[] buffer)
    {
      TeamListReq instance = new TeamListReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        TeamListReq.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the caller's instance, so a field absent from buffer keeps its old value.
    /// </summary>
    public static TeamListReq Deserialize(byte[] buffer, TeamListReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        TeamListReq.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Ends when ReadByte returns -1; that is the only normal exit, so trailing bytes would be read
    /// as fields.
    /// </summary>
    public static TeamListReq Deserialize(global::System.IO.Stream stream, TeamListReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // All four fields are varints, so each key is field << 3: 8, 16, 24 and 32. A later
        // duplicate key overwrites the earlier value.
        switch (keyByte)
        {
          case 8: {
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.StartPage = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 24: {
            instance.EndPage = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 32: {
            instance.PageCount = ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        // Other key bytes are decoded in full and their payload skipped. This includes known
        // fields sent with another wire type, such as 10 or 18, which carry length-delimited data
        // for fields 1 and 2.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // No valid key has field 0; key bytes 0 to 7 land here.
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      
      return instance;
    }
    
    public static TeamListReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamListReq instance)
    {
      // The end position is the prefix plus the current Position: prefix 8 read with the stream at
      // 0 means the loop must stop at 8. A message whose four values are all below 128 is exactly
      // that size, four keys plus four one-byte values.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // Being past the limit means a value crossed the boundary, so it is reported as an error
          // instead of treated as a normal stop.
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data inside the declared length means the message was truncated.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.StartPage = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 24: {
            instance.EndPage = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 32: {
            instance.PageCount = ProtocolParser.ReadUInt32(stream);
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
    
    public static TeamListReq DeserializeLength(global::System.IO.Stream stream, int length, TeamListReq instance)
    {
      // The length comes from the caller and no prefix is read; otherwise this is the
      // DeserializeLengthDelimited loop.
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
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.StartPage = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 24: {
            instance.EndPage = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 32: {
            instance.PageCount = ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, TeamListReq instance)
    {
      var ms = ProtocolParser.Stack.Pop();
      //Kind = 1
      stream.WriteByte(8);
      // Every field is written even when it is zero: Kind 3 with the rest zero gives 08 03 10 00
      // 18 00 20 00.
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      //StartPage = 2
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.StartPage);
      //EndPage = 3
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.EndPage);
      //PageCount = 4
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.PageCount);
      ProtocolParser.Stack.Push(ms);
    }
    
    
    public static byte[] SerializeToBytes(TeamListReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        TeamListReq.Serialize(ms, instance);
        // ToArray copies only the written bytes, not the stream's spare capacity.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamListReq instance)
    {
      // The buffered body's exact length goes first as a varint; the 8-byte example above is sent
      // as a prefix byte 08 followed by the body.
      byte[] buffer = TeamListReq.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    #region Properties
    
    /// <summary>
    /// Wire fields 1 to 4 in this order, matching keys 8, 16, 24 and 32.
    /// </summary>
    public uint Kind { get; set; }
    public uint StartPage { get; set; }
    public uint EndPage { get; set; }
    public uint PageCount { get; set; }
    #endregion
  }
  
}

#endregion
