/*
 * Reads and writes a message holding one unsigned integer, Allcount, as protocol buffer field 1,
 * varint. The overloads that take no instance create one and pass it on, so decoding happens in
 * one of three loops. One reads until the stream ends, one stops at an end taken from a varint
 * length prefix, and one stops after a byte count the caller gives. Serialize writes the field,
 * SerializeToBytes keeps the result in memory, and SerializeLengthDelimited puts the body length
 * in front so the prefixed reader can find the message's end.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  [global::System.Serializable]
  public class OpenFundWelfareNotify {
    public OpenFundWelfareNotify() {}
    /// <summary>
    /// Written even when zero: 0 becomes 08 00 and 1 becomes 08 01.
    /// </summary>
    public uint Allcount {
      get;
      set;
    }
    
    public static OpenFundWelfareNotify Deserialize(global::System.IO.Stream stream){
      OpenFundWelfareNotify instance = new OpenFundWelfareNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static OpenFundWelfareNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      OpenFundWelfareNotify instance = new OpenFundWelfareNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static OpenFundWelfareNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      OpenFundWelfareNotify instance = new OpenFundWelfareNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static OpenFundWelfareNotify Deserialize(byte[] buffer)
    {
      OpenFundWelfareNotify instance = new OpenFundWelfareNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into the instance passed in; if the buffer has no key 8, Allcount keeps its earlier
    /// value.
    /// </summary>
    public static OpenFundWelfareNotify Deserialize(byte[] buffer, OpenFundWelfareNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Ends only when ReadByte returns -1, so every byte left in the stream is read as part of this
    /// message.
    /// </summary>
    public static OpenFundWelfareNotify Deserialize(global::System.IO.Stream stream, OpenFundWelfareNotify instance) 
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Byte 8 is (1 << 3) | 0, field 1 with wire type 0; if it appears twice, the last value
          // wins.
          case 8:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            // A byte other than 8 starts the key of another field, which may take several bytes; a
            // key that decodes to field 0 throws, and any other key's value is skipped, so the
            // next key is read from the right place.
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
    
    public static OpenFundWelfareNotify DeserializeLengthDelimited(global::System.IO.Stream stream, OpenFundWelfareNotify instance)
    {
      // The prefix counts bytes from here: prefix 2 read at position 0 puts the end at 3, and body
      // 08 07 sets Allcount to 7 with Position exactly 3.
      long length = (long) ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Reaching the end exactly stops the loop; passing it throws, because a value crossed the
        // boundary.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside the bounds, end of stream means the message was cut short, so it throws instead
        // of ending quietly.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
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
    
    public static OpenFundWelfareNotify DeserializeLength(global::System.IO.Stream stream, int length, OpenFundWelfareNotify instance)
    {
      // The byte count the caller gives is added to the current Position, so the stream must
      // support Position.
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
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, OpenFundWelfareNotify instance)
    {
      // An entry is taken from the library's shared ProtocolParser.Stack and pushed back before
      // returning; keep the two calls paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt32(stream, instance.Allcount);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenFundWelfareNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, OpenFundWelfareNotify instance)
    {
      // Buffered first so its length can come before it: Allcount 7 gives 02 08 07.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
