/*
 * Reads and writes a message made of a start-fight flag (field 1), an optional Reward (field 2)
 * and an optional GuajiExtraReward (field 3) in Protocol Buffers wire format. The two nested
 * messages are read by their own DeserializeLengthDelimited methods. They are written through one
 * pooled scratch stream, each prefixed with its byte length. Both read loops share ReadField, so
 * adding a field means a new case there and a matching block in Serialize.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;
using Proto;
using global::System.IO;
using global::System.Threading;

namespace Proto
{
  [global::System.Serializable]
  public class GuajiMemberInfo
  {
    public GuajiMemberInfo() {}

    public static GuajiMemberInfo Deserialize(Stream stream)
    {
      GuajiMemberInfo instance = new GuajiMemberInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static GuajiMemberInfo DeserializeLengthDelimited(Stream stream)
    {
      GuajiMemberInfo instance = new GuajiMemberInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GuajiMemberInfo DeserializeLength(Stream stream, int length)
    {
      GuajiMemberInfo instance = new GuajiMemberInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GuajiMemberInfo Deserialize(byte[] buffer)
    {
      GuajiMemberInfo instance = new GuajiMemberInfo();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiMemberInfo Deserialize(byte[] buffer, GuajiMemberInfo instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiMemberInfo Deserialize(Stream stream, GuajiMemberInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // In this unbounded form, running out of bytes at a key position is how the message ends.
        if (keyByte == -1)
          break;
        if (ReadField(stream, keyByte, instance))
          continue;
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        // A field number of 0 never occurs in valid protobuf data, so it signals a misaligned or
        // corrupt stream.
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GuajiMemberInfo DeserializeLengthDelimited(Stream stream, GuajiMemberInfo instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static GuajiMemberInfo DeserializeLength(Stream stream, int length, GuajiMemberInfo instance)
    {
      // The caller supplies the byte count directly and no prefix is read, so the stream must sit
      // at the first key byte.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static GuajiMemberInfo ReadUntil(Stream stream, long limit, GuajiMemberInfo instance)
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
        // Within a bounded message, reaching the end of the stream before the limit means the
        // input was cut short.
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

    private static bool ReadField(Stream stream, int keyByte, GuajiMemberInfo instance)
    {
      // Key 8 is field 1 as a varint; 18 and 26 are fields 2 and 3 as length-delimited nested
      // messages.
      switch (keyByte)
      {
        case 8:
          instance.IsStartFight = ProtocolParser.ReadBool(stream);
          return true;
        case 18:
          // A repeated nested field merges into the instance already held rather than replacing
          // it, following protobuf's merge rule for embedded messages.
          if (instance.Extra == null)
            instance.Extra = Reward.DeserializeLengthDelimited(stream);
          else
            Reward.DeserializeLengthDelimited(stream, instance.Extra);
          return true;
        case 26:
          if (instance.TargetExtra == null)
            instance.TargetExtra = GuajiExtraReward.DeserializeLengthDelimited(stream);
          else
            GuajiExtraReward.DeserializeLengthDelimited(stream, instance.TargetExtra);
          return true;
      }
      return false;
    }

    public static void Serialize(Stream stream, GuajiMemberInfo instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      // The flag is written even when false, so every serialized message is at least two bytes
      // long.
      ProtocolParser.WriteBool(stream, instance.IsStartFight);
      if (instance.Extra != null)
      {
        stream.WriteByte(18);
        msField.SetLength(0);
        Reward.Serialize(msField, instance.Extra);
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.TargetExtra != null)
      {
        stream.WriteByte(26);
        // The same scratch stream was used for Extra, so it is emptied again before TargetExtra is
        // written into it.
        msField.SetLength(0);
        GuajiExtraReward.Serialize(msField, instance.TargetExtra);
        // Each nested message is measured first because its length varint must come before its
        // bytes. A GuajiExtraReward with no Reward and GjSpeed 0 still measures two bytes.
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(GuajiMemberInfo instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GuajiMemberInfo instance)
    {
      // The body goes into its own array first so that its length is known before the prefix is
      // written.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// 是否已报开怪
    /// </summary>
    public bool IsStartFight { get; set; }
    
    /// <summary>
    /// 额外杀怪获得奖励
    /// </summary>
    public Reward Extra { get; set; }
    
    /// <summary>
    /// 目标杀怪获得奖励
    /// </summary>
    public GuajiExtraReward TargetExtra { get; set; }
    
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
