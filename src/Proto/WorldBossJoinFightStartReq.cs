/*
 * Encodes and decodes a protocol buffers message with a single uint field, Bossid, as field 1 (key
 * byte 8), through SilentOrbit's ProtocolParser. The readers differ only in where they stop: end
 * of stream, a varint length prefix, or a caller-given length. The byte-array overloads use the
 * stream reader, and Serialize always writes the field.
 */
namespace Proto
{
  [global::System.Serializable]
  public class WorldBossJoinFightStartReq
  {
    public WorldBossJoinFightStartReq() {}
    
    public static WorldBossJoinFightStartReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WorldBossJoinFightStartReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static WorldBossJoinFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WorldBossJoinFightStartReq instance = new WorldBossJoinFightStartReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static WorldBossJoinFightStartReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WorldBossJoinFightStartReq instance = new WorldBossJoinFightStartReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossJoinFightStartReq Deserialize(byte[] buffer)
    {
      var instance = new WorldBossJoinFightStartReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static WorldBossJoinFightStartReq Deserialize(byte[] buffer, WorldBossJoinFightStartReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until the stream ends. If key 8 appears more than once, the last value wins. If it
    /// never appears, Bossid keeps what the instance already held, which is 0 for a new instance.
    /// </summary>
    public static WorldBossJoinFightStartReq Deserialize(global::System.IO.Stream stream, WorldBossJoinFightStartReq instance)
    {
      while (true)
      {
        int _b = stream.ReadByte();
        if(_b == -1)
          break;
        switch (_b)
        {
          case 8:
            instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown keys are decoded and their values skipped. A field number of 0 means the
            // stream is corrupt and stops the read.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static WorldBossJoinFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, WorldBossJoinFightStartReq instance)
    {
      // The prefix is added to the current Position to give an absolute end. For example, a
      // one-byte prefix of 2 at offset 0 gives a limit of 1 + 2 = 3.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int _b = stream.ReadByte();
        // Ending the stream inside the declared length is an error rather than a normal stop.
        if(_b == -1) throw new global::System.IO.EndOfStreamException();
        switch (_b)
        {
          case 8:
            instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Reached once the loop stops at or past limit. A value that overran the boundary ends here
      // as an exception.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static WorldBossJoinFightStartReq DeserializeLength(global::System.IO.Stream stream, int length, WorldBossJoinFightStartReq instance)
    {
      // The caller supplies the byte count instead of a prefix in the stream, so nothing is read
      // before the fields.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int _b = stream.ReadByte();
        if(_b == -1) throw new global::System.IO.EndOfStreamException();
        switch (_b)
        {
          case 8:
            instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, WorldBossJoinFightStartReq instance)
    {
      // The scratch stream is popped and pushed back unchanged, because this message has no nested
      // fields that need it.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Bossid is written even when it is 0, so the output is never empty. Bossid 5 encodes as the
      // two bytes 8, 5.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Bossid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(WorldBossJoinFightStartReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WorldBossJoinFightStartReq instance)
    {
      // The framing is the varint byte count followed by the message bytes; for Bossid 5 that
      // gives 2, 8, 5.
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    /// <summary>
    /// Field 1, a varint; it stays 0 on a new instance when the stream lacks it.
    /// </summary>
    public uint Bossid { get; set; }
  }
  
}
