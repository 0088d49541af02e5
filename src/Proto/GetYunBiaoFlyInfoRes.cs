/*
 * Converts a response message to and from protocol buffers wire format. It holds two flags, two
 * 64-bit numbers and two repeated lists of FlyShips records. Readers create or fill an instance,
 * make sure both lists exist, and dispatch on each field key. Each list entry is handed to
 * FlyShips.DeserializeLengthDelimited, which consumes exactly that entry's bytes. Serialize writes
 * the scalars directly and frames each list entry by serializing it into a scratch MemoryStream
 * borrowed from ProtocolParser.Stack, then writing its length and bytes.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages

  [global::System.Serializable]
  public class GetYunBiaoFlyInfoRes {

    #region Serialization Code

    public static GetYunBiaoFlyInfoRes Deserialize(global::System.IO.Stream stream)
    {
            GetYunBiaoFlyInfoRes instance = new GetYunBiaoFlyInfoRes();
            Deserialize(stream, instance);
            return instance;
    }

    public static GetYunBiaoFlyInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        GetYunBiaoFlyInfoRes instance = new GetYunBiaoFlyInfoRes();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GetYunBiaoFlyInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
	        	GetYunBiaoFlyInfoRes instance = new GetYunBiaoFlyInfoRes();
	        	DeserializeLength(stream, length, instance);
	        	return instance;
    }

    public static GetYunBiaoFlyInfoRes Deserialize(byte[] buffer)
    {
        GetYunBiaoFlyInfoRes instance = new GetYunBiaoFlyInfoRes();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
	        	return instance;
     }

    /// <summary>
    /// Lists on the given instance are appended to, not replaced, so entries already there stay
    /// ahead of the parsed ones.
    /// </summary>
    public static GetYunBiaoFlyInfoRes Deserialize(byte[] buffer, GetYunBiaoFlyInfoRes instance)
    {
    	using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    	    Deserialize(ms, instance);
    	return instance;
    }

    public static GetYunBiaoFlyInfoRes Deserialize(global::System.IO.Stream stream, GetYunBiaoFlyInfoRes instance)
    {
		// Both lists are created here when null, so the Add calls below never see null and a
		// parsed instance always has both lists, empty if no entries arrived.
		if(instance.Flyships == null)
			instance.Flyships = new System.Collections.Generic.List<FlyShips>();
		if(instance.Enemyships == null)
			instance.Enemyships = new System.Collections.Generic.List<FlyShips>();
    	while (true)
    	{
    		int keyByte = stream.ReadByte();
    		if (keyByte == -1)
    			break;
    		
    		// Keys: 8 field 1 bool, 16 field 2 varint, 26 field 3 and 34 field 4 length-delimited,
    		// 40 field 5 varint, 48 field 6 bool. Scalars are overwritten if repeated, and list
    		// fields append one entry per occurrence in stream order.
    		switch (keyByte)
    		{
    			case 8:
    				instance.Locked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
    				continue;
    			case 16:
    				instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 26:
    				// Each entry reads its own length prefix and stops at it, so entries stay
    				// bounded even though this outer loop runs to end of stream.
    				instance.Flyships.Add(FlyShips.DeserializeLengthDelimited(stream));
    				continue;
    			case 34:
    				instance.Enemyships.Add(FlyShips.DeserializeLengthDelimited(stream));
    				continue;
				case 40:
					instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.Feixingjieshu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				default:
					// Unrecognised keys are decoded and their values skipped by wire type; field 0
					// is rejected as a sign of misaligned input.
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

    public static GetYunBiaoFlyInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetYunBiaoFlyInfoRes instance)
    { 
		if(instance.Flyships == null)
			instance.Flyships = new System.Collections.Generic.List<FlyShips>();
		if(instance.Enemyships == null)
			instance.Enemyships = new System.Collections.Generic.List<FlyShips>();
    	// The end offset is the varint length plus the position after reading it. A nested entry
    	// that runs past this offset leaves Position beyond limit, and the check after the loop
    	// reports it.
    	long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	limit += stream.Position;
    	while (stream.Position < limit)
    	{
    		int keyByte = stream.ReadByte();
    		if (keyByte == -1)
    			throw new global::System.IO.EndOfStreamException();
    		switch (keyByte)
    		{
    			case 8:
    				instance.Locked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
    				continue;
    			case 16:
    				instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 26:
    				instance.Flyships.Add(FlyShips.DeserializeLengthDelimited(stream));
    				continue;
    			case 34:
    				instance.Enemyships.Add(FlyShips.DeserializeLengthDelimited(stream));
    				continue;
				case 40:
					instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.Feixingjieshu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    	// Position past limit means a field or nested entry crossed this message's boundary.
    	if (stream.Position != limit)
    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }

    public static GetYunBiaoFlyInfoRes DeserializeLength(global::System.IO.Stream stream, int length, GetYunBiaoFlyInfoRes instance)
    { 
		if(instance.Flyships == null)
			instance.Flyships = new System.Collections.Generic.List<FlyShips>();
		if(instance.Enemyships == null)
			instance.Enemyships = new System.Collections.Generic.List<FlyShips>();
    	// The caller supplies the byte count, and no prefix is read.
    	long limit = stream.Position + length;
    	while (stream.Position < limit)
    	{
    		int keyByte = stream.ReadByte();
    		if (keyByte == -1)
    			throw new global::System.IO.EndOfStreamException();
    		switch (keyByte)
    		{
    			case 8:
    				instance.Locked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
    				continue;
    			case 16:
    				instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    				continue;
    			case 26:
    				instance.Flyships.Add(FlyShips.DeserializeLengthDelimited(stream));
    				continue;
    			case 34:
    				instance.Enemyships.Add(FlyShips.DeserializeLengthDelimited(stream));
    				continue;
				case 40:
					instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.Feixingjieshu = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    /// Field order on the wire is 1, 2, every Flyships entry, every Enemyships entry, then 5 and 6.
    /// A null or empty list writes nothing, and the readers then give back an empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GetYunBiaoFlyInfoRes instance)
    {
        // One scratch stream is reused for every entry and returned to ProtocolParser.Stack at the
        // end. The pop and push must stay paired. FlyShips.Serialize pops its own stream while
        // this one is held.
        global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    	stream.WriteByte(8);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Locked);
    	stream.WriteByte(16);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Time);
		if (instance.Flyships != null)
        {
            foreach (FlyShips fsi in instance.Flyships)
            {
			    stream.WriteByte(26);
                // Clearing the scratch stream before each entry keeps the previous entry's bytes
                // out of this one's length.
                ms.SetLength(0);
        	    FlyShips.Serialize(ms, fsi);
			    uint msLen = (uint)ms.Length;
        	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
        	    // GetBuffer exposes the stream's whole internal array, which can be longer than
        	    // the data, so only msLen bytes are written. Example: an entry with Id 1, Name "a"
        	    // and other fields 0 is nine bytes, giving 1A 09 followed by those nine bytes.
        	    stream.Write(ms.GetBuffer(), 0, (int)msLen);
            }
        }
		if (instance.Enemyships != null)
        {
            foreach (FlyShips esi in instance.Enemyships)
            {
			    // Same framing as Flyships, under key 34 so the reader routes these entries to
			    // Enemyships.
			    stream.WriteByte(34);
                ms.SetLength(0);
        	    FlyShips.Serialize(ms, esi);
			    uint msLen = (uint)ms.Length;
        	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
        	    stream.Write(ms.GetBuffer(), 0, (int)msLen);
            }
        }
    	stream.WriteByte(40);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Shipid);
    	stream.WriteByte(48);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Feixingjieshu);
        SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(GetYunBiaoFlyInfoRes instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetYunBiaoFlyInfoRes instance)
    {
        // The full message is built in memory first because its length must be written before its
        // bytes.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    #endregion
    public bool Locked { get; set; }

    public ulong Time { get; set; }
    /// <summary>
    /// Field 3, key 26; null is allowed when serializing.
    /// </summary>
    public scg::List<Proto.FlyShips> Flyships { get; set; }
    
    /// <summary>
    /// Field 4, key 34; null is allowed when serializing.
    /// </summary>
    public scg::List<Proto.FlyShips> Enemyships { get; set; }
    
    public ulong Shipid { get; set; }

    public bool Feixingjieshu { get; set; }
  }
    
  #endregion
  
}
#endregion Designer generated code
