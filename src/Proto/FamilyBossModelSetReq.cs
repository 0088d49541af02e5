/*
 * Encodes and decodes a two-field request in protocol buffer wire format: an unsigned 32-bit Kind
 * as field 1 and a bool Value as field 2, both varints. Overloads that take no instance create one
 * and delegate to the overloads that fill a given instance. Those fill-in overloads let a caller
 * merge input onto an existing object, because fields absent from the input keep their values. The
 * unbounded reader stops at end of stream and the bounded one at a computed byte limit, while the
 * length-delimited reader reads a varint prefix and then calls the bounded one.
 * SerializeLengthDelimited likewise prefixes the byte count of SerializeToBytes.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class FamilyBossModelSetReq {
    public FamilyBossModelSetReq() {}
    public static FamilyBossModelSetReq Deserialize(global::System.IO.Stream stream) {
      FamilyBossModelSetReq instance = new FamilyBossModelSetReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossModelSetReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossModelSetReq instance = new FamilyBossModelSetReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossModelSetReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossModelSetReq instance = new FamilyBossModelSetReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossModelSetReq Deserialize(byte[] buffer) {
      FamilyBossModelSetReq instance = new FamilyBossModelSetReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyBossModelSetReq Deserialize(byte[] buffer, FamilyBossModelSetReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes keys until the stream is exhausted. Fields may arrive in either order, and a field
    /// repeated later overwrites the earlier one.
    /// </summary>
    public static FamilyBossModelSetReq Deserialize(global::System.IO.Stream stream, FamilyBossModelSetReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          // 16 is field 2 with varint wire type (2 << 3 | 0). A field 2 with a different wire type
          // is not matched here.
          case 16:
            instance.Value = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;

          default:
            // The first key byte is passed to ReadKey, which reads further bytes for a multi-byte
            // key; SkipKey then discards the payload according to its wire type, so unknown fields
            // are passed over.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is never valid, so it is treated as corrupt input instead of being
            // skipped.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    public static FamilyBossModelSetReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossModelSetReq instance) {
      // The length is read as a varint and then narrowed to int for the bounded reader.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      
      return DeserializeLength(stream, (int)length, instance);
    }

    public static FamilyBossModelSetReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossModelSetReq instance) {
      // The limit is checked only before each key, so a value that runs past the limit is caught
      // on the next pass by the "Read past max limit" exception.
      long limit = stream.Position + length;
      while (true)
        { if (stream.Position >= limit)
          { if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Ending before the limit is reached means the stream is shorter than the prefix
          // promised.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          switch (keyByte) {
            case 8:
              instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            case 16:
              instance.Value = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyBossModelSetReq instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields are written every time, including Kind 0 and Value false. Example: Kind 5 and
      // Value true encode as 08 05 10 01.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Value);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }


    public static byte[] SerializeToBytes(FamilyBossModelSetReq instance) {
      // Uses a new MemoryStream per call, so the returned array holds only this message.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
		return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossModelSetReq instance) {
      // For the example above this writes 04 08 05 10 01, with the leading varint counting the
      // four body bytes.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Kind { get; set; }

    public bool Value { get; set; }
  }
}
