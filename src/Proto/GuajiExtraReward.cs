/*
 * Encodes a message holding an optional nested Reward (field 1, length-delimited) and a GjSpeed
 * counter (field 2, varint) in Protocol Buffers wire format. Unlike the other messages here, the
 * field matching is written out twice: once in the end-of-stream loop of Deserialize and once in
 * the limit-bounded ReadUntil. A change to one case must therefore be repeated in the other.
 * Serialize writes Reward only when it is set but always writes GjSpeed, even when zero.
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
  public class GuajiExtraReward
  {
    public GuajiExtraReward() {}

    public static GuajiExtraReward Deserialize(Stream stream)
    {
      GuajiExtraReward instance = new GuajiExtraReward();
      Deserialize(stream, instance);
      return instance;
    }

    public static GuajiExtraReward DeserializeLengthDelimited(Stream stream)
    {
      GuajiExtraReward instance = new GuajiExtraReward();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GuajiExtraReward DeserializeLength(Stream stream, int length)
    {
      GuajiExtraReward instance = new GuajiExtraReward();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GuajiExtraReward Deserialize(byte[] buffer)
    {
      GuajiExtraReward instance = new GuajiExtraReward();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiExtraReward Deserialize(byte[] buffer, GuajiExtraReward instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GuajiExtraReward Deserialize(Stream stream, GuajiExtraReward instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key 10 is field 1 with wire type 2 (length-delimited); key 16 is field 2 with wire type
        // 0.
        switch (keyByte)
        {
          case 10:
            // A second occurrence of field 1 merges into the existing Reward instead of replacing
            // it, so fields missing from the later copy keep their earlier values.
            if (instance.Reward == null)
              instance.Reward = global::Proto.Reward.DeserializeLengthDelimited(stream);
            else
              global::Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
            continue;
          case 16:
            instance.GjSpeed = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // Unmatched fields are skipped according to their wire type, which lets newer senders add
        // fields this reader does not know.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GuajiExtraReward DeserializeLengthDelimited(Stream stream, GuajiExtraReward instance)
    {
      // The length prefix counts only the bytes after it, so the current position is added after
      // the prefix has been consumed.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static GuajiExtraReward DeserializeLength(Stream stream, int length, GuajiExtraReward instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static GuajiExtraReward ReadUntil(Stream stream, long limit, GuajiExtraReward instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          // Ending past the limit means a nested read overran the declared length.
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Reward == null)
              instance.Reward = global::Proto.Reward.DeserializeLengthDelimited(stream);
            else
              global::Proto.Reward.DeserializeLengthDelimited(stream, instance.Reward);
            continue;
          case 16:
            instance.GjSpeed = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(Stream stream, GuajiExtraReward instance)
    {
      // A pooled MemoryStream serves as scratch space for the nested message and is returned to
      // the pool at the end.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Reward != null)
      {
        stream.WriteByte(10);
        // Truncating clears whatever the pooled buffer held from earlier use, so only this
        // Reward's bytes are measured.
        msField.SetLength(0);
        global::Proto.Reward.Serialize(msField, instance.Reward);
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer exposes the whole backing array, which can be longer than the data, so only
        // length bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.GjSpeed);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(GuajiExtraReward instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GuajiExtraReward instance)
    {
      // With Reward null and GjSpeed 5, the body is the bytes 16 and 5, so this call writes 2, 16,
      // 5.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// 打怪奖励
    /// </summary>
    public Reward Reward { get; set; }
    
    /// <summary>
    /// 挂机速度
    /// </summary>
    public uint GjSpeed { get; set; }
    
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
