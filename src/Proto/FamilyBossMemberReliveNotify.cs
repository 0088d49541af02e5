/*
 * Reads and writes a message holding one unsigned 64-bit player id, encoded in protocol buffer
 * wire format as field 1, a varint. Every Deserialize overload ends up in one of two loops. The
 * unbounded Deserialize(stream, instance) reads until the stream ends, and DeserializeLength stops
 * at a byte limit; the byte-array and length-delimited overloads only wrap these two. Writing runs
 * the other way: Serialize emits the field, SerializeToBytes captures it in a fresh buffer, and
 * SerializeLengthDelimited puts a varint byte count in front.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class FamilyBossMemberReliveNotify {
    public FamilyBossMemberReliveNotify() {}
    
    /// <summary>
    /// Starts from a new instance, so Playerid stays 0 unless field 1 is present in the input.
    /// </summary>
    public static FamilyBossMemberReliveNotify Deserialize(global::System.IO.Stream stream) {
      FamilyBossMemberReliveNotify instance = new FamilyBossMemberReliveNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossMemberReliveNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossMemberReliveNotify instance = new FamilyBossMemberReliveNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyBossMemberReliveNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossMemberReliveNotify instance = new FamilyBossMemberReliveNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyBossMemberReliveNotify Deserialize(byte[] buffer) {
      FamilyBossMemberReliveNotify instance = new FamilyBossMemberReliveNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance instead of a new one, so Playerid keeps its earlier value when
    /// the buffer has no field 1.
    /// </summary>
    public static FamilyBossMemberReliveNotify Deserialize(byte[] buffer, FamilyBossMemberReliveNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so the message must run to the end of the stream. An
    /// empty stream returns the instance unchanged, and if field 1 appears twice the later value
    /// wins.
    /// </summary>
    public static FamilyBossMemberReliveNotify Deserialize(global::System.IO.Stream stream, FamilyBossMemberReliveNotify instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          // 8 is the one-byte key for field 1 with varint wire type (1 << 3 | 0). A field 1 sent
          // with any other wire type falls to default and is skipped.
          case 8:
            instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;

          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A key that decodes to field 0, such as a single zero byte, throws instead of being
            // skipped, so trailing zero padding fails the read.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    public static FamilyBossMemberReliveNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossMemberReliveNotify instance) {
      // The prefix is a varint that counts only the body bytes after it, matching what
      // SerializeLengthDelimited writes.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      
      return DeserializeLength(stream, (int)length, instance);
    }

    public static FamilyBossMemberReliveNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossMemberReliveNotify instance) {
      // The stream must report Position. Example: starting at 10 with length 3 gives a limit of
      // 13, and the loop ends cleanly only if the last field finishes exactly at 13.
      long limit = stream.Position + length;
      while (true)
        { if (stream.Position >= limit)
          { if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Inside the limit, running out of bytes is an error, unlike the unbounded loop where it
          // ends the message.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          switch (keyByte) {
            case 8:
              instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyBossMemberReliveNotify instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The field is always written, even when Playerid is 0. Example: Playerid 300 encodes as 08
      // AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }


    public static byte[] SerializeToBytes(FamilyBossMemberReliveNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
		return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossMemberReliveNotify instance) {
      // Serializing into a separate buffer first is how the byte count is known before it is
      // written; for Playerid 300 the output is 03 08 AC 02.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public ulong Playerid { get; set; }
  }
  
}
