/*
 * Converts a message holding a repeated list of Reward entries to and from the protocol buffer
 * wire format, with each entry stored as a nested length-prefixed Reward. The three decode loops
 * (to end of stream, varint-prefixed, caller-given length) share the same field handling and
 * differ only in how they find the end. Each loop first ensures Rewards is non-null and then
 * appends, so decoding into a reused instance adds to the rewards already there. Serialize writes
 * every Reward into a scratch MemoryStream borrowed from ProtocolParser.Stack, so that its byte
 * count is known before it is copied out.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [Serializable]
  public class ActivateCodeRes
  {
    /// <summary>
    /// Serialize treats a null list like an empty one and writes no bytes for it.
    /// </summary>
    public List<Reward> Rewards { get; set; }

    public static ActivateCodeRes Deserialize(Stream stream) => ActivateCodeRes.Deserialize(stream, new ActivateCodeRes());

    public static ActivateCodeRes DeserializeLengthDelimited(Stream stream) => ActivateCodeRes.DeserializeLengthDelimited(stream, new ActivateCodeRes());

    public static ActivateCodeRes DeserializeLength(Stream stream, int length) => ActivateCodeRes.DeserializeLength(stream, length, new ActivateCodeRes());

    public static ActivateCodeRes Deserialize(byte[] buffer)
    {
      ActivateCodeRes instance = new ActivateCodeRes();
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        ActivateCodeRes.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    public static ActivateCodeRes Deserialize(byte[] buffer, ActivateCodeRes instance)
    {
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        ActivateCodeRes.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    public static ActivateCodeRes Deserialize(Stream stream, ActivateCodeRes instance)
    {
      // Creating the list here lets every field-1 key append without a null check; an existing
      // list is kept, not cleared.
      if (instance.Rewards == null)
        instance.Rewards = new List<Reward>();
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            return instance;
          // Byte 10 is field 1 with wire type 2. Each occurrence is one Reward, read through its
          // own length prefix so that reading stops at the entry's end. Input with no field 1
          // yields an empty list.
          case 10:
            instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static ActivateCodeRes DeserializeLengthDelimited(Stream stream, ActivateCodeRes instance)
    {
      if (instance.Rewards == null)
        instance.Rewards = new List<Reward>();
      // For example, prefix 20 read from position 0 leaves position 1, so entries are read until
      // position 21.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          // Bytes running out before the declared end means the outer message was cut short.
          case -1:
            throw new EndOfStreamException();
          case 10:
            instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A nested Reward that ran past the outer limit leaves Position beyond num, and the message
      // is rejected.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ActivateCodeRes DeserializeLength(Stream stream, int length, ActivateCodeRes instance)
    {
      if (instance.Rewards == null)
        instance.Rewards = new List<Reward>();
      // The limit comes from the caller, so unlike the length-delimited form no prefix is consumed
      // here.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          case -1:
            throw new EndOfStreamException();
          case 10:
            instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, ActivateCodeRes instance)
    {
      // The borrowed stream is one scratch buffer, reused for every entry and returned to the
      // stack after the loop.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      if (instance.Rewards != null)
      {
        foreach (Reward reward in instance.Rewards)
        {
          stream.WriteByte((byte) 10);
          // Clearing is needed because the buffer is reused; without it, each entry's bytes would
          // include those of the entries before it.
          memoryStream.SetLength(0L);
          Reward.Serialize((Stream) memoryStream, reward);
          // The length is known only after the Reward has been written, which is why it goes to
          // the scratch buffer instead of straight to the output.
          uint length = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the backing array, which can be longer than the data, so only length
          // bytes are copied.
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(ActivateCodeRes instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        ActivateCodeRes.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ActivateCodeRes instance)
    {
      // Serializing to an array first gives the total size that the varint prefix needs.
      byte[] bytes = ActivateCodeRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
