/*
 * Reads and writes a two-field message in protocol buffer wire format, with Op as field 1 (an
 * unsigned 32-bit varint) and Id as field 2 (an unsigned 64-bit varint). All reading entry points
 * end in one of two loops. One runs until the stream ends; the other stops after a given number of
 * bytes, and the length-delimited readers first read a varint length and then hand over to it.
 * Writing runs the other way: Serialize emits both fields, SerializeToBytes collects them in a
 * buffer, and SerializeLengthDelimited writes that buffer's length in front of it.
 */
namespace Proto {
  [global::System.Serializable]
  public class FamilyApplyOpReq {

    #region Stream I/O
    public static Proto.FamilyApplyOpReq Deserialize(global::System.IO.Stream stream)
    {
      Proto.FamilyApplyOpReq instance = new Proto.FamilyApplyOpReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyOpReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.FamilyApplyOpReq instance = new Proto.FamilyApplyOpReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyOpReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.FamilyApplyOpReq instance = new Proto.FamilyApplyOpReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.FamilyApplyOpReq Deserialize(byte[] buffer)
    {
      Proto.FamilyApplyOpReq instance = new Proto.FamilyApplyOpReq();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyApplyOpReq Deserialize(byte[] buffer, Proto.FamilyApplyOpReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until the stream is exhausted, so the stream must hold this message and nothing
    /// after it. Fields absent from the input keep the instance's existing values, and a field that
    /// appears twice keeps the last value read.
    /// </summary>
    public static Proto.FamilyApplyOpReq Deserialize(global::System.IO.Stream stream, Proto.FamilyApplyOpReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A protobuf key is (field << 3) | wire type, so 8 is field 1 as a varint and 16 is field
        // 2 as a varint. Every other key byte, including a known field sent with another wire
        // type, goes to the default branch.
        switch (keyByte)
        {
          default:
          {
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field number 0 never appears in valid input, so it is treated as a corrupt stream
              // rather than skipped.
              if (key.Field == 0)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              // SkipKey consumes the unknown field's payload according to its wire type, leaving
              // the stream at the next key.
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
          case 8:
            instance.Op = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static Proto.FamilyApplyOpReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyApplyOpReq instance)
    {
      // The prefix is a varint and is cast to int, so the bounded loop counts that many bytes from
      // the position just after the prefix.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.FamilyApplyOpReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.FamilyApplyOpReq instance)
    {
        // Needs a stream whose Position can be read. Example: at position 10 with length 5 the
        // loop ends once the position is exactly 15, and it throws if a field's payload carries it
        // past 15.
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
            // Running out of data before the limit means the declared length exceeded what the
            // stream held.
            int keyByte = stream.ReadByte();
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
                    instance.Op = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                case 16:
                {
                    instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }

        }

        return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.FamilyApplyOpReq instance)
    {
      global::System.IO.MemoryStream memStream = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

        // Both fields are written even when zero, so Op 0 still costs two bytes, 08 00.
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Op);
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memStream);
    }
    
    public static byte[] SerializeToBytes(Proto.FamilyApplyOpReq instance)
    {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Example: Op 1 and Id 300 serialize to 08 01 10 AC 02, which is five bytes, so the stream
    /// receives 05 followed by those five bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.FamilyApplyOpReq instance)
    {
	    byte[] data = SerializeToBytes(instance);
	    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
	    stream.Write(data, 0, data.Length);
    }
    #endregion

    /// <summary>
    /// Field 1 on the wire, key byte 8.
    /// </summary>
    public uint Op { get; set; }
    /// <summary>
    /// Field 2 on the wire, key byte 16.
    /// </summary>
    public ulong Id { get; set; }
  }
}
