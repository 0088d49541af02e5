/*
 * Reads and writes a one-field message in the protocol buffers wire format through the SilentOrbit
 * parser. The field is PlayerId, field 1, a varint-encoded unsigned 64-bit number. The readers
 * stop at end of stream, at a varint length prefix, or at a caller-given length, and skip any
 * other fields they meet. The writer always emits the field, so a zero PlayerId still produces the
 * two bytes 08 00.
 */
namespace Proto
{
  [global::System.Serializable]
  public class PlayerPvpReq
  {
    public PlayerPvpReq() {}
    
    /// <summary>
    /// Encoded as a varint, so it takes one to ten bytes: values under 128 fit in one, and the top
    /// of the 64-bit range needs ten.
    /// </summary>
    public ulong PlayerId
    {
      get;
      set;
    }
    
    public static Proto.PlayerPvpReq Deserialize(global::System.IO.Stream stream)
    {
      Proto.PlayerPvpReq instance = new Proto.PlayerPvpReq();
      Proto.PlayerPvpReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.PlayerPvpReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.PlayerPvpReq instance = new Proto.PlayerPvpReq();
      Proto.PlayerPvpReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.PlayerPvpReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.PlayerPvpReq instance = new Proto.PlayerPvpReq();
      Proto.PlayerPvpReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.PlayerPvpReq Deserialize(byte[] buffer)
    {
      Proto.PlayerPvpReq instance = new Proto.PlayerPvpReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Proto.PlayerPvpReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.PlayerPvpReq Deserialize(byte[] buffer, Proto.PlayerPvpReq instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Proto.PlayerPvpReq.Deserialize(ms, instance);
    }
    
    public static Proto.PlayerPvpReq Deserialize(global::System.IO.Stream stream, Proto.PlayerPvpReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream at a key boundary ends the message, so the rest of the stream is read as
        // this request.
        if (keyByte == -1)
          break;
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          // Key 8 is field 1 with wire type 0. A repeated key overwrites PlayerId with the later
          // value.
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Other keys, including multi-byte ones, are decoded in full, rejected when the field
        // number is 0, and otherwise skipped.
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static Proto.PlayerPvpReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.PlayerPvpReq instance)
    {
      // The length prefix plus the current position gives the end offset, so the stream must
      // report Position.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Bytes ending before the declared length means a truncated message, so this is an error
        // rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A value that overran the declared length leaves Position past the limit and is reported as
      // an error.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static Proto.PlayerPvpReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.PlayerPvpReq instance)
    {
      // The caller supplies the byte count instead of a prefix read from the stream.
      long limit = stream.Position + (long) length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// PlayerId 300 is written as 08 AC 02: the key byte, then the low seven bits, 0x2C, with the
    /// continuation bit set, then 0x02 for the remaining bits.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.PlayerPvpReq instance)
    {
      global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// ToArray copies only the bytes written, so the result is exactly the encoded message.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.PlayerPvpReq instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Proto.PlayerPvpReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For the 300 example, the framed output is 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.PlayerPvpReq instance)
    {
      byte[] protoBytes = Proto.PlayerPvpReq.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
      stream.Write(protoBytes, 0, protoBytes.Length);
    }
  }
  
}
