/*
 * Converts a notification between an object and protocol buffers bytes; it carries a player
 * identifier as a 64-bit varint in field 1 and an unsigned 32-bit value in field 2. The
 * stream-to-end reader and the limit-bounded ReadUntil use the same per-key switch. Keys they do
 * not recognise are checked for a nonzero field number and then skipped by wire type. Serialize
 * writes both fields in field order, each one even when it is zero.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class WorldBossMemberDeadNotify
  {
    public ulong Playerid { get; set; }
    public uint Relivetimestamp { get; set; }

    public static WorldBossMemberDeadNotify Deserialize(Stream stream)
    {
      var instance = new WorldBossMemberDeadNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static WorldBossMemberDeadNotify DeserializeLengthDelimited(Stream stream)
    {
      var instance = new WorldBossMemberDeadNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WorldBossMemberDeadNotify DeserializeLength(Stream stream, int length)
    {
      var instance = new WorldBossMemberDeadNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossMemberDeadNotify Deserialize(byte[] buffer)
    {
      var instance = new WorldBossMemberDeadNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    public static WorldBossMemberDeadNotify Deserialize(byte[] buffer, WorldBossMemberDeadNotify instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    public static WorldBossMemberDeadNotify Deserialize(Stream stream, WorldBossMemberDeadNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A continue inside the switch restarts the while loop, so a matched field bypasses the
        // generic key handling below. Only unmatched key bytes reach ReadKey.
        switch (keyByte)
        {
          case 8:
            // Playerid is read as a 64-bit varint, so values beyond the 32-bit range, which take
            // up to ten bytes, decode whole.
            instance.Playerid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Relivetimestamp = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // ReadKey may consume further bytes when the key is longer than one byte, as for field
        // numbers above 15. SkipKey then passes over the value.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WorldBossMemberDeadNotify DeserializeLengthDelimited(Stream stream, WorldBossMemberDeadNotify instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static WorldBossMemberDeadNotify DeserializeLength(Stream stream, int length, WorldBossMemberDeadNotify instance)
    {
      // The length counts bytes from the current position, so a length of 4 at Position 10 ends
      // the message at 14. A negative length gives a limit already behind the position, which
      // fails on the first check.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static WorldBossMemberDeadNotify ReadUntil(Stream stream, long limit, WorldBossMemberDeadNotify instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Playerid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Relivetimestamp = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(Stream stream, WorldBossMemberDeadNotify instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      // A Playerid of 300 is written as byte 8 then 0xAC 0x02. A Relivetimestamp of 0 still costs
      // two bytes, 16 and 0.
      ProtocolParser.WriteUInt64(stream, instance.Playerid);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Relivetimestamp);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WorldBossMemberDeadNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, WorldBossMemberDeadNotify instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
