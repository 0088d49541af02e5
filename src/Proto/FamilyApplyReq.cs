/*
 * Reads and writes a one-field message in protocol buffer wire format: Id, field 1, carried as an
 * unsigned 64-bit varint. The byte-array and stream readers share an unbounded loop that runs to
 * the end of the stream. The length-delimited reader consumes a varint length and then uses a loop
 * bounded by that many bytes. Serialize writes the single field; SerializeToBytes and
 * SerializeLengthDelimited build on it to produce a byte array or a length-prefixed record.
 */
namespace Proto {
  [global::System.Serializable]
  public class FamilyApplyReq {

    #region Stream I/O
    public static Proto.FamilyApplyReq Deserialize(global::System.IO.Stream stream)
    {
      Proto.FamilyApplyReq instance = new Proto.FamilyApplyReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.FamilyApplyReq instance = new Proto.FamilyApplyReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.FamilyApplyReq instance = new Proto.FamilyApplyReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.FamilyApplyReq Deserialize(byte[] buffer)
    {
      Proto.FamilyApplyReq instance = new Proto.FamilyApplyReq();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyReq Deserialize(byte[] buffer, Proto.FamilyApplyReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the whole stream. An input without field 1 leaves Id unchanged, which is 0 for a
    /// fresh instance, and repeated occurrences of field 1 overwrite each other so the last one
    /// wins.
    /// </summary>
    public static Proto.FamilyApplyReq Deserialize(global::System.IO.Stream stream, Proto.FamilyApplyReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key 8 is (1 << 3) | 0, field 1 with varint wire type; anything else is decoded as a
        // generic key and skipped.
        switch (keyByte)
        {
          default:
          {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // A field number of 0 is invalid in protobuf, so it aborts decoding instead of being
              // skipped.
              if (key.Field == 0)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.FamilyApplyReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyApplyReq instance)
    {
      // The length prefix is itself a varint read before the body; the bounded loop measures from
      // the stream position after it.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.FamilyApplyReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyApplyReq instance)
    {
        // Relies on a stream with a readable Position. Example: starting at position 4 with length
        // 3, decoding stops when the position reaches exactly 7, and a payload that ends at 8
        // raises an exception.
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
            // Reaching end of stream inside the declared length means the input was truncated
            // relative to its prefix.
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
                    instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }

        }

        return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.FamilyApplyReq instance)
    {
      global::System.IO.MemoryStream memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

        // Id is written even when it is 0, producing the two bytes 08 00.
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
    /// <summary>
    /// Uses a fresh MemoryStream per call and returns its contents as a new array.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.FamilyApplyReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Example: Id 1 serializes to 08 01, so this writes 02 08 01, the length varint followed by
    /// the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyApplyReq instance)
    {
	    byte[] data = SerializeToBytes(instance);
	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
	    stream.Write(data, 0, data.Length);
    }
    #endregion

    /// <summary>
    /// Field 1, key byte 8, varint encoded.
    /// </summary>
    public ulong Id { get; set; }
  }
}
