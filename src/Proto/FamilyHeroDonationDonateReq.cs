/*
 * Encodes and decodes a request holding one unsigned integer, Id, as protobuf field 1 with the
 * varint wire type, using the SilentOrbit ProtocolParser helpers. Every Deserialize overload
 * creates or reuses an instance and ends in one of three loops. One loop reads until the stream
 * ends, one stops at a varint length prefix, and one stops at a length the caller gives. Serialize
 * writes the tag and value. SerializeToBytes and SerializeLengthDelimited build on it to return a
 * byte array or to write a copy prefixed with its length.
 */
namespace Proto
{
  [global::System.Serializable()]
  public class FamilyHeroDonationDonateReq
  {
    public FamilyHeroDonationDonateReq () {}
    
    /// <summary>
    /// Stays 0 until a field-1 value is read. Serialize has no presence check, so a zero Id is
    /// still written.
    /// </summary>
    private uint _Id;
    public uint Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    // Deserialize the instance from the stream
    public static FamilyHeroDonationDonateReq Deserialize(global::System.IO.Stream stream)
    {
      FamilyHeroDonationDonateReq instance = new FamilyHeroDonationDonateReq();
      // Reads to the end of the stream, so the stream must hold only this message. Bytes that
      // follow it would be parsed as more fields of this one.
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationDonateReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyHeroDonationDonateReq instance = new FamilyHeroDonationDonateReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationDonateReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyHeroDonationDonateReq instance = new FamilyHeroDonationDonateReq();
      DeserializeLength(stream, length, instance);
      return instance;
    } 
    public static FamilyHeroDonationDonateReq Deserialize(byte[] buffer)
    {
      FamilyHeroDonationDonateReq instance = new FamilyHeroDonationDonateReq();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Merges into the given instance. An Id present in the buffer overwrites the current value;
    /// otherwise the value is left as it was.
    /// </summary>
    public static FamilyHeroDonationDonateReq Deserialize(byte[] buffer, FamilyHeroDonationDonateReq instance)
    {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationDonateReq Deserialize(global::System.IO.Stream stream, FamilyHeroDonationDonateReq instance)
    {
      // Each pass reads one tag byte. ReadByte returns -1 only at end of stream, which is the only
      // normal way out of this loop.
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
        {
          break;
        }
        switch (i)
        {          
          default:
          {
            // Tag 8 is (field 1 << 3) | wire type 0, a varint. Id = 300 arrives as 08 AC 02, and
            // ReadUInt32 turns AC 02 back into 300. The break leaves the switch, not the while
            // loop.
            if (i == 8)
            {
              instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            }
            // Any other tag is rebuilt as a full key from the byte already consumed, so keys for
            // higher field numbers that take more than one byte are read correctly. Unknown fields
            // are then skipped.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              // Field number 0 is not valid in protobuf, so a stray 00 byte here means a
              // misaligned or corrupt stream.
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");                
            }
            break;
          }
        }
      }  
      return instance;
    }
    public static FamilyHeroDonationDonateReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationDonateReq instance)
    {
      // The prefix is added to the position just after it. A prefix 03 whose read ends at position
      // 11 gives limit 14. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reaching the limit exactly ends the loop normally. A value that runs past it throws. A
        // zero length returns the instance untouched.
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
        // End of stream before the limit means the input is truncated.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {          
          default:
          {
            if (i == 8)
            {
              instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static FamilyHeroDonationDonateReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonationDonateReq instance)
    {
      // No prefix is read here: position 5 with length 3 gives limit 8.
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
              instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonationDonateReq instance)
    {
      // Borrows a scratch stream from the shared stack and pushes it back before returning,
      // keeping pops and pushes paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Tag and value are always written, so Id = 0 still costs two bytes: 08 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyHeroDonationDonateReq instance)
    {
      using (var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        // ToArray copies only the bytes written.
        return stream.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationDonateReq instance)
    {
      // Serializes to a temporary array first so the length is known before it is written. Id =
      // 300 gives prefix 03 followed by 08 AC 02.
      var data = FamilyHeroDonationDonateReq.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
