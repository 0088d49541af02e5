/*
 * Converts a four-field record (Id, Name, Lastbeidajietime, StartTm) to and from protocol buffers
 * wire format using the SilentOrbit ProtocolParser helpers. Every reader runs the same
 * key-dispatch loop over an instance. They differ only in where reading stops: at end of stream,
 * at a length prefix read first, or at a length the caller passes. Writing emits all four fields
 * in field order. The length-prefixed form is the one an enclosing message reads back through
 * DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class FlyShips {

    #region Serialization Code

    /// <summary>
    /// Reads until the stream has no more data, so the stream must hold this one message and
    /// nothing after it; use a length-bounded reader when more data follows.
    /// </summary>
    public static FlyShips Deserialize(global::System.IO.Stream stream)
    {
            FlyShips instance = new FlyShips();
            Deserialize(stream, instance);
            return instance;
    }

    public static FlyShips DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        FlyShips instance = new FlyShips();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static FlyShips DeserializeLength(global::System.IO.Stream stream, int length)
    {
	        	FlyShips instance = new FlyShips();
	        	DeserializeLength(stream, length, instance);
	        	return instance;
    }

    public static FlyShips Deserialize(byte[] buffer)
    {
        FlyShips instance = new FlyShips();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
	        	return instance;
     }

    /// <summary>
    /// Fills the given instance instead of a new one, so fields missing from the buffer keep the
    /// values the instance already had.
    /// </summary>
    public static FlyShips Deserialize(byte[] buffer, FlyShips instance)
    {
    	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    	    Deserialize(ms, instance);
    	return instance;
    }

    public static FlyShips Deserialize(global::System.IO.Stream stream, FlyShips instance)
    {
    	while (true)
    	{
    		int keyByte = stream.ReadByte();
    		// End of data before a key is the normal end of an unbounded message.
    		if (keyByte == -1)
    			break;
    		
    		// The first byte of each field is its protobuf key, the field number shifted left by
    		// three and combined with the wire type: 8 is field 1 varint, 18 field 2
    		// length-delimited, 24 field 3 varint, 32 field 4 varint. A field that appears twice
    		// overwrites the earlier value.
    		switch (keyByte)
    		{
    			case 8:
    				instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 18:
    				instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    				continue;
    			case 24:
    				instance.Lastbeidajietime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 32:
    				instance.StartTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
				default:
					// Any other byte begins a key not handled above, possibly several bytes long.
					// ReadKey decodes it, and SkipKey moves past that field's value according to
					// its wire type, so unknown fields are passed over rather than rejected. Field
					// number 0 is never valid in protobuf, so it signals misaligned or corrupt
					// input.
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

    public static FlyShips DeserializeLengthDelimited(global::System.IO.Stream stream, FlyShips instance)
    { 
    	// The varint prefix is the body length in bytes, and adding the current position turns it
    	// into an absolute end offset. For example, a prefix of 9 read with Position then at 20
    	// gives limit 29. The stream must support Position.
    	long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	limit += stream.Position;
    	while (stream.Position < limit)
    	{
    		int keyByte = stream.ReadByte();
    		// Here running out of data is an error, because the prefix promised bytes the stream
    		// does not have.
    		if (keyByte == -1)
    			throw new global::System.IO.EndOfStreamException();
    		switch (keyByte)
    		{
    			case 8:
    				instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 18:
    				instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    				continue;
    			case 24:
    				instance.Lastbeidajietime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 32:
    				instance.StartTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    	// A field whose value ran across limit leaves Position past it, and that is reported
    	// instead of accepted.
    	if (stream.Position != limit)
    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }

    public static FlyShips DeserializeLength(global::System.IO.Stream stream, int length, FlyShips instance)
    { 
    	// Same bounded loop, with the end offset taken from the caller's length instead of from
    	// the stream.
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
    			case 18:
    				instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    				continue;
    			case 24:
    				instance.Lastbeidajietime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 32:
    				instance.StartTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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


    /// <summary>
    /// Writes every field, zeros included. A null Name throws ArgumentNullException after Id's key
    /// and value are already in the stream.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FlyShips instance)
    {
        global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    	stream.WriteByte(8);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
        if (instance.Name == null)
            throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
    	stream.WriteByte(18);
        // Name goes out under key 18 as its UTF-8 bytes, which ReadString reads back.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
    	stream.WriteByte(24);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Lastbeidajietime);
    	stream.WriteByte(32);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StartTm);
        SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// The result carries no length prefix and is what Deserialize(byte[]) expects.
    /// </summary>
    public static byte[] SerializeToBytes(FlyShips instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Example: Id 1, Name "a", others 0 serialize to 08 01 12 01 61 18 00 20 00, nine bytes, so a
    /// 09 prefix is written before them.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FlyShips instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    #endregion
    /// <summary>
    /// Field 1, key 8.
    /// </summary>
    public ulong Id { get; set; }

    /// <summary>
    /// Field 2, key 18; it must be non-null before Serialize.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Field 3, key 24.
    /// </summary>
    public ulong Lastbeidajietime { get; set; }

    /// <summary>
    /// Field 4, key 32.
    /// </summary>
    public ulong StartTm { get; set; }
  }
    
  #endregion
  
}
#endregion Designer generated code
