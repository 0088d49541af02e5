/*
 * Reads and writes a message with one unsigned 64-bit field, Id, in protocol buffer wire format
 * through the SilentOrbit ProtocolBuffers helpers. The factories build a new instance and forward
 * to one of three parsing loops. One loop reads to the end of the stream, one to an end offset
 * from a varint prefix, and one to a byte count given by the caller. Serialize always writes the
 * Id field, and SerializeLengthDelimited puts a length prefix in front of that output.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFightReq : object {
    

    
    public BgFightReq() {}
    public static BgFightReq Deserialize(global::System.IO.Stream stream){
      BgFightReq instance = new BgFightReq();
      Deserialize(stream, instance);
      return instance;
    }
	
    public static BgFightReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::Proto.BgFightReq instance = new BgFightReq();
      BgFightReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BgFightReq DeserializeLength(global::System.IO.Stream stream, int length){
      BgFightReq instance = new BgFightReq();
      BgFightReq.DeserializeLength(stream, length, instance);
      return instance;
    }
	
	/// <summary>
	/// The buffer must hold exactly one unprefixed message, because parsing runs to the end of the
	/// wrapping MemoryStream.
	/// </summary>
	public static BgFightReq Deserialize(byte[] buffer) {
      BgFightReq instance = new BgFightReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	public static BgFightReq Deserialize(byte[] buffer, global::Proto.BgFightReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	
	
    /// <summary>
    /// When the key for Id never appears, Id keeps whatever value the instance already had, which
    /// is 0 for a fresh instance.
    /// </summary>
    public static Proto.BgFightReq Deserialize(global::System.IO.Stream stream, Proto.BgFightReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // Byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. If the field appears more
          // than once, each read overwrites Id, so the last value wins.
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Keys for other field numbers or wire types are decoded from the byte already read
            // and skipped, so unknown fields do not stop parsing.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.BgFightReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.BgFightReq instance) {
      // The varint prefix plus the current Position gives the absolute offset where this message
      // ends. The stream must support Position, and reads must land exactly on that offset.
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
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != length) 
      {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    
    public static Proto.BgFightReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.BgFightReq instance) {
      // A length of 0 returns the instance as it was; a negative length makes the final Position
      // check throw.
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
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
		
    public static void Serialize(global::System.IO.Stream stream, global::Proto.BgFightReq instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The key and value are written even when Id is 0, so a zero Id still costs two bytes: 0x08,
      // 0x00.
      stream.WriteByte(8);
      // Id is written as a base-128 varint with seven bits per byte, low bits first. For example,
      // 300 becomes 0xAC 0x02, so the whole message is 08 AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
	
	
		public static byte[] SerializeToBytes(Proto.BgFightReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
				return ms.ToArray();
      }
    }
	
	    /// <summary>
	    /// The message is built in a byte array first because its length must be written before its
	    /// bytes; the result matches what DeserializeLengthDelimited reads.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgFightReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
  
    
    /// <value><c>Id</c> value.</value>
    public ulong Id { get; set; }

  }
  
}
