/*
 * Handles protocol buffer encoding of a message with two unsigned varints and a repeated nested
 * Reward. Decoding creates the Rewards list if needed, then reads key bytes until end of stream,
 * until a length taken from a varint prefix, or until a length the caller passes. Unknown fields
 * are skipped. Encoding always writes fields 1 and 2, then each Reward, sized in a scratch
 * MemoryStream borrowed from ProtocolParser.Stack and returned at the end.
 */
namespace Proto {
  /// <summary>
  /// Rewards is null on a new instance and set up only by the Deserialize overloads.
  /// </summary>
  [global::System.Serializable]
  public class HeroPracticeSaoDangRes {
    public HeroPracticeSaoDangRes() {}

    public static HeroPracticeSaoDangRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new HeroPracticeSaoDangRes();
      // Unprefixed form: the stream must contain this message and nothing after it.
      Deserialize(stream, instance);
      return instance;
    }

    public static HeroPracticeSaoDangRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      HeroPracticeSaoDangRes instance = new HeroPracticeSaoDangRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static HeroPracticeSaoDangRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      HeroPracticeSaoDangRes instance = new HeroPracticeSaoDangRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static HeroPracticeSaoDangRes Deserialize(byte[] buffer)
    {
      HeroPracticeSaoDangRes instance = new HeroPracticeSaoDangRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeSaoDangRes Deserialize(byte[] buffer, HeroPracticeSaoDangRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeSaoDangRes Deserialize(global::System.IO.Stream stream, HeroPracticeSaoDangRes instance)
    {
      // The list is not cleared, so decoding twice into one instance keeps the first decode's
      // Rewards and appends the second's.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      while (true)
      {
        // 8 selects field 1 varint, 16 field 2 varint, and 26 field 3 length-delimited.
        int key = stream.ReadByte();
        // Reaching end of stream at a key marks the end of the message here.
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
            // Every field-3 occurrence is one Reward with its own length prefix, appended in
            // arrival order.
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            // Other keys are decoded in full, which may take more bytes than this one, and then
            // skipped according to wire type.
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            // Field number 0 means the reader is out of step with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      return instance;
    }

    public static HeroPracticeSaoDangRes DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeSaoDangRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The limit combines the prefix value with the position reached after reading the prefix, so
      // it marks where this message's bytes stop.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        // End of stream before the limit means the message was cut short.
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
      // Throws if a field value ran past the limit.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static HeroPracticeSaoDangRes DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeSaoDangRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // Length comes from the caller and is counted from the current position.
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

    public static void Serialize(global::System.IO.Stream stream, HeroPracticeSaoDangRes instance)
    {
      // One scratch stream is reused for all Rewards and pushed back when done.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      // Result and Totaltimes are written unconditionally, including zero values.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totaltimes);
      if (instance.Rewards != null)
      {
        foreach (var element in instance.Rewards)
        {
          stream.WriteByte(26);
          // Truncating to zero makes Length report only this Reward's size, which becomes its
          // varint prefix after key byte 26.
          msField.SetLength(0);
          global::Proto.Reward.Serialize(msField, element);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          // Only the first msFieldLength bytes of the internal buffer hold data.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(HeroPracticeSaoDangRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // The returned array is exactly the serialized size.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeSaoDangRes instance)
    {
      // Builds the full body first so its length can be written before it, matching
      // DeserializeLengthDelimited.
      byte[] buffer = global::Proto.HeroPracticeSaoDangRes.SerializeToBytes(instance);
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
    /// Field 3, key byte 26; null writes no entries.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }

  }

}
