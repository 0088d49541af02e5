/*
 * Encodes and decodes a message carrying a repeated list of BgPlayerInfo entries in protocol
 * buffer wire format with the SilentOrbit ProtocolBuffers helpers. Every entry travels as field 1,
 * wire type 2, behind its own varint length. The stream readers share one loop and stop at end of
 * stream, at an end offset from a length prefix, or after a byte count the caller gives. The
 * byte-array overloads wrap the data in a MemoryStream before parsing, and
 * SerializeLengthDelimited prefixes the whole body with its size.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFriendsListRes : object {
    

    
    public BgFriendsListRes() {}
    public static BgFriendsListRes Deserialize(global::System.IO.Stream stream){
      BgFriendsListRes instance = new BgFriendsListRes();
      Deserialize(stream, instance);
      return instance;
    }
	
    public static BgFriendsListRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::Proto.BgFriendsListRes instance = new BgFriendsListRes();
      BgFriendsListRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BgFriendsListRes DeserializeLength(global::System.IO.Stream stream, int length){
      BgFriendsListRes instance = new BgFriendsListRes();
      BgFriendsListRes.DeserializeLength(stream, length, instance);
      return instance;
    }
	
	public static BgFriendsListRes Deserialize(byte[] buffer) {
      BgFriendsListRes instance = new BgFriendsListRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	/// <summary>
	/// Because the caller's instance is reused, entries already in its PlayerInfos list stay in
	/// place and the parsed ones are appended after them.
	/// </summary>
	public static BgFriendsListRes Deserialize(byte[] buffer, global::Proto.BgFriendsListRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	
	
    public static Proto.BgFriendsListRes Deserialize(global::System.IO.Stream stream, Proto.BgFriendsListRes instance) {
    // The list is created only if missing, so an input with no entries yields an empty list rather
    // than null.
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
          // Key byte 10 means field 1 with wire type 2. BgPlayerInfo reads its own length prefix
          // and stops there, leaving the stream at the next key.
          case 10:
            instance.PlayerInfos.Add(Proto.BgPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Unknown keys, whether multi-byte or of another wire type, are decoded from the first
            // byte already read and then skipped over.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.BgFriendsListRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.BgFriendsListRes instance) {
      if(instance.PlayerInfos == null) instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The prefix counts bytes from here on, so adding Position gives an absolute end offset. For
      // example, a prefix of 20 read when Position is 1 gives an end of 21.
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          // Running out of data before the end offset means the prefix promised more bytes than
          // the stream holds.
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
      
      // Position beyond the end offset means the last entry overran the declared size, and the
      // message is rejected.
      if (stream.Position != length) 
      {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    
    public static Proto.BgFriendsListRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.BgFriendsListRes instance) {
      if(instance.PlayerInfos == null) instance.PlayerInfos = new global::System.Collections.Generic.List<global::Proto.BgPlayerInfo>();
      // The end offset comes from the caller's length, not from the stream; a length of 0 leaves
      // the instance unchanged.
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
    
		
    public static void Serialize(global::System.IO.Stream stream, global::Proto.BgFriendsListRes instance) {
      // A null or empty list writes no bytes, and the readers turn that back into an empty list.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.PlayerInfos != null)
      {
        foreach (global::Proto.BgPlayerInfo i in instance.PlayerInfos)
        {
          stream.WriteByte(10);
          // The scratch stream is reused for every entry, so it is truncated first to keep the
          // previous entry's bytes out of the length and copy.
          msField.SetLength(0);
      global::Proto.BgPlayerInfo.Serialize(msField, i);
      uint length = (uint) msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
     // Only the first length bytes of the internal buffer are copied, because GetBuffer can return
     // an array longer than the data. Two entries of 3 and 4 bytes give 0A 03 … 0A 04 ….
     stream.Write(msField.GetBuffer(), 0, (int)length);
        } 
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
	
	
		public static byte[] SerializeToBytes(Proto.BgFriendsListRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
				return ms.ToArray();
      }
    }
	
	    /// <summary>
	    /// The body is serialized first to learn its size, then written behind a varint length,
	    /// which is the form DeserializeLengthDelimited reads.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgFriendsListRes instance) {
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
