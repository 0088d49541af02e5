/*
 * Carries an unsigned Kind as field 1 and a list of TeamReply messages as repeated field 2, each
 * stored as a length-prefixed embedded message. Every reader first makes sure Reply holds a list.
 * It then appends each nested reply decoded by TeamReply.DeserializeLengthDelimited, which stops
 * at the reply's own end and hands control back to this loop. Serialize writes Kind and then
 * writes each reply in three steps. It serializes the reply into a scratch buffer taken from the
 * parser's shared stack, writes the buffer's length, and then copies those bytes.
 */
namespace Proto {
  [global::System.Serializable]
  public class TeamReplyReq {
    public TeamReplyReq() {
    }
    public static Proto.TeamReplyReq Deserialize(global::System.IO.Stream stream) {
      Proto.TeamReplyReq instance = new Proto.TeamReplyReq();
      TeamReplyReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReplyReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.TeamReplyReq instance = new Proto.TeamReplyReq();
      TeamReplyReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.TeamReplyReq DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.TeamReplyReq instance = new Proto.TeamReplyReq();
      TeamReplyReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.TeamReplyReq Deserialize(byte[] buffer) {
      Proto.TeamReplyReq instance = new Proto.TeamReplyReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReplyReq.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamReplyReq Deserialize(byte[] buffer, Proto.TeamReplyReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
        TeamReplyReq.Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static Proto.TeamReplyReq Deserialize(global::System.IO.Stream stream, Proto.TeamReplyReq instance) {
      // The list is created only when it is null. An instance that already holds replies has new
      // ones appended, not replaced, so decoding twice into the same instance doubles the list.
      if (instance.Reply == null)
        instance.Reply = new global::System.Collections.Generic.List<Proto.TeamReply>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 18 is field 2 with wire type 2 (2 << 3 | 2), so a length prefix follows. The nested
          // reader consumes that prefix itself, which is why this branch reads nothing before
          // calling it.
          case 18:
            // Replies keep their wire order, and duplicates are not merged.
            instance.Reply.Add(TeamReply.DeserializeLengthDelimited(stream));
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
    
    public static Proto.TeamReplyReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReplyReq instance) {
      if (instance.Reply == null)
        instance.Reply = new global::System.Collections.Generic.List<Proto.TeamReply>();
      // The outer limit encloses every nested reply. A nested reply that runs past it shows up
      // here as "Read past max limit".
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
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reply.Add(TeamReply.DeserializeLengthDelimited(stream));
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
    
    public static Proto.TeamReplyReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.TeamReplyReq instance) {
      // The end comes from the caller's length. Even a length of 0 leaves Reply as an empty list
      // instead of null.
      if (instance.Reply == null)
        instance.Reply = new global::System.Collections.Generic.List<Proto.TeamReply>();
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
          case 18:
            instance.Reply.Add(TeamReply.DeserializeLengthDelimited(stream));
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
    
    public static void Serialize(global::System.IO.Stream stream, Proto.TeamReplyReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
      // A null list writes no field 2 entries, and so does an empty one. Either way the message
      // reads back with an empty list.
      if (instance.Reply != null)
      {
        foreach (var i in instance.Reply)
        {
          stream.WriteByte(18);
          // Clears the reused buffer before each element, so one reply's bytes do not trail into
          // the next one.
          msField.SetLength(0);
          Proto.TeamReply.Serialize(msField, i);
          // The length is taken after serializing, because the nested size is only known once the
          // reply has been written.
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          // The buffer from GetBuffer can be longer than the data, so only msFieldLength bytes are
          // copied. Example: Kind = 1 with one reply of PlayerId = 5 and IsAgree = false gives 08
          // 01 12 04 08 05 10 00.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.TeamReplyReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.TeamReplyReq.Serialize(ms, instance);
        // ToArray copies just the bytes written, including every nested reply.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.TeamReplyReq instance)
    {
      var data = global::Proto.TeamReplyReq.SerializeToBytes(instance);
      // Puts the total body length as a varint in front, so that an enclosing reader can bound
      // this message.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    public uint Kind { get; set; }
    
    public System.Collections.Generic.List<Proto.TeamReply> Reply { get; set; }
  
  }

}
