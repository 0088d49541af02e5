/*
 * Reads and writes a message whose single field, Reliveboss, is a nested FamilyBossInfo carried
 * length-delimited under key byte 10. The readers stop at end of stream, at a varint length
 * prefix, or at a caller-given length. Each hands field 1 to
 * FamilyBossInfo.DeserializeLengthDelimited. Serialize first writes the child into a scratch
 * MemoryStream taken from ProtocolParser.Stack, so that the child's size can be written before its
 * bytes. It then pushes the buffer back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

  [global::System.Serializable]
  public class FamilyBossBossReliveNotify {
    public FamilyBossBossReliveNotify() {
    }

	
    public static FamilyBossBossReliveNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossBossReliveNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyBossBossReliveNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyBossBossReliveNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossBossReliveNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyBossBossReliveNotify();
      				DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossBossReliveNotify Deserialize(byte[] buffer)
    {
      var instance = new FamilyBossBossReliveNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyBossBossReliveNotify Deserialize(byte[] buffer, FamilyBossBossReliveNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }
  
    public static FamilyBossBossReliveNotify Deserialize(global::System.IO.Stream stream, FamilyBossBossReliveNotify instance) 
    {
            
      // There is no list to prepare here. The loop runs until the stream ends, so the stream must
      // hold only this message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
          
				switch (keyByte) {
					// Key byte 10 is field 1 with length-delimited wire type (1 << 3 | 2). The
					// first occurrence creates Reliveboss from its own length prefix; any later
					// occurrence merges into that same object instead of replacing it.
					case 10:
						if(instance.Reliveboss == null)
							instance.Reliveboss = global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream, instance.Reliveboss);
						continue;
				}
						
				// Unknown keys are decoded in full and their payload is skipped by wire type.
				// Field number 0 never appears in valid input, so it signals a misaligned read.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
	  
      return instance;
    }
    
    public static FamilyBossBossReliveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossBossReliveNotify instance)
    {
      // The prefix plus the current position gives the absolute end of this body. The loop stops
      // there, and the check after it throws if a field ran past it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 10:
						if(instance.Reliveboss == null)
							instance.Reliveboss = global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream, instance.Reliveboss);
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
    
    				public static FamilyBossBossReliveNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossBossReliveNotify instance)
    {
      // This is the same bounded read, but the caller supplies the byte count instead of a prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {
					case 10:
						if(instance.Reliveboss == null)
							instance.Reliveboss = global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream);
						else
							global::Proto.FamilyBossInfo.DeserializeLengthDelimited(stream, instance.Reliveboss);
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
    
    			
    
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyBossBossReliveNotify instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Writing requires Reliveboss and throws ArgumentNullException without it. The readers
			// do not require field 1 and leave the property null when it is absent.
			if(instance.Reliveboss == null)
				throw new global::System.ArgumentNullException("Reliveboss", "Required by proto specification.");
			stream.WriteByte(10);
      
        // Clearing the borrowed buffer drops whatever an earlier use left in it, so only this
        // child is measured.
        msField.SetLength(0);
        global::Proto.FamilyBossInfo.Serialize(msField, instance.Reliveboss);
        // The child's size must precede its bytes; a child of 7 bytes produces 0A 07 followed by
        // those 7 bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
        // GetBuffer exposes the underlying array, which can be longer than the data, so the write
        // is bounded by Length.
        stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
	
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
	public static byte[] SerializeToBytes(global::Proto.FamilyBossBossReliveNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
	
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyBossBossReliveNotify instance)
    {
		// Serializes to an array first to learn the length, then writes that length as a varint
		// prefix followed by the bytes.
		var data = FamilyBossBossReliveNotify.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
	
  
  
  	/// <summary>
  	/// 下一个复活的boss
    /// </summary>
            public global::Proto.FamilyBossInfo Reliveboss { get; set; }
  }  
}
  	
#endregion

#pragma warning restore 1591, 0612
