/*
 * Carries the same two fields as the request, an unsigned 32-bit Kind at field 1 and a bool Value
 * at field 2, with matching wire encoding in both directions. Decoding enters through stream,
 * byte-array or length-prefixed overloads, all of which end in either the read-to-end loop or the
 * limit-bounded loop. When a caller passes in an existing instance, that instance is updated in
 * place and returned, so any field missing from the input keeps its prior value. Encoding writes
 * both fields unconditionally, and the length-delimited form prefixes the byte count of a fully
 * buffered copy.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class FamilyBossModelSetRes {
    public FamilyBossModelSetRes() {}
    public static FamilyBossModelSetRes Deserialize(global::System.IO.Stream stream) {
      FamilyBossModelSetRes instance = new FamilyBossModelSetRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossModelSetRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossModelSetRes instance = new FamilyBossModelSetRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossModelSetRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossModelSetRes instance = new FamilyBossModelSetRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream so the unbounded loop sees the array's end as the
    /// message's end.
    /// </summary>
    public static FamilyBossModelSetRes Deserialize(byte[] buffer) {
      FamilyBossModelSetRes instance = new FamilyBossModelSetRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyBossModelSetRes Deserialize(byte[] buffer, FamilyBossModelSetRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Stops only when ReadByte reports end of stream. Bytes belonging to a following message would
    /// therefore be read as more fields of this one.
    /// </summary>
    public static FamilyBossModelSetRes Deserialize(global::System.IO.Stream stream, FamilyBossModelSetRes instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          // Matches only single-byte keys: 8 for Kind and 16 for Value, each with varint wire
          // type.
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.Value = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;

          default:
            // Any other key, including Kind or Value with an unexpected wire type, is decoded
            // fully and its payload skipped.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A zero field number signals a misaligned or corrupt stream, so decoding stops with
            // an exception.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    public static FamilyBossModelSetRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossModelSetRes instance) {
      // Reads the varint prefix written by SerializeLengthDelimited, then hands the remaining
      // bytes to the bounded loop.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      
      return DeserializeLength(stream, (int)length, instance);
    }

    public static FamilyBossModelSetRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossModelSetRes instance) {
      // The limit is absolute: the current position plus length. Example: at position 0 with
      // length 4 it is 4, which is exactly the body of 08 02 10 00.
      long limit = stream.Position + length;
      while (true)
        { if (stream.Position >= limit)
          { if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // A stream that ends before the limit throws, since the prefix promised more bytes.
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyBossModelSetRes instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Kind and Value are written whether or not they hold defaults. Example: Kind 2 and Value
      // false encode as 08 02 10 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Value);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }


    /// <summary>
    /// Returns only this message's bytes because each call gets its own MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyBossModelSetRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
		return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossModelSetRes instance) {
      // For Kind 2 and Value false this emits 04 08 02 10 00.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Kind { get; set; }

    public bool Value { get; set; }
  }
  
}
