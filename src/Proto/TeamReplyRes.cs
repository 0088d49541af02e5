/*
 * Encodes a list of 64-bit player ids as repeated field 1 and an unsigned Kind as field 2. Each id
 * is sent as its own key-and-varint pair, so the readers append one id for every key 8 they meet
 * and take Kind from key 16. The three stream readers differ only in where they stop: end of
 * stream, a varint length prefix, or a length the caller passes in. The byte-array and
 * instance-creating overloads all lead into those readers. Serialize writes every id, then Kind.
 */
namespace Proto {
  [global::System.Serializable]
  public class TeamReplyRes {
    public TeamReplyRes() {
    }
    public static Proto.TeamReplyRes Deserialize(global::System.IO.Stream stream) {
      Proto.TeamReplyRes instance = new Proto.TeamReplyRes();
      TeamReplyRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReplyRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.TeamReplyRes instance = new Proto.TeamReplyRes();
      TeamReplyRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReplyRes DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.TeamReplyRes instance = new Proto.TeamReplyRes();
      TeamReplyRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.TeamReplyRes Deserialize(byte[] buffer) {
      Proto.TeamReplyRes instance = new Proto.TeamReplyRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReplyRes.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamReplyRes Deserialize(byte[] buffer, Proto.TeamReplyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReplyRes.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamReplyRes Deserialize(global::System.IO.Stream stream, Proto.TeamReplyRes instance) {
      // The list is created only if it is null. Ids already in a supplied instance are kept and
      // new ones are added after them.
      if (instance.PlayerId == null)
        instance.PlayerId = new global::System.Collections.Generic.List<ulong>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // Each key 8 adds one element in wire order, and repeated ids are kept. Key byte 10,
            // the packed form of field 1, does not match here; it goes to the default branch and
            // is skipped.
            instance.PlayerId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            // Field 2 as a varint. If it appears more than once, the last value is kept.
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            // Skipping by wire type keeps the reader on a key boundary after an unknown field.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.TeamReplyRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReplyRes instance) {
      if (instance.PlayerId == null)
        instance.PlayerId = new global::System.Collections.Generic.List<ulong>();
      // The varint prefix plus the current Position gives the absolute end of this message.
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
            instance.PlayerId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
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
    
    public static Proto.TeamReplyRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.TeamReplyRes instance) {
      if (instance.PlayerId == null)
        instance.PlayerId = new global::System.Collections.Generic.List<ulong>();
      // For a zero length the loop exits before reading anything, which leaves an empty list and
      // Kind unchanged.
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
            instance.PlayerId.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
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
    
    public static void Serialize(global::System.IO.Stream stream, Proto.TeamReplyRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Ids are written first, one key byte 8 per element, in list order. A null list writes none.
      if (instance.PlayerId != null)
      {
        foreach (var i in instance.PlayerId)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
        }
      }
      // Kind follows the ids and is always written. Example: PlayerId = [7, 9] and Kind = 2 give
      // 08 07 08 09 10 02.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
      // Returns the borrowed scratch buffer to the shared stack, matching the pop above.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.TeamReplyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.TeamReplyRes.Serialize(ms, instance);
        // ToArray gives an array holding only the written bytes.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReplyRes instance)
    {
      var data = global::Proto.TeamReplyRes.SerializeToBytes(instance);
      // The varint length goes in front of the body, so the example above is sent as 06 08 07 08
      // 09 10 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    public System.Collections.Generic.List<ulong> PlayerId { get; set; }
    
    public uint Kind { get; set; }
  
  }

}
