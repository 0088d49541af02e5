/*
 * Encodes and decodes a message with a single unsigned 64-bit TeamId field in protocol buffer wire
 * format using the SilentOrbit ProtocolBuffers helpers. The convenience factories create an
 * instance and hand it to one of three parsing loops. One loop stops at end of stream, one at an
 * end offset read from a varint length prefix, and one after a caller-supplied byte count.
 * Serialization always emits the TeamId key and value, and the length-delimited writer prefixes
 * that output with its size.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgTeamDismissNotify {
    
    public BgTeamDismissNotify() {}
    public static BgTeamDismissNotify Deserialize(global::System.IO.Stream stream){
      BgTeamDismissNotify instance = new BgTeamDismissNotify();
      Deserialize(stream, instance);
      return instance;
    }
	
    public static BgTeamDismissNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::Proto.BgTeamDismissNotify instance = new BgTeamDismissNotify();
      BgTeamDismissNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BgTeamDismissNotify DeserializeLength(global::System.IO.Stream stream, int length){
      BgTeamDismissNotify instance = new BgTeamDismissNotify();
      BgTeamDismissNotify.DeserializeLength(stream, length, instance);
      return instance;
    }
	
	public static BgTeamDismissNotify Deserialize(byte[] buffer) {
      BgTeamDismissNotify instance = new BgTeamDismissNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	/// <summary>
	/// Parses into the given instance, so when the input has no TeamId key the instance's previous
	/// TeamId is kept.
	/// </summary>
	public static BgTeamDismissNotify Deserialize(byte[] buffer, Proto.BgTeamDismissNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
	
	
	
    /// <summary>
    /// The loop ends only when ReadByte returns -1, so the stream must contain this one message and
    /// nothing after it.
    /// </summary>
    public static Proto.BgTeamDismissNotify Deserialize(global::System.IO.Stream stream, Proto.BgTeamDismissNotify instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // Byte 8 encodes field 1 with varint wire type. A repeated occurrence overwrites TeamId,
          // so the last one in the stream wins.
          case 8:
            instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key is decoded from the byte already consumed and skipped, so fields added
            // later by a sender do not break parsing. Field 0 is never valid and is treated as
            // corruption.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.BgTeamDismissNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.BgTeamDismissNotify instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Converts the relative length prefix into an absolute end offset. For example, prefix 2
      // read when Position is 1 gives an end of 3; the stream must be seekable enough to report
      // Position.
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          // The stream ended before the offset the prefix promised, so no partial message is
          // returned.
          throw new System.IO.EndOfStreamException();
        }
        
        switch (keyByte)
        {
          case 8:
            instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A value that ran past the end offset leaves Position beyond it, and the message is
      // rejected.
      if (stream.Position != length) 
      {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    
    public static Proto.BgTeamDismissNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.BgTeamDismissNotify instance) {
      // A length of 0 returns immediately with the instance unchanged, and a negative length fails
      // the check below.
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
            instance.TeamId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
		
    public static void Serialize(global::System.IO.Stream stream, global::Proto.BgTeamDismissNotify instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The key is written unconditionally, so a TeamId of 0 still produces the two bytes 0x08,
      // 0x00.
      stream.WriteByte(8);
      // The varint uses seven bits per byte, low bits first; TeamId 300 becomes 0xAC 0x02, giving
      // 08 AC 02 in total.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TeamId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
	
	
		public static byte[] SerializeToBytes(Proto.BgTeamDismissNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
				return ms.ToArray();
      }
    }
	
	    /// <summary>
	    /// The length prefix has to precede the body, so the message is first serialized into an
	    /// array to measure it.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BgTeamDismissNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public ulong TeamId { get; set; }
  
  }
}
