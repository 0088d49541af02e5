/*
 * Reads and writes a message in protocol buffer wire format with one string field, Name, as field
 * 1 using the length-delimited wire type. The reading overloads share two loops: one reads to the
 * end of the stream and one stops after a given byte count, which the length-delimited reader
 * takes from a varint prefix. Serialize refuses a null Name, writes it as UTF-8 bytes with a
 * length prefix, and the byte-array and length-delimited writers wrap that output.
 */
namespace Proto {
  [global::System.Serializable]
  public class FamilyCreateReq {

    #region Stream I/O
    public static Proto.FamilyCreateReq Deserialize(global::System.IO.Stream stream)
    {
      Proto.FamilyCreateReq instance = new Proto.FamilyCreateReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyCreateReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.FamilyCreateReq instance = new Proto.FamilyCreateReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.FamilyCreateReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.FamilyCreateReq instance = new Proto.FamilyCreateReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.FamilyCreateReq Deserialize(byte[] buffer)
    {
      Proto.FamilyCreateReq instance = new Proto.FamilyCreateReq();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyCreateReq Deserialize(byte[] buffer, Proto.FamilyCreateReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. Name is not checked here, so an input lacking field 1 leaves it
    /// as it was, null for a fresh instance, even though Serialize would reject that instance.
    /// </summary>
    public static Proto.FamilyCreateReq Deserialize(global::System.IO.Stream stream, Proto.FamilyCreateReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key 10 is (1 << 3) | 2, field 1 with the length-delimited wire type; other keys are
        // decoded and skipped.
        switch (keyByte)
        {
          default:
          {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field number 0 is invalid in protobuf and is treated as a broken stream.
              if (key.Field == 0)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
          case 10:
            // ReadString reads a varint byte length followed by that many UTF-8 bytes, so a later
            // occurrence of field 1 replaces an earlier one.
            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.FamilyCreateReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyCreateReq instance)
    {
      // The outer varint gives the size of the whole message, not of the string; the bounded loop
      // then reads the string's own prefix.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.FamilyCreateReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyCreateReq instance)
    {
        // Needs a readable Position. Example: the body 0A 02 61 62 at position 0 with length 4
        // ends at position 4, so decoding stops with Name "ab".
        long limit = stream.Position + length;
        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // Hitting end of stream before the limit means the data is shorter than its declared
            // length.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                default:
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                case 10:
                {
                    instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                }
            }

        }

        return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.FamilyCreateReq instance)
    {
      global::System.IO.MemoryStream memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

        // An empty string is allowed and is written as 0A 00; only null is rejected.
        if (instance.Name == null)
          throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
        stream.WriteByte(10);
        // WriteBytes writes the UTF-8 byte count as a varint, then the bytes. The count is in
        // bytes, not characters, so multi-byte characters make it exceed Name.Length.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
    /// <summary>
    /// Each call serializes into a new MemoryStream and returns a copy of its contents.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.FamilyCreateReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Example: Name "ab" gives the body 0A 02 61 62, so the output is 04 0A 02 61 62.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyCreateReq instance)
    {
	    byte[] data = SerializeToBytes(instance);
	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
	    stream.Write(data, 0, data.Length);
    }
    #endregion

    /// <summary>
    /// Field 1, key byte 10; must be non-null to serialize.
    /// </summary>
    public string Name { get; set; }
  }
}
