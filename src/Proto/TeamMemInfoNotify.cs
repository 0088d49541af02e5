/*
 * Carries an optional nested TeamInfo in field 1 and converts it between objects and protobuf wire
 * bytes. Reading either continues to the end of the stream or stays inside a byte window whose
 * size is given directly or by a varint prefix. The nested bytes go to TeamInfo's length-delimited
 * reader in both cases. Writing borrows a MemoryStream from ProtocolParser.Stack to measure the
 * nested message before its length is emitted, then returns that stream to the stack.
 */
namespace Proto
{
  [global::System.Serializable]
  public class TeamMemInfoNotify
  {
    public static TeamMemInfoNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TeamMemInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
    public static TeamMemInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TeamMemInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamMemInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TeamMemInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamMemInfoNotify Deserialize(byte[] buffer)
    {
      var instance = new TeamMemInfoNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Data is read into the supplied instance, so values it held before survive when the buffer
    /// lacks them.
    /// </summary>
    public static TeamMemInfoNotify Deserialize(byte[] buffer, TeamMemInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    public static TeamMemInfoNotify Deserialize(global::System.IO.Stream stream, TeamMemInfoNotify instance)
    {
      // No length bounds this loop; it consumes the stream until ReadByte returns -1.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }

        switch (keyByte)
        {
          // Byte 10 encodes field 1 as length-delimited. A second occurrence does not replace Info
          // but is read into the same object, merging its contents.
          case 10:
            if(instance.Info == null)
              instance.Info = TeamInfo.DeserializeLengthDelimited(stream);
            else
              TeamInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            // For any other field the full key is decoded and its payload skipped, which lets
            // unrecognised fields pass. Field 0 can only come from damaged data and throws.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static TeamMemInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamMemInfoNotify instance)
    {
      // The prefix is read as a varint and gives the byte count of the message that follows.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static TeamMemInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamMemInfoNotify instance)
    {
      // Uses the stream's Position, so the stream must support it. Starting at 20 with length 7,
      // the loop reads until Position reaches 27.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.Info == null)
              instance.Info = TeamInfo.DeserializeLengthDelimited(stream);
            else
              TeamInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Ending beyond the limit means the last field overran this message's window, which is
      // treated as an error.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, TeamMemInfoNotify instance)
    {
      // The borrowed buffer is pushed back at the end, keeping the shared stack at its previous
      // size.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Info is optional; when it is null the encoded message is empty.
      if(instance.Info != null)
      {
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteKey(stream, new global::SilentOrbit.ProtocolBuffers.Key{ Field = 1, Type = global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited });
        // Resets the borrowed stream so earlier contents are not counted in the length.
        msField.SetLength(0);
        TeamInfo.Serialize(msField, instance.Info);
        // Example: a nested TeamInfo of 3 bytes gives 0A 03 followed by those 3 bytes.
        uint length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // Only length bytes are copied, because the array from GetBuffer may have spare capacity
        // past the data.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(TeamMemInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // Returns exactly the written bytes, sized to the data rather than the stream's capacity.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamMemInfoNotify instance)
    {
      // Serializing to an array first fixes the length that is written as the prefix before the
      // data.
      byte[] buffer = SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public TeamInfo Info{ get; set; }
  }

}
