/*
 * Handles a message with no fields: it encodes to zero bytes, and decoding consumes and discards
 * whatever fields it meets. The usual overload set still applies, with instance-creating wrappers,
 * a read-to-end loop, a limit-bounded loop and a varint length prefix. This keeps it
 * interchangeable with the other message classes in code that frames and dispatches them.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class FamilyBossReliveRes {
    public FamilyBossReliveRes() {}
    
    public static FamilyBossReliveRes Deserialize(global::System.IO.Stream stream) {
      FamilyBossReliveRes instance = new FamilyBossReliveRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossReliveRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossReliveRes instance = new FamilyBossReliveRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossReliveRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossReliveRes instance = new FamilyBossReliveRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossReliveRes Deserialize(byte[] buffer) {
      FamilyBossReliveRes instance = new FamilyBossReliveRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyBossReliveRes Deserialize(byte[] buffer, FamilyBossReliveRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no known fields, every key is routed to the skip path; the loop still runs to end of
    /// stream.
    /// </summary>
    public static FamilyBossReliveRes Deserialize(global::System.IO.Stream stream, FamilyBossReliveRes instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          // Each field is decoded only far enough to skip its payload.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A field 0 still throws. Example: the single byte 00 fed to this overload fails,
            // while the same byte read through DeserializeLengthDelimited is a valid empty
            // message.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    public static FamilyBossReliveRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossReliveRes instance) {
      // Reading a prefix of 0 sets the limit to the current position, so the bounded loop exits
      // without reading a key.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      
      return DeserializeLength(stream, (int)length, instance);
    }

    public static FamilyBossReliveRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossReliveRes instance) {
      // Any bytes within the limit are fields to skip, and the loop must land exactly on the
      // limit.
      long limit = stream.Position + length;
      while (true)
        { if (stream.Position >= limit)
          { if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // A stream that ends before the limit throws instead of returning a partial skip.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          switch (keyByte) {
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, FamilyBossReliveRes instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }


    /// <summary>
    /// Since Serialize writes nothing, this returns an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyBossReliveRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
		return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossReliveRes instance) {
      // With an empty body the only byte written is the varint length 00.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
