/*
 * Encodes and decodes a request with one unsigned field, Id, carried as protocol buffers field 1.
 * Reading either runs to the end of the stream or stops at a length taken from a prefix or passed
 * in. Key byte 8 is read as the Id varint, and any other key is skipped by its wire type.
 * Serializing always writes field 1, even when Id is 0.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class WorldBossHurtRewardReq
  {
    public uint Id { get; set; }

    public static WorldBossHurtRewardReq Deserialize(Stream stream)
    {
      var instance = new WorldBossHurtRewardReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static WorldBossHurtRewardReq DeserializeLengthDelimited(Stream stream)
    {
      var instance = new WorldBossHurtRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WorldBossHurtRewardReq DeserializeLength(Stream stream, int length)
    {
      var instance = new WorldBossHurtRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossHurtRewardReq Deserialize(byte[] buffer)
    {
      var instance = new WorldBossHurtRewardReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance, so fields absent from the buffer keep the values the instance
    /// already had.
    /// </summary>
    public static WorldBossHurtRewardReq Deserialize(byte[] buffer, WorldBossHurtRewardReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    public static WorldBossHurtRewardReq Deserialize(Stream stream, WorldBossHurtRewardReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // 8 is field 1 with the varint wire type; field 1 sent under another wire type gives a
        // different byte and is skipped. If field 1 repeats, each value overwrites the last, so
        // the final one wins.
        if (keyByte == 8)
        {
          instance.Id = ProtocolParser.ReadUInt32(stream);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WorldBossHurtRewardReq DeserializeLengthDelimited(Stream stream, WorldBossHurtRewardReq instance)
    {
      // The limit is the prefix value plus the position just after the prefix. With an Id of 150
      // the body is 3 bytes (8, 0x96, 0x01), so the prefix is 3.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static WorldBossHurtRewardReq DeserializeLength(Stream stream, int length, WorldBossHurtRewardReq instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static WorldBossHurtRewardReq ReadUntil(Stream stream, long limit, WorldBossHurtRewardReq instance)
    {
      while (true)
      {
        // Going past the limit means the last value overran the declared length, which is an
        // error. Reaching the end of the stream before the limit is an error too.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8)
        {
          instance.Id = ProtocolParser.ReadUInt32(stream);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(Stream stream, WorldBossHurtRewardReq instance)
    {
      // The pooled scratch stream is popped and pushed back unused, which keeps the pool balanced.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WorldBossHurtRewardReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, WorldBossHurtRewardReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
