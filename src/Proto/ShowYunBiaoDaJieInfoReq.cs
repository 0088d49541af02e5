/*
 * Converts a request message holding a single 64-bit Id, field 1, to and from protocol buffers
 * wire format. The stream, byte-array and length-bounded readers all fill an instance through the
 * same loop, which stores key 8 and skips any other field. Serialize always writes the Id, even
 * when it is 0. The length-delimited pair adds a varint byte count in front so the message can sit
 * inside other data.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class ShowYunBiaoDaJieInfoReq {

    #region Serialization Code

    /// <summary>
    /// Reads to end of stream, so an empty stream yields an instance with Id 0.
    /// </summary>
    public static ShowYunBiaoDaJieInfoReq Deserialize(global::System.IO.Stream stream)
    {
            ShowYunBiaoDaJieInfoReq instance = new ShowYunBiaoDaJieInfoReq();
            Deserialize(stream, instance);
            return instance;
    }

    public static ShowYunBiaoDaJieInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        ShowYunBiaoDaJieInfoReq instance = new ShowYunBiaoDaJieInfoReq();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static ShowYunBiaoDaJieInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
	        	ShowYunBiaoDaJieInfoReq instance = new ShowYunBiaoDaJieInfoReq();
	        	DeserializeLength(stream, length, instance);
	        	return instance;
    }

    public static ShowYunBiaoDaJieInfoReq Deserialize(byte[] buffer)
    {
        ShowYunBiaoDaJieInfoReq instance = new ShowYunBiaoDaJieInfoReq();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
	        	return instance;
     }

    public static ShowYunBiaoDaJieInfoReq Deserialize(byte[] buffer, ShowYunBiaoDaJieInfoReq instance)
    {
    	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    	    Deserialize(ms, instance);
    	return instance;
    }

    /// <summary>
    /// Only a clean end of data between fields stops this loop; a second Id field replaces the
    /// first.
    /// </summary>
    public static ShowYunBiaoDaJieInfoReq Deserialize(global::System.IO.Stream stream, ShowYunBiaoDaJieInfoReq instance)
    {
    	while (true)
    	{
    		int keyByte = stream.ReadByte();
    		if (keyByte == -1)
    			break;
    		
    		switch (keyByte)
    		{
    			case 8:
    				instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
				default:
					// Other keys may span several bytes; ReadKey decodes them and SkipKey passes
					// over the value, while field 0 is rejected as corrupt input.
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
    		}
    	}
        return instance;
    }

    public static ShowYunBiaoDaJieInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, ShowYunBiaoDaJieInfoReq instance)
    { 
    	// Example: prefix 3 read when Position then reaches 7 gives limit 10, so the loop reads
    	// bytes 7 to 9.
    	long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	limit += stream.Position;
    	while (stream.Position < limit)
    	{
    		int keyByte = stream.ReadByte();
    		// Data ending before limit means the prefix claimed more bytes than exist.
    		if (keyByte == -1)
    			throw new global::System.IO.EndOfStreamException();
    		switch (keyByte)
    		{
    			case 8:
    				instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
    		}
    	}
    	// Overshooting limit means the last field's value crossed the message boundary.
    	if (stream.Position != limit)
    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }

    public static ShowYunBiaoDaJieInfoReq DeserializeLength(global::System.IO.Stream stream, int length, ShowYunBiaoDaJieInfoReq instance)
    { 
    	// length is trusted as given. A value larger than the remaining data ends in
    	// EndOfStreamException rather than a short read.
    	long limit = stream.Position + length;
    	while (stream.Position < limit)
    	{
    		int keyByte = stream.ReadByte();
    		if (keyByte == -1)
    			throw new global::System.IO.EndOfStreamException();
    		switch (keyByte)
    		{
    			case 8:
    				instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
    		}
    	}
    	if (stream.Position != limit)
    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }


    public static void Serialize(global::System.IO.Stream stream, ShowYunBiaoDaJieInfoReq instance)
    {
        // The borrowed scratch stream is returned at the end of the method, and the pop and push
        // must stay paired.
        global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    	// Key 8 is field 1 with varint wire type. Id 300 becomes the varint AC 02, so the message
    	// is 08 AC 02.
    	stream.WriteByte(8);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
        SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(ShowYunBiaoDaJieInfoReq instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            // ToArray returns exactly the written bytes, with no length prefix.
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShowYunBiaoDaJieInfoReq instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        // With Id 300 the output is 03 08 AC 02, a length of three followed by the body, which
        // DeserializeLengthDelimited reads back.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    #endregion
    /// <summary>
    /// Field 1, key 8; it is 0 unless the input sets it.
    /// </summary>
    public ulong Id { get; set; }
  }
    
  #endregion
  
}
#endregion Designer generated code
