/*
 * Converts a message holding a 64-bit Id and a 32-bit Num to and from protocol buffer wire bytes
 * using the SilentOrbit ProtocolParser helpers. The convenience Deserialize overloads either
 * create an instance or wrap a byte array in a MemoryStream, then hand off to one of three read
 * loops. Those loops differ only in where they stop: at the end of the stream, after the body
 * length given by a varint prefix, or after a length the caller passes. Serialize writes both
 * fields, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
namespace Proto {
  [global::System.Serializable]
  public class CharmRankSendChocolateReq {
    public CharmRankSendChocolateReq() {}
    
    public static Proto.CharmRankSendChocolateReq Deserialize(global::System.IO.Stream stream) {
      Proto.CharmRankSendChocolateReq instance = new Proto.CharmRankSendChocolateReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.CharmRankSendChocolateReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.CharmRankSendChocolateReq instance = new Proto.CharmRankSendChocolateReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.CharmRankSendChocolateReq DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.CharmRankSendChocolateReq instance = new Proto.CharmRankSendChocolateReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.CharmRankSendChocolateReq Deserialize(byte[] buffer) {
      Proto.CharmRankSendChocolateReq instance = new Proto.CharmRankSendChocolateReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.CharmRankSendChocolateReq Deserialize(byte[] buffer, Proto.CharmRankSendChocolateReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads tag bytes until ReadByte returns -1, so the message must occupy the rest of the
    /// stream; an empty stream yields an instance with its previous or default values. A field seen
    /// twice keeps the last value, and an absent field leaves the instance's existing value
    /// untouched.
    /// </summary>
    public static Proto.CharmRankSendChocolateReq Deserialize(global::System.IO.Stream stream, Proto.CharmRankSendChocolateReq instance) {
      while (true)
      {
        int t = stream.ReadByte();
        if (t == -1)
          break;
        switch (t)
        {
          // Tag byte 8 is field 1 with varint wire type, (1 << 3) | 0, and 16 below is field 2, (2
          // << 3) | 0; comparing the raw byte works because fields 1 to 15 fit their tag in one
          // byte.
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            // Any other byte is decoded into field number and wire type, reading more bytes if the
            // tag spans several, and its value is skipped. This includes field 1 or 2 arriving
            // with a non-varint wire type, so fields this class does not know are passed over.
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
    
    public static Proto.CharmRankSendChocolateReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CharmRankSendChocolateReq instance) {
      // The varint prefix is the body length counted from just after the prefix: a prefix of 4
      // read from position 0 leaves Position at 1, so limit becomes 5. The stream must report
      // Position for this to work.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends the message; being past it means the last value ran
          // over the declared length, which is treated as corrupt input.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int t = stream.ReadByte();
        // Unlike the unbounded loop, reaching the end before the limit is an error, because the
        // prefix promised more bytes.
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static Proto.CharmRankSendChocolateReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.CharmRankSendChocolateReq instance) {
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
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Both fields are written even when zero, so the output is never empty; for Id 300 and Num 1
    /// the bytes are 08 AC 02 10 01, where AC 02 is 300 as a varint.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.CharmRankSendChocolateReq instance) {
      var msLocal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msLocal);
    }
    
    public static byte[] SerializeToBytes(Proto.CharmRankSendChocolateReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.CharmRankSendChocolateReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a separate array first because the length prefix must be written before the
    /// body and is unknown until the body exists; a 5-byte body comes out as 05 followed by those
    /// bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CharmRankSendChocolateReq instance) {
      byte[] data = Proto.CharmRankSendChocolateReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public ulong Id { get; set; }
    
    public uint Num { get; set; }
  }
  
}
