/*
 * Reads and writes a one-field message in the protocol buffers wire format, which holds an
 * unsigned Kind as field 1. There are three stream readers, and they differ only in where they
 * stop. One reads to the end of the stream, one reads to a length given in a varint prefix, and
 * one reads to a length the caller passes. The other Deserialize overloads either create a new
 * instance or fill a supplied one, and the byte-array forms wrap the buffer in a MemoryStream.
 * Serialize always writes Kind, even when it is zero. SerializeLengthDelimited puts the byte count
 * in front so that DeserializeLengthDelimited can read the message back.
 */
namespace Proto {
  [global::System.Serializable]
  public class TeamDismissReq {
    public TeamDismissReq() {
    }
    public static Proto.TeamDismissReq Deserialize(global::System.IO.Stream stream) {
      Proto.TeamDismissReq instance = new Proto.TeamDismissReq();
      TeamDismissReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.TeamDismissReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.TeamDismissReq instance = new Proto.TeamDismissReq();
      TeamDismissReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.TeamDismissReq DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.TeamDismissReq instance = new Proto.TeamDismissReq();
      TeamDismissReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.TeamDismissReq Deserialize(byte[] buffer) {
      Proto.TeamDismissReq instance = new Proto.TeamDismissReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamDismissReq.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamDismissReq Deserialize(byte[] buffer, Proto.TeamDismissReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamDismissReq.Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Reads keys until ReadByte returns -1, so the whole rest of the stream counts as one message.
    /// A repeated Kind key overwrites the earlier value, and a missing Kind leaves the instance's
    /// value as it was.
    /// </summary>
    public static Proto.TeamDismissReq Deserialize(global::System.IO.Stream stream, Proto.TeamDismissReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type (1 << 3 | 0). A single byte is enough
          // because field numbers below 16 fit in a one-byte key.
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key is parsed in full, because a key can span more bytes, and its value is
            // then skipped according to its wire type. This lets unknown fields pass without
            // stopping the decode. Field 0 cannot occur in valid data and is rejected.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.TeamDismissReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamDismissReq instance) {
      // Turns the varint length prefix into an absolute end position, so the stream must report
      // Position. For the bytes 02 08 03, the limit is two bytes past the prefix.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reaching the limit exactly ends the message. Going past it means a value ran over the
        // declared length. Reaching end of stream before the limit throws, because the input was
        // cut short.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.TeamDismissReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.TeamDismissReq instance) {
      // The end comes from the caller's length, not from a prefix. A length of 0 returns the
      // instance as it was, and a negative length throws at once.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, Proto.TeamDismissReq instance)
    {
      // Takes a scratch buffer from the parser's shared stack and pushes it back at the end. The
      // pop and the push must stay paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Example: Kind = 300 writes 08 and then the varint AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.TeamDismissReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.TeamDismissReq.Serialize(ms, instance);
        // ToArray returns only the bytes written, not the stream's spare capacity.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamDismissReq instance)
    {
      var data = global::Proto.TeamDismissReq.SerializeToBytes(instance);
      // Writes the body length as a varint before the body, so Kind = 3 becomes 02 08 03.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    public uint Kind { get; set; }
  
  }

}
