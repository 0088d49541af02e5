/*
 * Wraps an optional nested TeamInfo message in field 1 and moves it between objects and protobuf
 * wire bytes. The reading overloads all end in one of two loops: an open-ended one that reads to
 * the end of the stream, or a bounded one reached directly or through a varint length prefix. Each
 * loop hands the nested bytes to TeamInfo's length-delimited reader. Serialize builds the nested
 * payload in a scratch MemoryStream borrowed from ProtocolParser.Stack and returned afterward;
 * SerializeToBytes and SerializeLengthDelimited build on Serialize.
 */
namespace Proto
{
  [global::System.Serializable]
  public class TeamGetInfoRes
  {
    public static TeamGetInfoRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TeamGetInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static TeamGetInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TeamGetInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamGetInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TeamGetInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamGetInfoRes Deserialize(byte[] buffer)
    {
      var instance = new TeamGetInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reuses the caller's instance, so an Info already present is merged with the buffer's data
    /// rather than replaced.
    /// </summary>
    public static TeamGetInfoRes Deserialize(byte[] buffer, TeamGetInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    public static TeamGetInfoRes Deserialize(global::System.IO.Stream stream, TeamGetInfoRes instance)
    {
      // Stops only at end of stream, so a message followed by other bytes must be read with a
      // length instead.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }

        switch (keyByte)
        {
          // Key byte 10 is field 1 with wire type 2, a length-prefixed payload. If Info already
          // exists the nested data is merged into it, so repeated occurrences of field 1
          // accumulate in one object.
          case 10:
            if(instance.Info == null)
              instance.Info = TeamInfo.DeserializeLengthDelimited(stream);
            else
              TeamInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            // Unknown keys may take more than one byte. Their payload is skipped so newer fields
            // do not break the read, but field number 0 is rejected as corrupt input.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static TeamGetInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, TeamGetInfoRes instance)
    {
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static TeamGetInfoRes DeserializeLength(global::System.IO.Stream stream, int length, TeamGetInfoRes instance)
    {
      // Position must be available on the stream; the message occupies exactly length bytes from
      // here.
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

      // A nested message or skipped field that ran past the limit is reported instead of being
      // accepted silently.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, TeamGetInfoRes instance)
    {
      // The scratch stream is taken off the stack while it is in use, so any nested serializer
      // that pops from the same stack gets a different buffer.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // With Info null nothing is written at all, and the message encodes to zero bytes.
      if(instance.Info != null)
      {
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteKey(stream, new global::SilentOrbit.ProtocolBuffers.Key{ Field = 1, Type = global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited });
        // Clears bytes left in this pooled stream by an earlier use.
        msField.SetLength(0);
        TeamInfo.Serialize(msField, instance.Info);
        // The nested size must be known before writing, because the length prefix precedes the
        // payload.
        uint length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer exposes the underlying array, which can be longer than the data, so only the
        // first length bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(TeamGetInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the written bytes; with Info null the result is an empty array.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamGetInfoRes instance)
    {
      // The whole message is built first so its byte count can be written as the varint prefix
      // ahead of it.
      byte[] buffer = SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public TeamInfo Info{ get; set; }
  }

}
