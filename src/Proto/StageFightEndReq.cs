/*
 * Reads and writes a single-field message carrying StageId as an unsigned varint in the protocol
 * buffers wire format. The unbounded readers consume the stream or byte array to its end. The
 * length-bounded readers stop at a limit taken from a varint prefix or from the caller, and check
 * they finished exactly on it. All readers assign into the passed instance, so StageId keeps its
 * previous value when the input lacks field 1. Serialize always emits field 1.
 * SerializeLengthDelimited adds the byte-count prefix that DeserializeLengthDelimited expects.
 */
namespace Proto
{
  [global::System.Serializable]
  public class StageFightEndReq
  {
    public StageFightEndReq() {}
    
    /// <summary>
    /// Reads until the end of the stream, so nothing may follow the message in that stream.
    /// </summary>
    public static StageFightEndReq Deserialize(global::System.IO.Stream stream)
    {
      global::Proto.StageFightEndReq instance = new global::Proto.StageFightEndReq();
      global::Proto.StageFightEndReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::Proto.StageFightEndReq instance = new global::Proto.StageFightEndReq();;
      global::Proto.StageFightEndReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::Proto.StageFightEndReq instance = new global::Proto.StageFightEndReq();;
      global::Proto.StageFightEndReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is taken as one message.
    /// </summary>
    public static global::Proto.StageFightEndReq Deserialize(byte[] buffer)
    {
      global::Proto.StageFightEndReq instance = new global::Proto.StageFightEndReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.StageFightEndReq.Deserialize(ms, instance);
      return instance;
    }		
    
    /// <summary>
    /// When the buffer has no field 1, StageId on the given instance is left as it was.
    /// </summary>
    public static global::Proto.StageFightEndReq Deserialize(byte[] buffer, global::Proto.StageFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.StageFightEndReq.Deserialize(ms, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndReq Deserialize(global::System.IO.Stream stream, global::Proto.StageFightEndReq instance)
    {
      while (true)
      {
        // Returns -1 at end of stream, which ends the loop and is treated as success here.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // 8 is field 1 (1 << 3) with varint wire type 0.
          case 8:
            instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            
            
            // Other keys go through ReadKey, which can read more bytes for a multi-byte key, and
            // then SkipKey drops the field's value. Data with extra fields therefore still loads.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A decoded field number of 0 cannot occur in valid protocol buffers data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static global::Proto.StageFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.StageFightEndReq instance)
    {
      // Varint prefix plus the current position gives the absolute end. For example, a prefix of 2
      // (a one-byte StageId such as 08 05) read so that the body starts at position 1 gives limit
      // 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded message an early end of stream is an error, not a normal finish.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Catches a varint or skipped field that ran beyond the declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static global::Proto.StageFightEndReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.StageFightEndReq instance)
    {
      // The caller-given length replaces the prefix read. A negative length makes limit fall below
      // Position, so the loop never runs and the check below then throws.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public uint StageId { get; set; }

    public static void Serialize(global::System.IO.Stream stream, global::Proto.StageFightEndReq instance)
    {
      // A scratch stream is popped from ProtocolParser.Stack and returned after writing. This
      // message has no nested fields that would use it.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Key byte 8 followed by StageId as a varint, written even when StageId is 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StageId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(global::Proto.StageFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.StageFightEndReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.StageFightEndReq instance)
    {
      // Encodes the body first so that its length can be written as the varint prefix ahead of it.
      byte[] buffer = global::Proto.StageFightEndReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
