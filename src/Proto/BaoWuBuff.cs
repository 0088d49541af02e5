/*
 * Reads and writes BaoWuBuff, a two-field protocol-buffers message, using the SilentOrbit
 * ProtocolParser helpers. It holds a varint Id as field 1 and a fixed32 float Value as field 2.
 * Convenience overloads create an instance or wrap a byte array, then call one of three decoding
 * loops that stop at end of stream, at a varint length prefix, or at a length the caller gives.
 * Serialize always writes both fields, and SerializeLengthDelimited puts the output's byte count
 * in front of it.
 */
using System.Collections.Generic;


namespace Proto
{

[global::System.Serializable]
 public class BaoWuBuff
 {
    public BaoWuBuff() {}
    /// <summary>
    /// Reads until the stream ends, so the stream must contain only this message.
    /// </summary>
    public static global::Proto.BaoWuBuff Deserialize(global::System.IO.Stream stream)
    {
      global::Proto.BaoWuBuff instance = new global::Proto.BaoWuBuff();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count first; BaoWu calls this for each element of its repeated Buff
    /// field.
    /// </summary>
    public static global::Proto.BaoWuBuff DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::Proto.BaoWuBuff instance = new global::Proto.BaoWuBuff();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller gives the body length instead of a prefix being read.
    /// </summary>
    public static global::Proto.BaoWuBuff DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::Proto.BaoWuBuff instance = new global::Proto.BaoWuBuff();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static global::Proto.BaoWuBuff Deserialize(byte[] buffer)
    {
      global::Proto.BaoWuBuff instance = new global::Proto.BaoWuBuff();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into an existing instance; fields found in the data overwrite its values.
    /// </summary>
    public static global::Proto.BaoWuBuff Deserialize(byte[] buffer, global::Proto.BaoWuBuff instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static global::Proto.BaoWuBuff Deserialize(global::System.IO.Stream stream, global::Proto.BaoWuBuff instance)
    {
      // The reader is needed only for the float in field 2. Leaving it undisposed keeps the
      // caller's stream open.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      
      while (true)
      {
        int b = stream.ReadByte();
        if (b == -1){
            break;
         }
        
        // Key 8 is field 1 as varint. Key 21 is (2 << 3) | 5, field 2 as four little-endian float
        // bytes.
        switch (b)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 21:
            instance.Value = br.ReadSingle();
            continue;
          
          default:
            
            // Any other key, including a multi-byte one, is decoded fully and skipped, except
            // field 0, which marks a corrupt stream.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field) 
            {
            case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            default:
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	break;
            }
             
            break;
        }
      }
      
     
      return instance;
    }

    public static global::Proto.BaoWuBuff DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BaoWuBuff instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      
      // The length prefix plus the position after it gives the absolute end; the loop must stop
      // exactly there or throw.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;//Make it an absolute limit
      while (true)
      {
        if (stream.Position >= limit){
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Bytes running out before the limit are an error here, unlike in the plain Deserialize.
        if (b == -1){
            throw new global::System.IO.EndOfStreamException();
         }
        
        // Same dispatch as Deserialize(stream, instance); a new field must be added to all three
        // loops and to Serialize.
        switch (b)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 21:
            instance.Value = br.ReadSingle();
            continue;
          
          default:
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field) 
            {
            case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            default:
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	break;
            }
             
            break;
        }
      }
      
     
      return instance;
    }

    public static global::Proto.BaoWuBuff DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.BaoWuBuff instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      
      // The caller-supplied length replaces the prefix. For example, Position 5 and length 7 give
      // limit 12, and the loop must stop at exactly 12.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit){
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1){
            throw new global::System.IO.EndOfStreamException();
         }
        
        switch (b)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 21:
            instance.Value = br.ReadSingle();
            continue;
          
          default:
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field) 
            {
            case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            default:
            	global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            	break;
            }
             
            break;
        }
      }
      
     
      return instance;
    }

    
    /// <summary>
    /// Both fields are written even when zero, so the shortest output is 7 bytes: key 8, one varint
    /// byte for Id 0, key 21, and four float bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::Proto.BaoWuBuff instance)
    {
      global::System.IO.BinaryWriter br = new global::System.IO.BinaryWriter(stream);
              // Popped here and pushed back at the end; the pair must stay balanced so the shared
              // ProtocolParser.Stack keeps its buffers.
              var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
              stream.WriteByte((byte)8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
              stream.WriteByte((byte)21);
              br.Write(instance.Value);
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Returns only the written bytes, copied out of a fresh MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(global::Proto.BaoWuBuff instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Matches DeserializeLengthDelimited: a varint byte count, then the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.BaoWuBuff instance)
    {
      byte[] buffer = global::Proto.BaoWuBuff.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Field 1, written as an unsigned varint.
    /// </summary>
    public uint Id {get;set;}
    /// <summary>
    /// Field 2, fixed32 on the wire.
    /// </summary>
    public float Value {get;set;}
  }
}
