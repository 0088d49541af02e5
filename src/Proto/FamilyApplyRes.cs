/*
 * Reads and writes a one-field message in protocol buffer wire format whose only field, Ok, is
 * field 1 and an unsigned 32-bit varint. Reading from a byte array or a plain stream loops until
 * the data ends. Reading a known length, or a length-prefixed record, stops at that byte boundary.
 * Serialize writes the field, SerializeToBytes collects the result into an array, and
 * SerializeLengthDelimited writes that array behind its varint length.
 */
namespace Proto {
  [global::System.Serializable]
  public class FamilyApplyRes {

    #region Stream I/O
    public static Proto.FamilyApplyRes Deserialize(global::System.IO.Stream stream)
    {
      Proto.FamilyApplyRes instance = new Proto.FamilyApplyRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.FamilyApplyRes instance = new Proto.FamilyApplyRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.FamilyApplyRes instance = new Proto.FamilyApplyRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.FamilyApplyRes Deserialize(byte[] buffer)
    {
      Proto.FamilyApplyRes instance = new Proto.FamilyApplyRes();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyRes Deserialize(byte[] buffer, Proto.FamilyApplyRes instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Runs until ReadByte reports end of stream. A message without field 1 leaves Ok as it was,
    /// and duplicated field 1 entries overwrite one another in order.
    /// </summary>
    public static Proto.FamilyApplyRes Deserialize(global::System.IO.Stream stream, Proto.FamilyApplyRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key byte 8 encodes field 1 with the varint wire type. Other fields, and field 1 under a
        // different wire type, take the default path and are skipped.
        switch (keyByte)
        {
          default:
          {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field 0 is not a legal protobuf field number, so it is reported as stream
              // corruption.
              if (key.Field == 0)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
          case 8:
            instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.FamilyApplyRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyApplyRes instance)
    {
      // Reads the varint byte count that precedes the message body, then decodes exactly that many
      // bytes.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.FamilyApplyRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyApplyRes instance)
    {
        // The stream must expose Position. Example: starting at position 0 with length 2, the body
        // 08 01 ends at position 2, equal to the limit, so the loop exits with Ok 1.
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
            // An end of stream before the limit means the length prefix promised more bytes than
            // were available.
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
                case 8:
                {
                    instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }

        }

        return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.FamilyApplyRes instance)
    {
      global::System.IO.MemoryStream memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

        // Ok is always emitted, including 0 as 08 00. Values of 128 or more take extra varint
        // bytes, for example 128 becomes 08 80 01.
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Ok);

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
    /// <summary>
    /// Collects the serialized field in a new MemoryStream and returns a copy of its bytes.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.FamilyApplyRes instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// The varint length comes first so a reader can use DeserializeLengthDelimited. Example: Ok 1
    /// gives 02 08 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyApplyRes instance)
    {
	    byte[] data = SerializeToBytes(instance);
	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
	    stream.Write(data, 0, data.Length);
    }
    #endregion

    /// <summary>
    /// Field 1, key byte 8.
    /// </summary>
    public uint Ok { get; set; }
  }
}
