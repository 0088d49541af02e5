/*
 * Carries a response with two optional nested messages, Ply as field 1 and List as field 2, both
 * length-delimited, through the SilentOrbit protobuf helpers. Decoding uses three loops: one reads
 * to end of stream, one to a varint length prefix, and one to a length the caller gives. Each loop
 * hands the nested bytes to the child type's DeserializeLengthDelimited, which reads that child's
 * own prefix. Serialize writes each non-null child into a scratch stream borrowed from
 * ProtocolParser.Stack so the child's length can precede its bytes, then pushes the stream back.
 * SerializeToBytes and SerializeLengthDelimited wrap Serialize.
 */
namespace Proto
{
  [global::System.Serializable()]
  public class FamilyHeroDonationDonateRes
  {
    public FamilyHeroDonationDonateRes () {}
    
    /// <summary>
    /// Null means field 1 was absent, and Serialize then writes nothing for it.
    /// </summary>
    private FamilyHeroDonatePlayer _Ply;
    public FamilyHeroDonatePlayer Ply
    {
      get { return _Ply; }
      set { _Ply = value; }
    }
    /// <summary>
    /// Null means field 2 was absent; a non-null value is what later occurrences of field 2 merge
    /// into.
    /// </summary>
    private FamilyHeroDoanteList _List;
    public FamilyHeroDoanteList List
    {
      get { return _List; }
      set { _List = value; }
    }

    // Deserialize the instance from the stream
    public static FamilyHeroDonationDonateRes Deserialize(global::System.IO.Stream stream)
    {
      FamilyHeroDonationDonateRes instance = new FamilyHeroDonationDonateRes();
      // Reads the stream to its end, so the stream must contain exactly one message.
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationDonateRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyHeroDonationDonateRes instance = new FamilyHeroDonationDonateRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationDonateRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyHeroDonationDonateRes instance = new FamilyHeroDonationDonateRes();
      DeserializeLength(stream, length, instance);
      return instance;
    } 
    public static FamilyHeroDonationDonateRes Deserialize(byte[] buffer)
    {
      FamilyHeroDonationDonateRes instance = new FamilyHeroDonationDonateRes();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Reuses the given instance. A buffer without field 2 leaves an existing List as it was.
    /// </summary>
    public static FamilyHeroDonationDonateRes Deserialize(byte[] buffer, FamilyHeroDonationDonateRes instance)
    {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationDonateRes Deserialize(global::System.IO.Stream stream, FamilyHeroDonationDonateRes instance)
    {
      // The loop exits only when ReadByte returns -1; an empty stream yields both fields null.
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
            // Tag 10 (0x0A) is field 1 with wire type 2, length-delimited: 1 << 3 | 2.
            if (i == 10)
            {
              // If Ply already exists, a repeated field 1 is merged into it instead of replacing
              // it. This matches how protobuf treats an embedded message that appears twice.
              if(instance.Ply == null)
              {
                instance.Ply = FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
              }
              else
              {
                FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
              }            
              break;
            }
            // Tag 18 (0x12) is field 2 with wire type 2: 2 << 3 | 2.
            if (i == 18)
            {
              if(instance.List == null)
              {
                instance.List = FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
              }
              else
              {
                FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
              }            
              break;
            }
            // Other tags, including keys that take several bytes, are rebuilt from the consumed
            // byte. They are skipped unless their field number is 0, which cannot occur in valid
            // input.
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
    public static FamilyHeroDonationDonateRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationDonateRes instance)
    {
      // limit marks where this message ends. A prefix of 20 whose read ends at position 50 gives
      // 70, and all nested reads must finish exactly there.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Passing the limit happens when a child's own length prefix claims bytes beyond this
        // message, and it throws.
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
        // End of stream before the limit means truncated input.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {          
          default:
          {
            if (i == 10)
            {
              if(instance.Ply == null)
              {
                instance.Ply = FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
              }
              else
              {
                FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
              }            
              break;
            }
            if (i == 18)
            {
              if(instance.List == null)
              {
                instance.List = FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
              }
              else
              {
                FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
              }            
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
    public static FamilyHeroDonationDonateRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonationDonateRes instance)
    {
      // The caller supplies the length, so no prefix is read: position 40 with length 12 gives
      // limit 52.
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
            if (i == 10)
            {
              if(instance.Ply == null)
              {
                instance.Ply = FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
              }
              else
              {
                FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
              }            
              break;
            }
            if (i == 18)
            {
              if(instance.List == null)
              {
                instance.List = FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
              }
              else
              {
                FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
              }            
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonationDonateRes instance)
    {
      // One scratch stream serves both fields and goes back on the stack after both are written.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Ply != null)
      {
        stream.WriteByte(10);
        // Clearing the length drops bytes from any earlier use, so msField.Length measures only
        // this child.
        msField.SetLength(0);
        FamilyHeroDonatePlayer.Serialize(msField, instance.Ply);
        // If Ply encodes to 5 bytes, the output is 0A 05 followed by those 5 bytes.
        uint length = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the backing array, which can be longer than the data, so only length
        // bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.List != null)
      {
        stream.WriteByte(18);
        // Cleared again so that List's bytes are not appended after Ply's.
        msField.SetLength(0);
        FamilyHeroDoanteList.Serialize(msField, instance.List);
        uint length = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyHeroDonationDonateRes instance)
    {
      using (var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationDonateRes instance)
    {
      // The whole message is built first to learn its size. An instance with both fields null
      // serializes to zero bytes and is written as a single 00 prefix.
      var data = FamilyHeroDonationDonateRes.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
