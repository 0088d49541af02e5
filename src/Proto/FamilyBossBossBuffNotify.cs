/*
 * Reads and writes a message holding one repeated unsigned-integer field, Buffids, in protocol
 * buffer wire format via the SilentOrbit ProtocolParser helpers. The factories create an instance
 * or wrap a byte array in a MemoryStream, then pass it to one of three stream readers. These stop
 * at end of stream, at a varint length prefix, or at a caller-given length. Serialize writes each
 * value as key byte 8 plus a varint. It borrows a scratch MemoryStream from the shared
 * ProtocolParser.Stack and pushes it back before returning.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

  [global::System.Serializable]
  public class FamilyBossBossBuffNotify {
    public FamilyBossBossBuffNotify() {
    }

	
    /// <summary>
    /// Parses until the stream ends, so the stream must contain this message and nothing after it;
    /// use the length-delimited form when more data follows.
    /// </summary>
    public static FamilyBossBossBuffNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossBossBuffNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyBossBossBuffNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossBossBuffNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossBossBuffNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyBossBossBuffNotify();
      				DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossBossBuffNotify Deserialize(byte[] buffer)
    {
      var instance = new FamilyBossBossBuffNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyBossBossBuffNotify Deserialize(byte[] buffer, FamilyBossBossBuffNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
  
    public static FamilyBossBossBuffNotify Deserialize(global::System.IO.Stream stream, FamilyBossBossBuffNotify instance) 
    {
        // Creating the list before the loop lets case 8 call Add without a null check. An existing
        // list is kept, so reading into an instance that already has values appends to them.
        if(instance.Buffids == null)
        	instance.Buffids = new global::System.Collections.Generic.List<uint>();
            
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
          
				switch (keyByte) {
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0). Each occurrence
					// appends one value, so the list keeps the order seen on the wire.
					case 8:
						instance.Buffids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
				}
						
				// Any other byte begins a field this class does not read. ReadKey decodes the rest
				// of the key and SkipKey consumes its payload by wire type, so the next read
				// starts on a key.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
	  
      return instance;
    }
    
    public static FamilyBossBossBuffNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossBossBuffNotify instance)
    {
			if(instance.Buffids == null)
        		instance.Buffids = new global::System.Collections.Generic.List<uint>();
      // The varint prefix is the body size in bytes. Adding the current position turns it into an
      // absolute end offset, which is why the stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 8:
						instance.Buffids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
				}
						
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // A value whose bytes cross the end offset leaves Position past limit. This throws instead
      // of returning a message that has consumed bytes beyond its own body.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        
      return instance;
    }
    
    				public static FamilyBossBossBuffNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossBossBuffNotify instance)
    {
			if(instance.Buffids == null)
        		instance.Buffids = new global::System.Collections.Generic.List<uint>();
      // The caller gives the body size instead of a prefix; for example, length 5 at position 10
      // reads until position 15.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 8:
						instance.Buffids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
				}
						
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        
      return instance;
    }
    
    			
    
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossBossBuffNotify instance)
    {
      // With no nested fields, the popped buffer goes unused here, but it is still pushed back at
      // the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
					        // A null list writes nothing. Values are written one key per value:
					        // [3, 300] gives 08 03 08 AC 02, five bytes, since 300 needs two
					        // varint bytes.
					        if(instance.Buffids != null)
        {
        	foreach(var i in instance.Buffids)
        	{
          stream.WriteByte(8);

          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
        	}
      	}
	
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
	public static byte[] SerializeToBytes(global::Proto.FamilyBossBossBuffNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
	
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossBossBuffNotify instance)
    {
		// Serializing to an array first gives the size for the prefix. For the five-byte example
		// above, the output is 05 followed by those bytes.
		var data = FamilyBossBossBuffNotify.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
	
  
  
            public global::System.Collections.Generic.List<uint> Buffids { get; set; }
  }  
}
  	
#endregion

#pragma warning restore 1591, 0612
