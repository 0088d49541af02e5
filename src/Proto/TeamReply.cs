/*
 * Encodes one player's answer as a two-field protocol buffers message: PlayerId is unsigned 64-bit
 * field 1 and IsAgree is boolean field 2. The stream-to-end, length-prefixed and fixed-length
 * readers share one key switch and differ only in how they find the end of the message. Serialize
 * writes both fields in field order on every call, even when they hold default values.
 * TeamReplyReq reads each element of its reply list through DeserializeLengthDelimited here and
 * writes each one through Serialize.
 */
namespace Proto {
  [global::System.Serializable]
  public class TeamReply {
    public TeamReply() {
    }
    public static Proto.TeamReply Deserialize(global::System.IO.Stream stream) {
      Proto.TeamReply instance = new Proto.TeamReply();
      TeamReply.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReply DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.TeamReply instance = new Proto.TeamReply();
      TeamReply.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReply DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.TeamReply instance = new Proto.TeamReply();
      TeamReply.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.TeamReply Deserialize(byte[] buffer) {
      Proto.TeamReply instance = new Proto.TeamReply();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReply.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamReply Deserialize(byte[] buffer, Proto.TeamReply instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReply.Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Consumes the stream to its end. If a key appears more than once, the last value read is the
    /// one kept.
    /// </summary>
    public static Proto.TeamReply Deserialize(global::System.IO.Stream stream, Proto.TeamReply instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 8 is field 1 as a varint, and 16 below is field 2 as a varint, which carries the
          // boolean.
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAgree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // An unrecognised key is read whole and its value is skipped, so a message with extra
            // fields still decodes. A key naming field 0 throws.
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
    
    public static Proto.TeamReply DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReply instance) {
      // This is the path nested replies take. The varint prefix gives the body size, and the loop
      // must stop exactly at that position so that the enclosing message resumes at its next key.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAgree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    
    public static Proto.TeamReply DeserializeLength(global::System.IO.Stream stream, int length, Proto.TeamReply instance) {
      // The bound comes from the caller's length and not from a prefix. A length of 0 returns the
      // instance unchanged, and a negative length puts the limit behind Position and throws right
      // away.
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
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAgree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, Proto.TeamReply instance)
    {
      // Pops a scratch buffer and pushes it back untouched. TeamReplyReq keeps its own popped
      // buffer while it calls this method, so each level of nesting takes a separate buffer from
      // the stack.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Example: PlayerId = 1 and IsAgree = true write 08 01 10 01. PlayerId = 0 and IsAgree =
      // false still write 08 00 10 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.IsAgree);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.TeamReply instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.TeamReply.Serialize(ms, instance);
        // ToArray copies exactly the bytes that were written.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReply instance)
    {
      var data = global::Proto.TeamReply.SerializeToBytes(instance);
      // The prefix is the body length as a varint. That is the same form
      // DeserializeLengthDelimited reads, and the same form TeamReplyReq writes for each element.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    public ulong PlayerId { get; set; }
    
    public bool IsAgree { get; set; }
  
  }

}
