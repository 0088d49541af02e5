/*
 * Reads and writes a five-field record, four unsigned counters and a BGSTATUS value, in Protocol
 * Buffers wire format using the SilentOrbit ProtocolParser helpers. Every read entry point funnels
 * into one of two loops. Deserialize(Stream, instance) runs to the end of the stream, while
 * ReadUntil stops at a byte limit taken from a varint prefix or a given length. Both loops pass
 * each key byte to ReadField and skip what it does not match. Serialize writes all five fields in
 * field order, zeros included.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;
using global::System.IO;
using global::System.Threading;

namespace Proto
{
  [global::System.Serializable]
  public class BgMemberInfo
  {
    public BgMemberInfo() {}

    public static BgMemberInfo Deserialize(Stream stream)
    {
      BgMemberInfo instance = new BgMemberInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static BgMemberInfo DeserializeLengthDelimited(Stream stream)
    {
      BgMemberInfo instance = new BgMemberInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgMemberInfo DeserializeLength(Stream stream, int length)
    {
      BgMemberInfo instance = new BgMemberInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgMemberInfo Deserialize(byte[] buffer)
    {
      BgMemberInfo instance = new BgMemberInfo();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static BgMemberInfo Deserialize(byte[] buffer, BgMemberInfo instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static BgMemberInfo Deserialize(Stream stream, BgMemberInfo instance)
    {
      // Status is reset to BG_NOT_REG before reading, so an absent field 5 leaves that value. The
      // four counters are not reset, so a reused instance keeps its old counters for any field the
      // input omits.
      instance.Status = BGSTATUS.BG_NOT_REG;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (ReadField(stream, keyByte, instance))
          continue;
        // Key bytes that ReadField does not match, including multi-byte keys for field numbers
        // above 15, are decoded in full here and their payload skipped, so unknown fields are
        // tolerated.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgMemberInfo DeserializeLengthDelimited(Stream stream, BgMemberInfo instance)
    {
      instance.Status = BGSTATUS.BG_NOT_REG;
      long limit = ProtocolParser.ReadUInt32(stream);
      // The limit is absolute: if the prefix varint reads as 5 and leaves the stream at position
      // 11, reading stops at position 16.
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static BgMemberInfo DeserializeLength(Stream stream, int length, BgMemberInfo instance)
    {
      instance.Status = BGSTATUS.BG_NOT_REG;
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static BgMemberInfo ReadUntil(Stream stream, long limit, BgMemberInfo instance)
    {
      while (true)
      {
        // Landing exactly on the limit ends the message; being past it means a field's payload ran
        // over the declared boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded message the stream must not end early, so running out of bytes here is
        // an error.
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

    private static bool ReadField(Stream stream, int keyByte, BgMemberInfo instance)
    {
      // Each case is a one-byte key, the field number shifted left three bits plus wire type 0
      // (varint): 8 is field 1, 16 is field 2, and so on up to 40 for field 5.
      switch (keyByte)
      {
        case 8:
          instance.Score = ProtocolParser.ReadUInt32(stream);
          return true;
        case 16:
          instance.Degree = ProtocolParser.ReadUInt32(stream);
          return true;
        case 24:
          instance.WinTimes = ProtocolParser.ReadUInt32(stream);
          return true;
        case 32:
          instance.FailTimes = ProtocolParser.ReadUInt32(stream);
          return true;
        case 40:
          // The varint is read as 64 bits and narrowed to int before becoming the enum, mirroring
          // the widening done on write.
          instance.Status = (BGSTATUS)(int)ProtocolParser.ReadUInt64(stream);
          return true;
      }
      return false;
    }

    public static void Serialize(Stream stream, BgMemberInfo instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Score);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Degree);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.WinTimes);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.FailTimes);
      stream.WriteByte(40);
      // Casting through int sign-extends, so a negative enum value is written as a ten-byte
      // varint, as protobuf does for negative int32 values.
      ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.Status);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgMemberInfo instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, BgMemberInfo instance)
    {
      // The body is built first in its own array because the length prefix has to come before it
      // and is not known until then.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// 积分
    /// </summary>
    public uint Score { get; set; }
    
    /// <summary>
    /// 功勋
    /// </summary>
    public uint Degree { get; set; }
    
    /// <summary>
    /// 胜利次数
    /// </summary>
    public uint WinTimes { get; set; }
    
    /// <summary>
    /// 失败次数
    /// </summary>
    public uint FailTimes { get; set; }

    public BGSTATUS Status { get; set; }
    
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
