/*
 * Encodes and decodes a three-field message in protocol buffer wire format: two unsigned varints
 * and a repeated nested Reward. The byte-array and instance-less overloads wrap the input or
 * create an instance, then hand off to one of three stream loops. One loop stops at end of stream,
 * one at a varint length read first, and one at a length the caller supplies. Serialize writes
 * fields 1 and 2, then each Reward through a scratch MemoryStream taken from ProtocolParser.Stack
 * and pushed back afterwards.
 */
namespace Proto {
  /// <summary>
  /// Properties start at zero and null; Rewards is only created by the Deserialize overloads.
  /// </summary>
  [global::System.Serializable]
  public class HeroPracticeFightEndRes {
    public HeroPracticeFightEndRes() {}

    public static HeroPracticeFightEndRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new HeroPracticeFightEndRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static HeroPracticeFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      HeroPracticeFightEndRes instance = new HeroPracticeFightEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static HeroPracticeFightEndRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      HeroPracticeFightEndRes instance = new HeroPracticeFightEndRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static HeroPracticeFightEndRes Deserialize(byte[] buffer)
    {
      HeroPracticeFightEndRes instance = new HeroPracticeFightEndRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeFightEndRes Deserialize(byte[] buffer, HeroPracticeFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeFightEndRes Deserialize(global::System.IO.Stream stream, HeroPracticeFightEndRes instance)
    {
      // An existing Rewards list is kept and appended to, so a reused instance accumulates entries
      // from every decode.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      while (true)
      {
        // Key bytes used here: 8 is field 1 varint, 16 is field 2 varint, 26 is field 3
        // length-delimited ((3 << 3) | 2).
        int key = stream.ReadByte();
        // End of stream at a key boundary ends the message normally in this unbounded form.
        if (key == -1)
          break;
        switch (key)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Totaltimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            // Each field-3 entry holds its own length prefix; Reward reads exactly that many bytes
            // and adds one item.
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            // Any other key, including ones longer than one byte, is decoded in full and its value
            // skipped by wire type, so unknown fields are tolerated.
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            // Field 0 cannot occur in valid data, so it signals that reading has lost its place.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      return instance;
    }

    public static HeroPracticeFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeFightEndRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The limit is absolute: the prefix gives the body size and is added to the position just
      // after the prefix.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        // Hitting end of stream before the limit means truncated data, so it throws instead of
        // stopping.
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Totaltimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      // Ends with an error if the last field read past the announced size.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static HeroPracticeFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeFightEndRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // Caller-supplied length, measured from the current position; the loop and checks match the
      // length-delimited form.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Totaltimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, HeroPracticeFightEndRes instance)
    {
      // Scratch stream borrowed for measuring nested Rewards and returned at the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both scalars are always written, even when zero. Example: Result 1, Totaltimes 0 and one
      // Reward that serializes to 4 bytes give 08 01 10 00 1A 04 followed by those 4 bytes, 10
      // bytes in all.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totaltimes);
      if (instance.Rewards != null)
      {
        foreach (var element in instance.Rewards)
        {
          stream.WriteByte(26);
          // Reset per element so the measured length covers only the current Reward.
          msField.SetLength(0);
          global::Proto.Reward.Serialize(msField, element);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          // Copies just the written part of the scratch buffer, whose backing array may be larger.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Returning the scratch stream lets later Serialize calls reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(HeroPracticeFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray trims to the written length.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeFightEndRes instance)
    {
      // Serializes fully first so the length prefix can be written ahead of the body.
      byte[] buffer = global::Proto.HeroPracticeFightEndRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Field 1, key byte 8.
    /// </summary>
    public uint Result { get; set; }

    /// <summary>
    /// Field 2, key byte 16.
    /// </summary>
    public uint Totaltimes { get; set; }

    /// <summary>
    /// Field 3, key byte 26; a null list serializes as no entries.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }

  }

}
