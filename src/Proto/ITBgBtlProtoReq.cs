/*
 * Carries a single unsigned 64-bit player id as a protocol buffer message and converts it to and
 * from bytes through the SilentOrbit ProtocolBuffers parser. The Deserialize overloads that take
 * no instance create one and hand it to the overloads that fill a given instance, which hold the
 * actual read loops. The byte-array overloads wrap the array in a MemoryStream first. The three
 * read loops differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller passes. Serialize writes the field, SerializeToBytes captures that output, and
 * SerializeLengthDelimited puts the byte count in front of it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ITBgBtlProtoReq
  {
    public ITBgBtlProtoReq() {}
    
    public static ITBgBtlProtoReq Deserialize(global::System.IO.Stream stream)
    {
      ITBgBtlProtoReq instance = new ITBgBtlProtoReq();
      ITBgBtlProtoReq.Deserialize(stream, instance);
      return instance;
    }
    
    public static ITBgBtlProtoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ITBgBtlProtoReq instance = new ITBgBtlProtoReq();
      ITBgBtlProtoReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ITBgBtlProtoReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ITBgBtlProtoReq instance = new ITBgBtlProtoReq();
      ITBgBtlProtoReq.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ITBgBtlProtoReq Deserialize(byte[] buffer)
    {
      ITBgBtlProtoReq instance = new ITBgBtlProtoReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgBtlProtoReq.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance rather than a new one, so a field missing from the buffer keeps
    /// whatever value the instance already had.
    /// </summary>
    public static ITBgBtlProtoReq Deserialize(byte[] buffer, ITBgBtlProtoReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgBtlProtoReq.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads keys until ReadByte returns -1, so everything left in the stream is taken as this one
    /// message.
    /// </summary>
    public static ITBgBtlProtoReq Deserialize(global::System.IO.Stream stream, ITBgBtlProtoReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 with varint wire type ((1 << 3) | 0); a repeated key overwrites the
          // earlier value, so the last PlayerId in the stream wins.
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Any other key, including a multi-byte key or field 1 with another wire type, is
            // decoded from this first byte plus any bytes that follow, and its value is skipped so
            // unknown fields do not stop parsing.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }
    
    public static ITBgBtlProtoReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITBgBtlProtoReq instance)
    {
      // The varint prefix gives the body length; adding the current position turns it into an
      // absolute end offset, which needs a stream whose Position can be read.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on the limit ends the message, while landing past it means the last
        // value ran over the declared length and is rejected; a length of 0 leaves the instance
        // untouched.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        // Unlike the unbounded loop, running out of data before the limit is treated as truncated
        // input.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static ITBgBtlProtoReq DeserializeLength(global::System.IO.Stream stream, int length, ITBgBtlProtoReq instance)
    {
      // Same bounded loop as the length-delimited read, but the caller supplies the length instead
      // of it being read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, ITBgBtlProtoReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // PlayerId is written even when it is 0; for example 300 becomes 08 AC 02, which is the key,
      // then the low seven bits with a continuation bit, then the remaining bits.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ITBgBtlProtoReq instance)
    {
        using (var ms = new global::System.IO.MemoryStream())
        {
            ITBgBtlProtoReq.Serialize(ms, instance);
            // ToArray copies only the bytes that were written, not the stream's whole internal
            // buffer.
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBgBtlProtoReq instance)
    {
      byte[] data = ITBgBtlProtoReq.SerializeToBytes(instance);
      // The length prefix lets DeserializeLengthDelimited find this message's end; for PlayerId
      // 300 the output is 03 08 AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Stays 0 when it is never set and when the parsed bytes do not contain field 1.
    /// </summary>
    public ulong PlayerId { get; set; }
  }
}
