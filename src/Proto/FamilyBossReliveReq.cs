/*
 * Serializes a request with one unsigned 32-bit Buytime, stored as protocol buffer field 1 with
 * varint wire type. The overloads that take no instance construct a new object and forward to
 * those that fill a supplied one. Reading ends either at end of stream or at a byte limit taken
 * from a caller-supplied length or a varint prefix. Writing always emits Buytime, so a value of 0
 * still costs two bytes on the wire.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class FamilyBossReliveReq {
    public FamilyBossReliveReq() {}
    
    public static FamilyBossReliveReq Deserialize(global::System.IO.Stream stream) {
      FamilyBossReliveReq instance = new FamilyBossReliveReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossReliveReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossReliveReq instance = new FamilyBossReliveReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossReliveReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossReliveReq instance = new FamilyBossReliveReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossReliveReq Deserialize(byte[] buffer) {
      FamilyBossReliveReq instance = new FamilyBossReliveReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the caller's object, so Buytime is only replaced if field 1 appears in the buffer.
    /// </summary>
    public static FamilyBossReliveReq Deserialize(byte[] buffer, FamilyBossReliveReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// An empty stream leaves Buytime untouched. If field 1 occurs more than once, the last
    /// occurrence is kept.
    /// </summary>
    public static FamilyBossReliveReq Deserialize(global::System.IO.Stream stream, FamilyBossReliveReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          // Key 8 is field 1 as a varint; a length-delimited field 1 (key 0x0A) would instead be
          // skipped by default.
          case 8:
            instance.Buytime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;

          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Rejecting field 0 keeps a stray zero byte from being silently skipped.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    public static FamilyBossReliveReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossReliveReq instance) {
      // The prefix is a varint counting the body bytes that follow.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      
      return DeserializeLength(stream, (int)length, instance);
    }

    public static FamilyBossReliveReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossReliveReq instance) {
      // The stream must expose Position. Example: for a body of 08 96 01 read from position 1, the
      // limit is 4, and the loop exits when Position reaches 4.
      long limit = stream.Position + length;
      while (true)
        { if (stream.Position >= limit)
          { if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Hitting end of stream before the limit means the data was cut short.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          switch (keyByte) {
            case 8:
              instance.Buytime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;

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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyBossReliveReq instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Buytime is written even when 0. Example: Buytime 150 encodes as 08 96 01, since 150 needs
      // two varint bytes.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Buytime);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }


    public static byte[] SerializeToBytes(FamilyBossReliveReq instance) {
      // Buffers into a private MemoryStream so the returned array is exactly the encoded message.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
		return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossReliveReq instance) {
      // For Buytime 150 the stream receives 03 08 96 01.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Buytime { get; set; }
  }
  
}
