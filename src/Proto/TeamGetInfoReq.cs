/*
 * Holds one unsigned number, Kind, and converts it to and from protobuf wire bytes. Every reading
 * overload ends in one of two loops. Deserialize(stream, instance) reads until the stream ends,
 * while DeserializeLength stops at a byte limit; DeserializeLengthDelimited reads a varint length
 * prefix first and then calls DeserializeLength. Writing runs the other way: Serialize emits field
 * 1, SerializeToBytes gathers that in memory, and SerializeLengthDelimited puts the byte count in
 * front.
 */
namespace Proto
{
  [global::System.Serializable]
  public class TeamGetInfoReq
  {
    public static TeamGetInfoReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TeamGetInfoReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static TeamGetInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TeamGetInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamGetInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TeamGetInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamGetInfoReq Deserialize(byte[] buffer)
    {
      var instance = new TeamGetInfoReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance instead of a new one, so a field absent from buffer keeps the
    /// value the instance already held.
    /// </summary>
    public static TeamGetInfoReq Deserialize(byte[] buffer, TeamGetInfoReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    public static TeamGetInfoReq Deserialize(global::System.IO.Stream stream, TeamGetInfoReq instance)
    {
      // The loop ends only when ReadByte reports end of stream, so this overload consumes
      // everything left. A message followed by other data has to be read through DeserializeLength
      // or DeserializeLengthDelimited instead.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }

        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type ((1 << 3) | 0). A later occurrence
          // overwrites an earlier Kind.
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other field is decoded from its key, which may span further bytes, and its
            // payload is skipped, so unknown fields are tolerated. Field number 0 is never valid
            // and aborts the read.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static TeamGetInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamGetInfoReq instance)
    {
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static TeamGetInfoReq DeserializeLength(global::System.IO.Stream stream, int length, TeamGetInfoReq instance)
    {
      // Needs a stream with a readable Position. At position 10 with length 4, bytes 10 to 13
      // belong to this message.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A field whose payload crosses the limit leaves Position beyond it, and that is rejected
      // here.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, TeamGetInfoReq instance)
    {
      // The popped buffer is not written to here, but pushing it back below keeps the shared stack
      // balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteKey(stream, new global::SilentOrbit.ProtocolBuffers.Key{ Field = 1, Type = global::SilentOrbit.ProtocolBuffers.Wire.Varint });
      // Kind is written even when it is 0. For Kind = 300 the output is 08 AC 02: the key byte,
      // then the low seven bits with the continuation bit set, then the remaining bits.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(TeamGetInfoReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamGetInfoReq instance)
    {
      // Serializing to an array first gives the exact length for the prefix, so Kind = 5 becomes
      // 02 08 05.
      byte[] buffer = SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public uint Kind{ get; set; }
  }

}
