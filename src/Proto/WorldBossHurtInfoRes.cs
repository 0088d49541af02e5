/*
 * Converts a reply between an object and protocol buffers bytes; the reply holds a repeated list
 * of WorldBossRankData entries, two unsigned counters and two flags. Each read path first makes
 * sure Rank exists, then hands every key byte to ReadField, which decodes fields 1 to 5. Any other
 * key is skipped by its wire type. Serialize writes each rank entry as a length-prefixed
 * submessage through a pooled scratch stream, then writes all four scalars.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class WorldBossHurtInfoRes
  {
    public global::System.Collections.Generic.List<WorldBossRankData> Rank { get; set; }

    public uint Hurttotal { get; set; }
    public uint Ranknum { get; set; }
    public bool Cangetreward { get; set; }
    public bool Hasgetreward { get; set; }

    public static WorldBossHurtInfoRes Deserialize(Stream stream)
    {
      var instance = new WorldBossHurtInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static WorldBossHurtInfoRes DeserializeLengthDelimited(Stream stream)
    {
      var instance = new WorldBossHurtInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WorldBossHurtInfoRes DeserializeLength(Stream stream, int length)
    {
      var instance = new WorldBossHurtInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossHurtInfoRes Deserialize(byte[] buffer)
    {
      var instance = new WorldBossHurtInfoRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    public static WorldBossHurtInfoRes Deserialize(byte[] buffer, WorldBossHurtInfoRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize((Stream)ms, instance);
      return instance;
    }

    public static WorldBossHurtInfoRes Deserialize(Stream stream, WorldBossHurtInfoRes instance)
    {
      // Rank must exist before ReadField adds to it. An existing list is kept, so reusing an
      // instance appends the decoded entries to those already present.
      if (instance.Rank == null)
        instance.Rank = new global::System.Collections.Generic.List<WorldBossRankData>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A false return means the byte is not one of the five known keys. It is then handed to
        // ReadKey, which may read further key bytes, and the value is skipped.
        if (ReadField(stream, keyByte, instance))
          continue;
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WorldBossHurtInfoRes DeserializeLengthDelimited(Stream stream, WorldBossHurtInfoRes instance)
    {
      if (instance.Rank == null)
        instance.Rank = new global::System.Collections.Generic.List<WorldBossRankData>();
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static WorldBossHurtInfoRes DeserializeLength(Stream stream, int length, WorldBossHurtInfoRes instance)
    {
      if (instance.Rank == null)
        instance.Rank = new global::System.Collections.Generic.List<WorldBossRankData>();
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static WorldBossHurtInfoRes ReadUntil(Stream stream, long limit, WorldBossHurtInfoRes instance)
    {
      while (true)
      {
        // Stopping exactly at the limit keeps a nested reader from consuming the bytes that follow
        // its message in the outer stream.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (ReadField(stream, keyByte, instance))
          continue;
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    private static bool ReadField(Stream stream, int keyByte, WorldBossHurtInfoRes instance)
    {
      // Each case is a whole key byte: the field number shifted left three bits plus the wire
      // type. 10 is field 1 length-delimited, and 16, 24, 32 and 40 are fields 2 to 5 as varints.
      // A known field sent with another wire type produces a different byte, falls to default, and
      // is skipped rather than misread.
      switch (keyByte)
      {
        case 10:
          // Each occurrence of field 1 decodes one length-prefixed entry and appends it, so
          // entries keep their wire order.
          instance.Rank.Add(WorldBossRankData.DeserializeLengthDelimited(stream));
          return true;
        case 16:
          // Scalars are overwritten, so when a field repeats, the last value read wins.
          instance.Hurttotal = ProtocolParser.ReadUInt32(stream);
          return true;
        case 24:
          instance.Ranknum = ProtocolParser.ReadUInt32(stream);
          return true;
        case 32:
          instance.Cangetreward = ProtocolParser.ReadBool(stream);
          return true;
        case 40:
          instance.Hasgetreward = ProtocolParser.ReadBool(stream);
          return true;
        default:
          return false;
      }
    }

    public static void Serialize(Stream stream, WorldBossHurtInfoRes instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Rank != null)
      {
        foreach (WorldBossRankData item in instance.Rank)
        {
          stream.WriteByte(10);
          // The scratch stream is cleared for each entry, so its Length is the size of that entry
          // alone. GetBuffer returns the backing array, which can be longer than Length, so only
          // length bytes are copied.
          msField.SetLength(0);
          WorldBossRankData.Serialize(msField, item);
          uint length = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Scalars are written even when zero or false. A Hurttotal of 300 always appears as byte 16
      // followed by the varint bytes 0xAC 0x02.
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Hurttotal);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Ranknum);
      stream.WriteByte(32);
      ProtocolParser.WriteBool(stream, instance.Cangetreward);
      stream.WriteByte(40);
      ProtocolParser.WriteBool(stream, instance.Hasgetreward);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WorldBossHurtInfoRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, WorldBossHurtInfoRes instance)
    {
      // The message is first encoded to a separate array so that its size is known before the
      // length prefix is written.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
