/*
 * Reads and writes a message holding one unsigned integer, Rewardid, in protocol buffer wire
 * format as field 1, varint. The overloads that take no instance create one and pass it on, so all
 * decoding runs in one of three loops: to the end of the stream, to a varint length prefix, or to
 * a length the caller gives. Serialize writes the body and SerializeToBytes keeps it in memory.
 * SerializeLengthDelimited puts the body length in front, so DeserializeLengthDelimited can read
 * one message out of a stream that holds more.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  [global::System.Serializable]
  public class OpenFundGetWelfareReq {
    public OpenFundGetWelfareReq() {}
    /// <summary>
    /// Always written, even when zero: 0 becomes bytes 08 00 and 300 becomes 08 AC 02, because a
    /// varint carries seven bits per byte.
    /// </summary>
    public uint Rewardid {
      get;
      set;
    }
    
    public static OpenFundGetWelfareReq Deserialize(global::System.IO.Stream stream){
      OpenFundGetWelfareReq instance = new OpenFundGetWelfareReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static OpenFundGetWelfareReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      OpenFundGetWelfareReq instance = new OpenFundGetWelfareReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static OpenFundGetWelfareReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      OpenFundGetWelfareReq instance = new OpenFundGetWelfareReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static OpenFundGetWelfareReq Deserialize(byte[] buffer)
    {
      OpenFundGetWelfareReq instance = new OpenFundGetWelfareReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the instance passed in instead of a new one; if the buffer has no key 8, Rewardid
    /// keeps the value it already had.
    /// </summary>
    public static OpenFundGetWelfareReq Deserialize(byte[] buffer, OpenFundGetWelfareReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Ends only when ReadByte returns -1, so the stream must end where the message ends; if key 8
    /// appears twice, the later value overwrites the earlier one.
    /// </summary>
    public static OpenFundGetWelfareReq Deserialize(global::System.IO.Stream stream, OpenFundGetWelfareReq instance) 
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is (1 << 3) | 0, field 1 with wire type 0, so a varint value follows.
          case 8:
            instance.Rewardid = ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            // Any other byte starts the key of another field, which may take several bytes for
            // high field numbers; ReadKey finishes the key and SkipKey consumes its value, so the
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
    
    public static OpenFundGetWelfareReq DeserializeLengthDelimited(global::System.IO.Stream stream, OpenFundGetWelfareReq instance)
    {
      // The prefix counts bytes from here, so it becomes an absolute end: prefix 2 read at
      // position 0 leaves Position 1 and the end at 3, and body 08 05 then sets Rewardid to 5 with
      // Position exactly 3. The stream must support Position.
      long length = (long) ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Being exactly at the end finishes the message; being beyond it means a value ran across
        // the boundary, and that throws.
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
            instance.Rewardid = ProtocolParser.ReadUInt32(stream);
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
    
    public static OpenFundGetWelfareReq DeserializeLength(global::System.IO.Stream stream, int length, OpenFundGetWelfareReq instance)
    {
      // Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the caller,
      // not from the stream.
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
            instance.Rewardid = ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, OpenFundGetWelfareReq instance)
    {
      // An entry is taken from the library's shared ProtocolParser.Stack and pushed back before
      // returning; the Pop and Push must stay paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt32(stream, instance.Rewardid);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenFundGetWelfareReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, OpenFundGetWelfareReq instance)
    {
      // The body goes into its own array first because its length has to be written before it:
      // Rewardid 5 gives body 08 05, so the output is 02 08 05.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
