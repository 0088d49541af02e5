/*
 * Reads and writes a protocol buffers message that carries no fields of its own. Every read path
 * walks the keys in the input and skips each value by its wire type. Any bytes that arrive are
 * checked for a zero field number and then discarded. Serializing writes nothing, so the encoded
 * message is zero bytes long and its length-delimited form is just the single prefix byte 0.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class WorldBossHurtInfoReq
  {
    public static WorldBossHurtInfoReq Deserialize(Stream stream)
    {
      var instance = new WorldBossHurtInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static WorldBossHurtInfoReq DeserializeLengthDelimited(Stream stream)
    {
      var instance = new WorldBossHurtInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WorldBossHurtInfoReq DeserializeLength(Stream stream, int length)
    {
      var instance = new WorldBossHurtInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossHurtInfoReq Deserialize(byte[] buffer)
    {
      var instance = new WorldBossHurtInfoReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    public static WorldBossHurtInfoReq Deserialize(byte[] buffer, WorldBossHurtInfoReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream itself ends rather than to a length, so it suits a stream that holds
    /// exactly one message. A key with field number 0 is never valid in protobuf, so it is treated
    /// as corruption.
    /// </summary>
    public static WorldBossHurtInfoReq Deserialize(Stream stream, WorldBossHurtInfoReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WorldBossHurtInfoReq DeserializeLengthDelimited(Stream stream, WorldBossHurtInfoReq instance)
    {
      // The varint length prefix is read first and the current position is added to it. A prefix
      // of 5 read at offset 0 leaves Position at 1, giving a limit of 6. This needs a stream that
      // reports Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static WorldBossHurtInfoReq DeserializeLength(Stream stream, int length, WorldBossHurtInfoReq instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static WorldBossHurtInfoReq ReadUntil(Stream stream, long limit, WorldBossHurtInfoReq instance)
    {
      while (true)
      {
        // Landing exactly on the limit ends the message. A skipped value that overran the limit
        // means the prefix and the contents disagree. Running out of bytes before the limit raises
        // EndOfStreamException instead.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(Stream stream, WorldBossHurtInfoReq instance)
    {
      // The pooled scratch stream is taken and returned untouched, so the pool stays balanced
      // while no bytes are written.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WorldBossHurtInfoReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, WorldBossHurtInfoReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
