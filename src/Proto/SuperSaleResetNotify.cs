/*
 * Reads and writes a message holding one boolean, Qipao, as protocol buffer field 1, varint. The
 * overloads that take no instance create one and pass it on. Decoding runs in one of three loops:
 * to the end of the stream, to a varint length prefix, or to a length the caller gives. Serialize
 * always writes the flag, SerializeToBytes keeps the bytes in memory, and SerializeLengthDelimited
 * puts the body length in front so DeserializeLengthDelimited can find the message's end.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  [global::System.Serializable]
  public class SuperSaleResetNotify {
    public SuperSaleResetNotify() {}
    /// <summary>
    /// Written whatever its value: false becomes 08 00 and true becomes 08 01.
    /// </summary>
    public bool Qipao {
      get;
      set;
    }
    
    public static SuperSaleResetNotify Deserialize(global::System.IO.Stream stream){
      SuperSaleResetNotify instance = new SuperSaleResetNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static SuperSaleResetNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SuperSaleResetNotify instance = new SuperSaleResetNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static SuperSaleResetNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SuperSaleResetNotify instance = new SuperSaleResetNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static SuperSaleResetNotify Deserialize(byte[] buffer)
    {
      SuperSaleResetNotify instance = new SuperSaleResetNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into the instance passed in; if the buffer has no key 8, Qipao keeps its earlier
    /// value.
    /// </summary>
    public static SuperSaleResetNotify Deserialize(byte[] buffer, SuperSaleResetNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Ends only when ReadByte returns -1, so the stream must hold only this message; a second key
    /// 8 overwrites the first.
    /// </summary>
    public static SuperSaleResetNotify Deserialize(global::System.IO.Stream stream, SuperSaleResetNotify instance) 
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Byte 8 is field 1 with wire type 0; ReadBool reads the varint that follows as the
          // flag.
          case 8:
            instance.Qipao = ProtocolParser.ReadBool(stream);
            continue;
          default: {
            // Keys for other fields, which may take several bytes, are read in full; field 0
            // throws, and for any other field the value is skipped so the next key is read from
            // the right place.
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static SuperSaleResetNotify DeserializeLengthDelimited(global::System.IO.Stream stream, SuperSaleResetNotify instance)
    {
      // The prefix counts bytes from here: prefix 2 read at position 0 puts the end at 3, and body
      // 08 01 sets Qipao to true with Position exactly 3.
      long length = (long) ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Reaching the end exactly stops the loop; passing it throws because a value crossed the
        // boundary.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Qipao = ProtocolParser.ReadBool(stream);
            continue;
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static SuperSaleResetNotify DeserializeLength(global::System.IO.Stream stream, int length, SuperSaleResetNotify instance)
    {
      // The caller's length is added to the current Position, so the stream must support Position.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside the bounds, end of stream means the message was cut short, so it throws.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Qipao = ProtocolParser.ReadBool(stream);
            continue;
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, SuperSaleResetNotify instance)
    {
      // An entry is taken from the library's shared ProtocolParser.Stack and pushed back at the
      // end; these calls must stay paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      {
        stream.WriteByte(8);
        ProtocolParser.WriteBool(stream, instance.Qipao);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(SuperSaleResetNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SuperSaleResetNotify instance)
    {
      // The body is built first so its length can come before it: Qipao true gives 02 08 01.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
