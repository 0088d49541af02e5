/*
 * Encodes and decodes a request carrying one unsigned integer, ItemId, as protobuf field 1 with
 * the varint wire type, through the SilentOrbit ProtocolParser helpers. The Deserialize overloads
 * that build a new instance, or take a byte array, lead to one of three reading loops. One reads
 * to end of stream, one to a varint length prefix, and one to a length the caller passes.
 * Serialize always emits the tag and value. SerializeToBytes captures that output as an array, and
 * SerializeLengthDelimited writes the array behind its length.
 */
namespace Proto
{
  [global::System.Serializable()]
  public class FamilyHeroDonationLaunchReq
  {
    public FamilyHeroDonationLaunchReq () {}
    
    /// <summary>
    /// Default 0; it stays 0 when field 1 is absent from the input, and it is written even when 0.
    /// </summary>
    private uint _ItemId;
    public uint ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    // Deserialize the instance from the stream
    public static FamilyHeroDonationLaunchReq Deserialize(global::System.IO.Stream stream)
    {
      FamilyHeroDonationLaunchReq instance = new FamilyHeroDonationLaunchReq();
      // The whole stream is treated as one message, so it must end where the message ends.
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationLaunchReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyHeroDonationLaunchReq instance = new FamilyHeroDonationLaunchReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationLaunchReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyHeroDonationLaunchReq instance = new FamilyHeroDonationLaunchReq();
      DeserializeLength(stream, length, instance);
      return instance;
    } 
    public static FamilyHeroDonationLaunchReq Deserialize(byte[] buffer)
    {
      FamilyHeroDonationLaunchReq instance = new FamilyHeroDonationLaunchReq();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into the given instance; if the buffer lacks field 1, the existing ItemId survives.
    /// </summary>
    public static FamilyHeroDonationLaunchReq Deserialize(byte[] buffer, FamilyHeroDonationLaunchReq instance)
    {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationLaunchReq Deserialize(global::System.IO.Stream stream, FamilyHeroDonationLaunchReq instance)
    {
      while (true)
      {
        // One tag byte per pass; -1 means end of stream and is the only way out of this loop.
        int i = stream.ReadByte();
        if (i == -1)
        {
          break;
        }
        switch (i)
        {          
          default:
          {
            // Tag 8 is field 1 with wire type 0, since 1 << 3 | 0 = 8. ItemId = 150 arrives as 08
            // 96 01, and ReadUInt32 decodes 96 01 as 150.
            if (i == 8)
            {
              instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            }
            // Tags other than 8 go through ReadKey, which receives the consumed byte and reads any
            // remaining key bytes. SkipKey then passes over the value according to its wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              // A zero field number cannot occur in valid protobuf, so it marks a broken stream.
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");                
            }
            break;
          }
        }
      }  
      return instance;
    }
    public static FamilyHeroDonationLaunchReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationLaunchReq instance)
    {
      // A prefix 03 read from position 0 leaves the stream at 1, so limit becomes 4. Position must
      // be available on the stream.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit finishes. Overshooting throws, which happens when a value's
        // bytes extend past the declared length.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
              break;
          }
          else
          {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
        }
        int i = stream.ReadByte();
        // The stream ended before the declared length was reached.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {          
          default:
          {
            if (i == 8)
            {
              instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            }
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");                
            }
            break;
          }
        }
      }  
      return instance;
    }
    public static FamilyHeroDonationLaunchReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonationLaunchReq instance)
    {
      // The length comes from the caller, for example position 2 with length 3 gives limit 5; a
      // length of 0 reads nothing.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
              break;
          }
          else
          {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
        }
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {          
          default:
          {
            if (i == 8)
            {
              instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            }
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");                
            }
            break;
          }
        }
      }  
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonationLaunchReq instance)
    {
      // Takes a scratch stream from the shared stack and returns it before leaving, so each pop
      // has a matching push.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Written unconditionally, so ItemId = 0 still encodes as 08 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyHeroDonationLaunchReq instance)
    {
      using (var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        // ToArray returns just the written bytes as a new array.
        return stream.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationLaunchReq instance)
    {
      // Encoding first gives the length to write up front. ItemId = 150 produces prefix 03, then
      // 08 96 01.
      var data = FamilyHeroDonationLaunchReq.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
