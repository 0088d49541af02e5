/*
 * Reads and writes a message of three fields: Result (key byte 8), a repeated nested Rewards list
 * of Reward (18) and Invalidefight (24). Three stream readers share one key switch and stop at end
 * of stream, at a varint length prefix, or at a caller-given length. The byte-array and
 * instance-creating factories all route into them. Serialize writes Result and Invalidefight every
 * time. Each Reward becomes a length-prefixed body built in a scratch MemoryStream from
 * ProtocolParser.Stack, which Serialize pushes back at the end.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

  [global::System.Serializable]
  public class FamilyBossJoinFightEndRes {
    public FamilyBossJoinFightEndRes() {
    }

	
    public static FamilyBossJoinFightEndRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossJoinFightEndRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossJoinFightEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyBossJoinFightEndRes();
      				DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndRes Deserialize(byte[] buffer)
    {
      var instance = new FamilyBossJoinFightEndRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndRes Deserialize(byte[] buffer, FamilyBossJoinFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
  
    public static FamilyBossJoinFightEndRes Deserialize(global::System.IO.Stream stream, FamilyBossJoinFightEndRes instance) 
    {
        // Creating the list first lets case 18 add directly. An existing list is kept, so reading
        // into a filled instance appends rewards.
        if(instance.Rewards == null)
        	instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
            
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
          
				switch (keyByte) {
					case 8:
						// Key byte 8 is field 1 as a varint (1 << 3 | 0); a repeated field leaves
						// the last value read.
						instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key byte 18 is field 2, length-delimited (2 << 3 | 2). Reward reads its own
					// length prefix, and each occurrence adds one item in wire order.
					case 18:
						instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
					// Key byte 24 is field 3 as a varint, read as a bool.
					case 24:
						instance.Invalidefight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
						
				// Other keys may span several bytes, so ReadKey decodes the rest and SkipKey
				// consumes the payload by wire type. Field 0 never occurs in valid input.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
	  
      return instance;
    }
    
    public static FamilyBossJoinFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossJoinFightEndRes instance)
    {
			if(instance.Rewards == null)
        		instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // Adding the current position turns the varint body size into an absolute end offset, so the
      // stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 8:
						instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Invalidefight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
						
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // Throws when a field's bytes ran past the end offset, since the body did not end where its
      // prefix said.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        
      return instance;
    }
    
    				public static FamilyBossJoinFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossJoinFightEndRes instance)
    {
			if(instance.Rewards == null)
        		instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // Here the body size comes from the caller rather than from a prefix in the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 8:
						instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Invalidefight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    
    			
    
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossJoinFightEndRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
					// Result 0, no Rewards and Invalidefight false still produce 08 00 18 00, four
					// bytes, because scalars are written whatever their value.
					stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
					        // Null or empty Rewards write nothing for field 2.
					        if(instance.Rewards != null)
        {
        	foreach(var i in instance.Rewards)
        	{
          stream.WriteByte(18);
          
	          // Resetting the shared buffer per item makes its Length the size of this Reward
	          // alone. That size becomes the varint written just before its bytes.
	          msField.SetLength(0);
	          global::Proto.Reward.Serialize(msField, i);
	          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
	          // GetBuffer is the underlying array and can be longer than the data, so the copy
	          // stops at Length.
	          stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
        	}
      	}
	
					// Invalidefight is written after Rewards so the fields appear in number order.
					stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Invalidefight);
			    // Pushes the borrowed buffer back onto the shared stack so a later Serialize call
			    // can pop it.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
	public static byte[] SerializeToBytes(global::Proto.FamilyBossJoinFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
	
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossJoinFightEndRes instance)
    {
		// Serializes into a separate array first so its length is known for the varint prefix. The
		// four-byte example above becomes 04 followed by those bytes.
		var data = FamilyBossJoinFightEndRes.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
	
  
  
  	/// <summary>
  	/// 返回状态码
    /// </summary>
                public uint Result { get; set; }

  	/// <summary>
  	/// 掉落奖励
    /// </summary>
            public global::System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }

  	/// <summary>
  	/// 是否是无效的战斗
    /// </summary>
                public bool Invalidefight { get; set; }
  }  
}
  	
#endregion

#pragma warning restore 1591, 0612
