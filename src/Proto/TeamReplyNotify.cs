/*
 * Encodes a notice that pairs an unsigned 64-bit TeamId (field 1) with an IsAgree boolean (field
 * 2) as a protocol buffers message. Every Deserialize overload ends up in one of three loops.
 * These loops match the same two key bytes and skip anything else. They differ only in their
 * stopping rule: end of stream, a varint length prefix, or a length the caller passes in.
 * Serialize always writes both fields in order. SerializeLengthDelimited wraps that output with a
 * byte count so the prefixed reader can find where it ends.
 */
namespace Proto {
  [global::System.Serializable]
  public class TeamReplyNotify {
    public TeamReplyNotify() {
    }
    public static Proto.TeamReplyNotify Deserialize(global::System.IO.Stream stream) {
      Proto.TeamReplyNotify instance = new Proto.TeamReplyNotify();
      TeamReplyNotify.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReplyNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.TeamReplyNotify instance = new Proto.TeamReplyNotify();
      TeamReplyNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReplyNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.TeamReplyNotify instance = new Proto.TeamReplyNotify();
      TeamReplyNotify.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.TeamReplyNotify Deserialize(byte[] buffer) {
      Proto.TeamReplyNotify instance = new Proto.TeamReplyNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReplyNotify.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamReplyNotify Deserialize(byte[] buffer, Proto.TeamReplyNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReplyNotify.Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// No length is known here, so reading stops only when ReadByte returns -1. Any bytes that
    /// follow in the same stream would be treated as part of this message.
    /// </summary>
    public static Proto.TeamReplyNotify Deserialize(global::System.IO.Stream stream, Proto.TeamReplyNotify instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 8 is (1 << 3 | 0), field 1 as a varint. 16 is (2 << 3 | 0), field 2 as a varint. If a
          // key repeats, the later value replaces the earlier one.
          case 8:
            instance.TeamId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAgree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Keys that are not matched are decoded in full and then skipped by wire type, which
            // keeps the stream aligned on the next key. Field 0 is never valid and stops decoding
            // with an exception.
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
    
    public static Proto.TeamReplyNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReplyNotify instance) {
      // The prefix is relative, so it is added to the current Position to get the absolute byte at
      // which the message ends. This needs a seekable stream.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly at the limit is the only normal exit. Overshooting it means the last
        // value crossed the message boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        // Running out of bytes before the limit means the prefix promised more data than the
        // stream holds, so this throws instead of returning a partial message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.TeamId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static Proto.TeamReplyNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.TeamReplyNotify instance) {
      // Uses the caller's length in place of a prefix. A zero length returns at once, leaving
      // TeamId and IsAgree as they were.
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
            instance.TeamId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, Proto.TeamReplyNotify instance)
    {
      // The stack buffer is borrowed and returned without being written to. Popping and pushing
      // must stay balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Example: TeamId = 2 and IsAgree = true produce 08 02 10 01. TeamId = 300 produces 08 AC 02
      // for the first field.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.IsAgree);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.TeamReplyNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.TeamReplyNotify.Serialize(ms, instance);
        // ToArray returns a new array sized to the bytes written.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReplyNotify instance)
    {
      var data = global::Proto.TeamReplyNotify.SerializeToBytes(instance);
      // With the varint length first, the example above becomes 04 08 02 10 01.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    public ulong TeamId { get; set; }
    
    public bool IsAgree { get; set; }
  
  }

}
