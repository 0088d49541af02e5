/*
 * Reads and writes a message holding one repeated list of BgPlayerInfo entries in protocol buffer
 * wire format, using the SilentOrbit ProtocolBuffers helpers. The one-argument factories create a
 * fresh instance and pass it to one of three parsing loops. The loops differ only in where they
 * stop: at the end of the stream, at an end offset taken from a varint length prefix, or after a
 * byte count the caller supplies. Serialization writes each entry as field 1 with its own length
 * prefix, and SerializeLengthDelimited adds one more prefix around the whole message.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFamilyMemberListRes : object {
    

    
    public BgFamilyMemberListRes() {}
    public static BgFamilyMemberListRes Deserialize(global::System.IO.Stream stream){
      BgFamilyMemberListRes instance = new BgFamilyMemberListRes();
      Deserialize(stream, instance);
      return instance;
    }
	
    public static BgFamilyMemberListRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::Proto.BgFamilyMemberListRes instance = new BgFamilyMemberListRes();
      BgFamilyMemberListRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BgFamilyMemberListRes DeserializeLength(global::System.IO.Stream stream, int length){
      BgFamilyMemberListRes instance = new BgFamilyMemberListRes();
      BgFamilyMemberListRes.DeserializeLength(stream, length, instance);
      return instance;
    }
	
	/// <summary>
	/// Wraps the whole buffer in a MemoryStream and parses to its end, so the buffer must hold
	/// exactly one unprefixed message; a null buffer makes the MemoryStream constructor throw.
	/// </summary>
	public static BgFamilyMemberListRes Deserialize(byte[] buffer) {
      BgFamilyMemberListRes instance = new BgFamilyMemberListRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	public static BgFamilyMemberListRes Deserialize(byte[] buffer, global::Proto.BgFamilyMemberListRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	
	
    /// <summary>
    /// Stops only when ReadByte returns -1, so the stream must end where the message ends; any
    /// bytes after it would be parsed as more fields.
    /// </summary>
    public static Proto.BgFamilyMemberListRes Deserialize(global::System.IO.Stream stream, Proto.BgFamilyMemberListRes instance) {
    if(instance.PlayerInfos == null) instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
    while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // Byte 10 is field 1 with wire type 2 (1 << 3 | 2). Each occurrence carries one
          // length-prefixed BgPlayerInfo and appends one list element, keeping stream order.
          case 10:
            instance.PlayerInfos.Add(Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key, including multi-byte keys for field numbers above 15, is decoded from
            // the byte already read and then skipped, so fields this class does not know are
            // ignored.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 cannot occur in valid wire data, so it marks a corrupt or misaligned
            // stream.
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.BgFamilyMemberListRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.BgFamilyMemberListRes instance) {
      if(instance.PlayerInfos == null) instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
      // The prefix counts the body bytes that follow it; adding Position turns it into an absolute
      // end offset. For example, prefix 7 read when Position is then 3 gives an end of 10. The
      // stream must support Position.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (keyByte)
        {
          case 10:
            instance.PlayerInfos.Add(Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // An entry whose own length ran past the end offset leaves Position beyond it, and that
      // overlap is rejected here.
      if (stream.Position != length) 
      {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    
    /// <summary>
    /// With a length of 0 the instance comes back unchanged; a negative length skips the loop and
    /// then fails the end check.
    /// </summary>
    public static Proto.BgFamilyMemberListRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.BgFamilyMemberListRes instance) {
      if(instance.PlayerInfos == null) instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new System.IO.EndOfStreamException();
        }
        
        switch (keyByte)
        {
          case 10:
            instance.PlayerInfos.Add(Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != limit) 
      {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    
		
    public static void Serialize(global::System.IO.Stream stream, global::Proto.BgFamilyMemberListRes instance) {
      // The scratch stream comes from the parser's shared stack and is pushed back at the end.
      // Each entry is serialized into it first, because its byte count must be written before its
      // bytes.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.PlayerInfos != null)
      {
        foreach (global::Proto.BgPlayerInfo i in instance.PlayerInfos)
        {
          stream.WriteByte(10);
          msField.SetLength(0);
      global::Proto.BgPlayerInfo.Serialize(msField, i);
      uint length = (uint) msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
     // GetBuffer returns the scratch stream's internal array, which can be longer than the data,
     // so only the first length bytes are copied. An entry of 5 bytes is written as 0x0A, 0x05,
     // then those 5 bytes.
     stream.Write(msField.GetBuffer(), 0, (int)length);
        } 
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
	
	
		public static byte[] SerializeToBytes(Proto.BgFamilyMemberListRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
				return ms.ToArray();
      }
    }
	
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgFamilyMemberListRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
  
    
    /// <summary>
    /// 玩家信息
    /// </summary>
    /// <value><c>PlayerInfos</c> value.</value>
    public System.Collections.Generic.List<BgPlayerInfo> PlayerInfos { get; set; }

  }
  
}
