/*
 * Reads and writes a protobuf message with seven fields. Id, Version, OpenTm, StartTmForClient and
 * EndTmForClient are unsigned varints (fields 1, 2, 5, 6 and 7), and StartTm and EndTm are UTF-8
 * strings (fields 3 and 4). Data enters through one of three decode loops that share the same tag
 * switch but stop at different points: end of stream, the end given by a varint length prefix, or
 * a byte count supplied by the caller. The convenience overloads either wrap a byte array in a
 * MemoryStream or create the target instance, then defer to those loops. Serialize emits the
 * fields in field-number order, and SerializeLengthDelimited runs it into memory first so it can
 * write the length before the body.
 */
namespace Proto {

  [global::System.Serializable]
  public class StaticBuyDoubleTimeModel {
    public uint Id { get; set; }
    public uint Version { get; set; }
    /// <summary>
    /// These text fields are null when absent from the input and are left out on write when null.
    /// This class does no parsing of their content and carries them as they are.
    /// </summary>
    public string StartTm { get; set; }
    public string EndTm { get; set; }
    /// <summary>
    /// These numeric fields travel as varints and are always written. A value of 0 therefore still
    /// costs two bytes: the tag and 00.
    /// </summary>
    public uint OpenTm { get; set; }
    public uint StartTmForClient { get; set; }
    public uint EndTmForClient { get; set; }
    public static StaticBuyDoubleTimeModel Deserialize(System.IO.Stream stream) {
      var instance = new StaticBuyDoubleTimeModel();
      Deserialize(stream, instance);
      return instance;
    }

    public static StaticBuyDoubleTimeModel DeserializeLengthDelimited(System.IO.Stream stream) {
      StaticBuyDoubleTimeModel instance = new StaticBuyDoubleTimeModel();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static StaticBuyDoubleTimeModel DeserializeLength(System.IO.Stream stream, int length) {
      StaticBuyDoubleTimeModel instance = new StaticBuyDoubleTimeModel();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static StaticBuyDoubleTimeModel Deserialize(byte[] buffer) {
      StaticBuyDoubleTimeModel instance = new StaticBuyDoubleTimeModel();
      // The MemoryStream covers only this buffer, so the unbounded loop stops at the buffer's end.
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static StaticBuyDoubleTimeModel Deserialize(byte[] buffer, StaticBuyDoubleTimeModel instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only fields that are present get assigned. When decoding into an existing instance, absent
    /// fields keep their old values.
    /// </summary>
    public static StaticBuyDoubleTimeModel Deserialize(System.IO.Stream stream, StaticBuyDoubleTimeModel instance) {
      while(true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch (b) {
          // Each case is a complete one-byte tag: 34 = 4 << 3 | 2 marks EndTm as length-delimited,
          // and 40, 48 and 56 are fields 5 to 7 as varints. A repeated field overwrites its
          // earlier value, so the last occurrence wins.
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.StartTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.OpenTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.StartTmForClient = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.EndTmForClient = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            // Anything else is parsed as a full key and skipped according to its wire type. Field
            // number 0 cannot appear in valid protobuf, so it is treated as a corrupt stream.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static StaticBuyDoubleTimeModel DeserializeLengthDelimited(System.IO.Stream stream, StaticBuyDoubleTimeModel instance) {
      // ReadUInt32 consumes the varint prefix, and Position then marks where the body starts. For
      // example, a prefix of 10 read at offset 0 leaves Position at 1 and sets the limit to 11.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // A clean finish lands exactly on the limit. Landing past it means the last field overran
        // the declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // The bytes ran out before the limit, which means the message is truncated.
        if (b == -1)
          throw new System.IO.EndOfStreamException();
        switch (b) {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.StartTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.OpenTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.StartTmForClient = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.EndTmForClient = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static StaticBuyDoubleTimeModel DeserializeLength(System.IO.Stream stream, int length, StaticBuyDoubleTimeModel instance) {
      // There is no prefix here, because the caller passes the length. A length of 0 returns at
      // once, and a negative value throws on the first check.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new System.IO.EndOfStreamException();
        switch (b) {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.StartTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.OpenTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.StartTmForClient = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.EndTmForClient = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, StaticBuyDoubleTimeModel instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // With all numbers 0 and both strings null, the output is 08 00 10 00 28 00 30 00 38 00,
      // which is ten bytes.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
      // StartTm and EndTm are written between Version and OpenTm, which keeps the output in
      // field-number order. A null string writes nothing.
      if(instance.StartTm != null)
      {
        // The length written is the UTF-8 byte count, so non-ASCII text takes more bytes on the
        // wire than its character count.
        var bytes = global::System.Text.Encoding.UTF8.GetBytes(instance.StartTm);
        stream.WriteByte(26);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
      }
      if(instance.EndTm != null)
      {
        var bytes = global::System.Text.Encoding.UTF8.GetBytes(instance.EndTm);
        stream.WriteByte(34);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
      }
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.OpenTm);
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.StartTmForClient);
      stream.WriteByte(56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.EndTmForClient);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(StaticBuyDoubleTimeModel instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, StaticBuyDoubleTimeModel instance) {
      // The body must be complete before its length is known. For the all-zero example, the stream
      // gets 0A followed by ten bytes.
      byte[] protobuf = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

    
  }
    
}
