/*
 * Reads and writes a message of four fields: Bossid (key byte 8), Playmode (16), a repeated nested
 * Steps list of SkillTimePoint (26) and Fightdrop (32). The three stream readers share one key
 * switch and differ only in where they stop: end of stream, a varint length prefix, or a
 * caller-given length. Serialize writes fields in number order. Each Steps item goes into a
 * scratch MemoryStream borrowed from ProtocolParser.Stack so its size can precede it, and the
 * buffer is returned to the stack at the end.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

  [global::System.Serializable]
  public class FamilyBossJoinFightEndReq {
    public FamilyBossJoinFightEndReq() {
    }

	
    public static FamilyBossJoinFightEndReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossJoinFightEndReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossJoinFightEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyBossJoinFightEndReq();
      				DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndReq Deserialize(byte[] buffer)
    {
      var instance = new FamilyBossJoinFightEndReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyBossJoinFightEndReq Deserialize(byte[] buffer, FamilyBossJoinFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
  
    public static FamilyBossJoinFightEndReq Deserialize(global::System.IO.Stream stream, FamilyBossJoinFightEndReq instance) 
    {
        // The list exists before any case 26 Add. An existing list is kept, so reading into a
        // filled instance appends steps.
        if(instance.Steps == null)
        	instance.Steps = new global::System.Collections.Generic.List<global::Proto.SkillTimePoint>();
            
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
          
				switch (keyByte) {
					case 8:
						// Key byte 8 is field 1 as a varint (1 << 3 | 0); if the field repeats,
						// the last value read wins.
						instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Playmode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key byte 26 is field 3, length-delimited (3 << 3 | 2). SkillTimePoint reads
					// its own length prefix, and each occurrence adds a new list item in wire
					// order.
					case 26:
						instance.Steps.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					// Key byte 32 is field 4 as a varint, read as a bool.
					case 32:
						instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
						
				// Other keys are decoded in full and skipped by wire type; field number 0 cannot
				// occur in valid input.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
	  
      return instance;
    }
    
    public static FamilyBossJoinFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossJoinFightEndReq instance)
    {
			if(instance.Steps == null)
        		instance.Steps = new global::System.Collections.Generic.List<global::Proto.SkillTimePoint>();
      // The varint prefix plus the current position marks the end of this body, so the stream must
      // support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 8:
						instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Playmode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Steps.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
						
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      // Throws when a field's bytes ran past the end offset, rather than returning a message that
      // took bytes from what follows.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        
      return instance;
    }
    
    				public static FamilyBossJoinFightEndReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossJoinFightEndReq instance)
    {
			if(instance.Steps == null)
        		instance.Steps = new global::System.Collections.Generic.List<global::Proto.SkillTimePoint>();
      // The caller supplies the body size in place of a prefix; for example, length 6 from
      // position 0 stops at 6.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 8:
						instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Playmode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.Steps.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
						continue;
					case 32:
						instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    
    			
    
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossJoinFightEndReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
					// Scalars are written every time, zero and false included. Bossid 5, Playmode
					// 1, no Steps and Fightdrop true give 08 05 10 01 20 01, six bytes.
					stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Bossid);
					stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Playmode);
					        // A null Steps list writes nothing for field 3, and an empty list also
					        // writes nothing.
					        if(instance.Steps != null)
        {
        	foreach(var i in instance.Steps)
        	{
          stream.WriteByte(26);
          
	          // Each item resets the shared buffer, so its length covers only that step and not
	          // earlier ones.
	          msField.SetLength(0);
	          global::Proto.SkillTimePoint.Serialize(msField, i);
	          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
	          // GetBuffer returns the underlying array, possibly longer than the data, so only
	          // Length bytes are copied.
	          stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
        	}
      	}
	
					stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Fightdrop);
			    // Pushing the buffer back restores the shared stack to its state before the call.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
	public static byte[] SerializeToBytes(global::Proto.FamilyBossJoinFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
	
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossJoinFightEndReq instance)
    {
		// Builds the body as an array first so its length can be written as the varint prefix. The
		// six-byte example above becomes 06 followed by those bytes.
		var data = FamilyBossJoinFightEndReq.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
	
  
  
  	/// <summary>
  	/// boss id
    /// </summary>
                public uint Bossid { get; set; }

                /// <summary>
                /// Field 2, key byte 16, is read and written as a varint; a value of 0 is still
                /// written.
                /// </summary>
                public uint Playmode { get; set; }

  	/// <summary>
  	/// 玩家战斗步骤
    /// </summary>
            public global::System.Collections.Generic.List<global::Proto.SkillTimePoint> Steps { get; set; }

  	/// <summary>
  	/// 如果掉落, 增加返回
    /// </summary>
                public bool Fightdrop { get; set; }
  }  
}
  	
#endregion

#pragma warning restore 1591, 0612
