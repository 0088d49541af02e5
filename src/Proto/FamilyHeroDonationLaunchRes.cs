/*
 * Carries a response made of two optional embedded messages, Ply in field 1 and List in field 2,
 * each length-delimited, through the SilentOrbit protobuf helpers. The decode loops run to end of
 * stream, to a varint length prefix, or to a caller-supplied length. Each passes child bytes to
 * the child type's DeserializeLengthDelimited, which reads the child's own prefix. Serialize
 * writes each non-null child into a scratch MemoryStream popped from ProtocolParser.Stack, writes
 * the measured length and then the bytes, and pushes the stream back. SerializeToBytes and
 * SerializeLengthDelimited sit on top of Serialize.
 */
namespace Proto
{
  [global::System.Serializable()]
  public class FamilyHeroDonationLaunchRes
  {
    public FamilyHeroDonationLaunchRes () {}
    
    /// <summary>
    /// Null when field 1 was not present; Serialize then omits the field.
    /// </summary>
    private FamilyHeroDonatePlayer _Ply;
    public FamilyHeroDonatePlayer Ply
    {
      get { return _Ply; }
      set { _Ply = value; }
    }
    /// <summary>
    /// Null when field 2 was not present; once set, further field-2 data merges into this object.
    /// </summary>
    private FamilyHeroDoanteList _List;
    public FamilyHeroDoanteList List
    {
      get { return _List; }
      set { _List = value; }
    }

    // Deserialize the instance from the stream
    public static FamilyHeroDonationLaunchRes Deserialize(global::System.IO.Stream stream)
    {
      FamilyHeroDonationLaunchRes instance = new FamilyHeroDonationLaunchRes();
      // Reads until the stream ends, so the stream must hold this message alone.
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationLaunchRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyHeroDonationLaunchRes instance = new FamilyHeroDonationLaunchRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Used to read a embedded message in a optimized way 
    /// </summary>
    public static FamilyHeroDonationLaunchRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyHeroDonationLaunchRes instance = new FamilyHeroDonationLaunchRes();
      DeserializeLength(stream, length, instance);
      return instance;
    } 
    public static FamilyHeroDonationLaunchRes Deserialize(byte[] buffer)
    {
      FamilyHeroDonationLaunchRes instance = new FamilyHeroDonationLaunchRes();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Fills the given instance; fields absent from the buffer keep their current objects.
    /// </summary>
    public static FamilyHeroDonationLaunchRes Deserialize(byte[] buffer, FamilyHeroDonationLaunchRes instance)
    {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationLaunchRes Deserialize(global::System.IO.Stream stream, FamilyHeroDonationLaunchRes instance)
    {
      while (true)
      {
        // Only ReadByte returning -1 ends this loop; empty input leaves both fields null.
        int i = stream.ReadByte();
        if (i == -1)
        {
          break;
        }
        switch (i)
        {          
          default:
          {
            // 10 is 1 << 3 | 2: field 1 with the length-delimited wire type.
            if (i == 10)
            {
              // A second field-1 entry is merged into the existing Ply instead of replacing it,
              // matching protobuf's merge rule for embedded messages.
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
            // 18 is 2 << 3 | 2: field 2, length-delimited.
            if (i == 18)
            {
              // The first occurrence creates List; later ones fill the same object.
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
            // Any other key is completed by ReadKey and its value skipped by SkipKey. Only field 0
            // is rejected.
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
    public static FamilyHeroDonationLaunchRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationLaunchRes instance)
    {
      // For a prefix of 9 whose read ends at position 30, limit is 39, and the children must end
      // exactly at 39.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // A child whose own length prefix reaches beyond this message's end leaves Position past
        // limit, which throws.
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
        // Input ran out before the declared length.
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
    public static FamilyHeroDonationLaunchRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonationLaunchRes instance)
    {
      // No prefix is read; the caller's length alone sets the end, for example position 0 with
      // length 7 gives limit 7.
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonationLaunchRes instance)
    {
      // The borrowed scratch stream is reused for both children and pushed back only after both
      // are written.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Ply != null)
      {
        stream.WriteByte(10);
        // Truncating first means the measured length covers only this child's bytes.
        msField.SetLength(0);
        FamilyHeroDonatePlayer.Serialize(msField, instance.Ply);
        // If Ply encodes to 3 bytes, the output is 0A 03 and those 3 bytes.
        uint length = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // Only length bytes are copied, because the array from GetBuffer can be larger than the
        // written data.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.List != null)
      {
        stream.WriteByte(18);
        // Reset again so List's bytes do not follow Ply's leftovers.
        msField.SetLength(0);
        FamilyHeroDoanteList.Serialize(msField, instance.List);
        uint length = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyHeroDonationLaunchRes instance)
    {
      using (var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationLaunchRes instance)
    {
      // The message is serialized in full to learn its size. With both fields null, the output is
      // a lone 00 length byte.
      var data = FamilyHeroDonationLaunchRes.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
