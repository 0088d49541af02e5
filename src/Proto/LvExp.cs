/*
 * Reads and writes a message of three unsigned varint fields (Id, Lv, Exp) in the protocol buffers
 * wire format. The Deserialize overloads fill an instance in one of two ways: from a whole stream
 * or byte array, reading until the input ends, or from a bounded span whose length comes from a
 * varint prefix or from the caller. Each reader merges into the instance it is given, so fields
 * absent from the input keep their old values. Serialize writes all three fields in field order.
 * SerializeLengthDelimited prefixes that output with its byte count, which
 * DeserializeLengthDelimited reads back.
 */
namespace Proto
{
  [global::System.Serializable]
  public class LvExp
  {
    public LvExp() {}
    
    /// <summary>
    /// Treats everything up to the end of the stream as one message. Use a length-bounded reader
    /// when more data follows in the same stream.
    /// </summary>
    public static LvExp Deserialize(global::System.IO.Stream stream)
    {
      global::Proto.LvExp instance = new global::Proto.LvExp();
      global::Proto.LvExp.Deserialize(stream, instance);
      return instance;
    }
    
    public static global::Proto.LvExp DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::Proto.LvExp instance = new global::Proto.LvExp();;
      global::Proto.LvExp.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the byte count here instead of a prefix being read from the stream.
    /// </summary>
    public static global::Proto.LvExp DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::Proto.LvExp instance = new global::Proto.LvExp();;
      global::Proto.LvExp.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static global::Proto.LvExp Deserialize(byte[] buffer)
    {
      global::Proto.LvExp instance = new global::Proto.LvExp();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.LvExp.Deserialize(ms, instance);
      return instance;
    }		
    
    /// <summary>
    /// Fields missing from the buffer leave the matching properties of the passed instance
    /// unchanged.
    /// </summary>
    public static global::Proto.LvExp Deserialize(byte[] buffer, global::Proto.LvExp instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.LvExp.Deserialize(ms, instance);
      return instance;
    }
    
    public static global::Proto.LvExp Deserialize(global::System.IO.Stream stream, global::Proto.LvExp instance)
    {
      while (true)
      {
        // A key byte is (field number << 3) | wire type. Here -1 means the stream has ended, which
        // is the normal way this reader finishes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // 8 = 1 << 3 | 0: field 1 with wire type 0 (varint).
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 16 = 2 << 3 | 0: field 2 as a varint.
          case 16:
            instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 24 = 3 << 3 | 0: field 3 as a varint.
          case 24:
            instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            
            // Any other byte is passed to ReadKey, which decodes the full key and may read further
            // bytes for large field numbers. This lets an unknown field be skipped by its wire
            // type instead of failing the whole read.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is not valid in protocol buffers, so reaching it means the reader is
            // out of step with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static global::Proto.LvExp DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.LvExp instance)
    {
      // The prefix gives the body length, and adding the position just after the prefix turns it
      // into an absolute end. For example, a prefix of 6 read from a stream that then sits at
      // position 1 gives limit 7. Reading Position requires a stream that supports it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of bytes before the limit is an error, because
        // the prefix promised more data.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

      // A value that crosses the limit leaves Position beyond it. That case is rejected rather
      // than returned as a complete message.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static global::Proto.LvExp DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.LvExp instance)
    {
      // Same loop as DeserializeLengthDelimited, but with a caller-given length. A length of 0
      // reads nothing and returns the instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public ulong Id { get; set; }

    public uint Lv { get; set; }

    public ulong Exp { get; set; }

    public static void Serialize(global::System.IO.Stream stream, global::Proto.LvExp instance)
    {
      // Takes a scratch MemoryStream from the shared ProtocolParser.Stack and pushes it back at
      // the end. This message has no nested fields, so the stream is held but not written to.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Each field is written unconditionally as its key byte followed by a varint, so a zero
      // value still costs two bytes: Id 0 is written as 08 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Lv);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Exp);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(global::Proto.LvExp instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.LvExp.Serialize(ms, instance);
        // ToArray copies only the bytes written, not the MemoryStream's unused capacity.
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a byte array first, because the varint length prefix must be known before the
    /// body is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.LvExp instance)
    {
      byte[] buffer = global::Proto.LvExp.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
