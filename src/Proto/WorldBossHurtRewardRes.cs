/*
 * Encodes and decodes a protocol buffers message that holds a list of uint ids (field 1) and a
 * list of nested Proto.Reward messages (field 2), using SilentOrbit's ProtocolParser for keys and
 * varints. The Deserialize overloads stop in one of three places: at end of stream, at the end
 * given by a varint length prefix, or after a byte count the caller passes. The byte-array
 * overloads wrap the buffer in a MemoryStream and use the stream reader. Serialize writes each
 * list element as its own tagged entry, and SerializeLengthDelimited puts the message's byte count
 * in front of it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class WorldBossHurtRewardRes
  {
    public WorldBossHurtRewardRes() {}
    
    public static WorldBossHurtRewardRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WorldBossHurtRewardRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static WorldBossHurtRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WorldBossHurtRewardRes instance = new WorldBossHurtRewardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static WorldBossHurtRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WorldBossHurtRewardRes instance = new WorldBossHurtRewardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossHurtRewardRes Deserialize(byte[] buffer)
    {
      var instance = new WorldBossHurtRewardRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance rather than a new one, so decoded entries are appended to whatever
    /// its lists already hold, and the same object is returned.
    /// </summary>
    public static WorldBossHurtRewardRes Deserialize(byte[] buffer, WorldBossHurtRewardRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Treats everything left in the stream as one message, because the loop ends only when
    /// ReadByte returns -1. Missing lists are created first, so both are non-null afterwards even
    /// when the stream is empty.
    /// </summary>
    public static WorldBossHurtRewardRes Deserialize(global::System.IO.Stream stream, WorldBossHurtRewardRes instance)
    {
      if(instance.Rewardids == null)
        instance.Rewardids = new global::System.Collections.Generic.List<uint>();
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
      while (true)
      {
        uint field;
        int _b = stream.ReadByte();
        if(_b == -1) break;
        // A key byte is (field number << 3) | wire type. 8 is field 1 as a varint, and 18 is (2 <<
        // 3) | 2, field 2 length-delimited.
        switch (_b)
        {
          case 8:
            {
              instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            }
          case 18:
            {
              // Each occurrence of key 18 adds one more Reward; the nested reader gets the stream
              // positioned just after the key.
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            }
          default:
            {
              // Any other key is decoded in full and its value skipped, so unknown fields are
              // dropped without failing. Field number 0 is never valid in the format and aborts
              // the read.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
              field = key.Field;
              if(field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    public static WorldBossHurtRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, WorldBossHurtRewardRes instance)
    {
      if(instance.Rewardids == null)
        instance.Rewardids = new global::System.Collections.Generic.List<uint>();
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
      // The limit is an absolute stream position: if Position is 1 after the prefix and the prefix
      // is 5, the limit is 6. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        uint field;
        int _b = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike the unbounded reader,
        // which stops quietly at end of stream.
        if(_b == -1) throw new global::System.IO.EndOfStreamException();
        switch (_b)
        {
          case 8:
            {
              instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            }
          case 18:
            {
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            }
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
              field = key.Field;
              if(field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      // A value that crosses the boundary leaves Position past limit. The loop then exits, and
      // this check turns the overrun into an exception.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static WorldBossHurtRewardRes DeserializeLength(global::System.IO.Stream stream, int length, WorldBossHurtRewardRes instance)
    {
      if(instance.Rewardids == null)
        instance.Rewardids = new global::System.Collections.Generic.List<uint>();
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        uint field;
        int _b = stream.ReadByte();
        if(_b == -1) throw new global::System.IO.EndOfStreamException();
        switch (_b)
        {
          case 8:
            {
              instance.Rewardids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            }
          case 18:
            {
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            }
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
              field = key.Field;
              if(field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, WorldBossHurtRewardRes instance)
    {
      // Borrows a scratch stream from the parser's shared pool and pushes it back at the end. Each
      // Reward is encoded into it first, because its length must be written before its bytes.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Rewardids != null)
      {
        foreach(var element in instance.Rewardids)
        {
          // Repeated uints are written with one key per element, so three ids produce three
          // key/value pairs. A null list writes nothing, just as an empty one does.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
        }
      }
      if (instance.Rewards != null)
      {
        foreach(var element in instance.Rewards)
        {
          stream.WriteByte(18);
          // Truncating drops the previous element's bytes. The write uses the recorded length
          // because GetBuffer can return a larger array than the data.
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, element);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(WorldBossHurtRewardRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Encodes the whole message into a temporary array first so its byte count is known, then
    /// writes the count as a varint followed by the bytes. This is the framing that
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WorldBossHurtRewardRes instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    public global::System.Collections.Generic.List<uint> Rewardids { get; set; }
    public global::System.Collections.Generic.List<Proto.Reward> Rewards { get; set; }
  }
  
}
