/*
 * Encodes and decodes one protocol-buffers message with Result, a repeated list of Reward entries,
 * Rank and StealCount. The three Deserialize variants share one key-dispatch loop and differ in
 * where they stop: stream end, a varint length prefix, or a caller-given length. Unknown fields
 * are skipped. Serialize writes the fields in number order through a scratch MemoryStream taken
 * from ProtocolParser.Stack and pushed back afterwards.
 */
using System;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
  /// <summary>
  /// Wire layout: field 1 Result, 3 Rank and 4 StealCount (varints), 2 Reward (repeated embedded
  /// message). Result here is field 1, with key byte 8.
  /// </summary>
  [global::System.Serializable]
  public class GuajiPvpFightEndRes
  {
    #region Read/Write
    public static Proto.GuajiPvpFightEndRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new Proto.GuajiPvpFightEndRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new Proto.GuajiPvpFightEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new Proto.GuajiPvpFightEndRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndRes Deserialize(byte[] buffer)
    {
      var instance = new Proto.GuajiPvpFightEndRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndRes Deserialize(byte[] buffer, Proto.GuajiPvpFightEndRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Stops only when ReadByte returns -1, so the stream must end where the message ends.
    /// </summary>
    public static Proto.GuajiPvpFightEndRes Deserialize(global::System.IO.Stream stream, Proto.GuajiPvpFightEndRes instance)
    {
      // Ensures the list exists for case 18. Rewards already present stay, so reusing an instance
      // accumulates entries.
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 8 = 1 << 3 | 0, field 1 as a varint. Later values for the same scalar overwrite
          // earlier ones.
          case 8:
            instance.Result = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.StealCount = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Keys not matched above, including multi-byte keys for higher field numbers, are decoded
        // and skipped. Field 0 is rejected as corrupt data.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static Proto.GuajiPvpFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.GuajiPvpFightEndRes instance)
    {
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      // For example, a prefix of 3 read with Position ending at 20 sets the limit to 23, and the
      // loop must stop exactly there.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Overshooting the limit means a value crossed the message boundary, which is rejected.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Result = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.StealCount = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static Proto.GuajiPvpFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.GuajiPvpFightEndRes instance)
    {
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      // The limit is fixed from the current position, so the stream must report Position.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Result = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.StealCount = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.GuajiPvpFightEndRes instance)
    {
      // The scratch stream is borrowed for the Reward entries and returned at the end of the
      // method.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Result is written even when 0, as 0x08 followed by 0x00.
      stream.WriteByte(0x8);
      ProtocolParser.WriteUInt32(stream, instance.Result);

      if (instance.Reward != null)        foreach(var element in instance.Reward)
        {
          // Each reward is serialized into the cleared scratch stream, then written as key 0x12, a
          // varint byte count and exactly that many bytes of the backing buffer.
          stream.WriteByte(0x12);
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, element);
          uint msFieldByteCount = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, msFieldByteCount);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldByteCount);
        }

      // Rank and StealCount are written unconditionally, like Result.
      stream.WriteByte(0x18);
      ProtocolParser.WriteUInt32(stream, instance.Rank);

      stream.WriteByte(0x20);
      ProtocolParser.WriteUInt32(stream, instance.StealCount);
      // Returns the borrowed stream to the shared stack.
      ProtocolParser.Stack.Push(msField);
    }

	    public static byte[] SerializeToBytes(Proto.GuajiPvpFightEndRes instance)
	    {
	      using(var ms = new global::System.IO.MemoryStream())
	      {
	        Serialize(ms, instance);
	        return ms.ToArray();
	      }
	    }

	    /// <summary>
	    /// Serializes to an array first because the varint prefix needs the final byte count.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.GuajiPvpFightEndRes instance)
	    {
	      byte[] buffer = SerializeToBytes(instance);
	      uint length = (uint)buffer.Length;
	      ProtocolParser.WriteUInt32(stream, length);
	      stream.Write(buffer, 0, buffer.Length);
	    }

	    #endregion

    public uint Result { get; set; }

    /// <summary>
    /// Null until a Deserialize overload creates it. Serialize writes no entries for null.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.Reward> Reward { get; set; }

    public uint Rank { get; set; }

    public uint StealCount { get; set; }
	  }
	}
