/*
 * Converts a request holding two 32-bit fields, Id and Num, to and from protocol buffer wire bytes
 * with the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of three
 * read loops that differ only in where they stop: end of stream, end of a varint length prefix's
 * body, or a length passed in by the caller. Serialize writes both fields, and the two
 * byte-producing methods wrap it.
 */
namespace Proto {
  [global::System.Serializable]
  public class LanternShopReq {
    public LanternShopReq() {}
    
    public static Proto.LanternShopReq Deserialize(global::System.IO.Stream stream) {
      Proto.LanternShopReq instance = new Proto.LanternShopReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.LanternShopReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.LanternShopReq instance = new Proto.LanternShopReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.LanternShopReq DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.LanternShopReq instance = new Proto.LanternShopReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.LanternShopReq Deserialize(byte[] buffer) {
      Proto.LanternShopReq instance = new Proto.LanternShopReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.LanternShopReq Deserialize(byte[] buffer, Proto.LanternShopReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Consumes the stream to its end, so the message must be the last thing in it; a reused
    /// instance keeps its values for any field that does not appear.
    /// </summary>
    public static Proto.LanternShopReq Deserialize(global::System.IO.Stream stream, Proto.LanternShopReq instance) {
      while (true)
      {
        int t = stream.ReadByte();
        if (t == -1)
          break;
        switch (t)
        {
          // Tag 8 is field 1 as a varint and 16 is field 2 as a varint; a duplicated tag
          // overwrites the earlier value.
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            // Other tags, including these fields with an unexpected wire type, are decoded into a
            // key and skipped; a field number of 0 signals corrupt input.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static Proto.LanternShopReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.LanternShopReq instance) {
      // The length prefix plus the position after it gives the absolute end, e.g. a prefix of 4
      // read at position 0 gives limit 5; this needs a stream that reports Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Reaching the limit exactly ends the message; going past it means a value overran the
          // declared length.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int t = stream.ReadByte();
        // Ending early is an error here because the prefix promised more bytes.
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static Proto.LanternShopReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.LanternShopReq instance) {
      // The caller gives the body length directly, so no prefix is read before the bounded loop.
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
        int t = stream.ReadByte();
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes both fields even when they are zero: Id 2 and Num 150 produce 08 02 10 96 01, with
    /// 150 taking two varint bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.LanternShopReq instance) {
      var msLocal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msLocal);
    }
    
    public static byte[] SerializeToBytes(Proto.LanternShopReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.LanternShopReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in a separate array first because its length has to precede it; a 5-byte
    /// body is written as 05 followed by the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.LanternShopReq instance) {
      byte[] data = Proto.LanternShopReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public uint Id { get; set; }
    
    public uint Num { get; set; }
  }
  
}
