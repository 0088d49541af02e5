/*
 * Converts a five-field message to and from the protocol buffer wire format. The fields are three
 * unsigned varints, a repeated nested SkillTimePoint and a bool. Each Deserialize overload ends in
 * one of three loops, which differ only in where they stop: at the end of the stream, at a varint
 * length prefix read first, or at a byte count the caller gives. Each loop switches on the single
 * key byte, so known fields match directly and any other key is decoded and skipped. Serialize
 * writes the fields in number order and measures each nested element in a scratch MemoryStream
 * borrowed from ProtocolParser.Stack. SerializeLengthDelimited writes the prefixed form that
 * DeserializeLengthDelimited reads back.
 */
namespace Proto {
  /// <summary>
  /// Holds the decoded values as plain properties; the constructor sets nothing, so Stp stays null
  /// on a new instance until a Deserialize overload creates it.
  /// </summary>
  [global::System.Serializable]
  public class HeroPracticeFightEndReq {
    public HeroPracticeFightEndReq() {}

    public static HeroPracticeFightEndReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new HeroPracticeFightEndReq();
      // The unbounded loop reads until the stream ends, so the stream must hold only this message.
      Deserialize(stream, instance);
      return instance;
    }

    public static HeroPracticeFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      HeroPracticeFightEndReq instance = new HeroPracticeFightEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static HeroPracticeFightEndReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      HeroPracticeFightEndReq instance = new HeroPracticeFightEndReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static HeroPracticeFightEndReq Deserialize(byte[] buffer)
    {
      HeroPracticeFightEndReq instance = new HeroPracticeFightEndReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeFightEndReq Deserialize(byte[] buffer, HeroPracticeFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroPracticeFightEndReq Deserialize(global::System.IO.Stream stream, HeroPracticeFightEndReq instance)
    {
      // The list is created only when missing and is never cleared, so decoding into a reused
      // instance appends to its earlier Stp entries.
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<global::Proto.SkillTimePoint>();
      while (true)
      {
        // A key byte is (field number << 3) | wire type: 8 is field 1 varint, 16 field 2, 24 field
        // 3, 34 field 4 length-delimited, 40 field 5 varint.
        int key = stream.ReadByte();
        // Running out of bytes between fields is the normal end of a message that has no length
        // prefix.
        if (key == -1)
          break;
        switch (key)
        {
          case 8:
            // A scalar field that appears twice is simply assigned again, so the last value wins;
            // fields that are absent keep whatever the instance already held.
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            // Each occurrence of field 4 carries its own length prefix and adds one element, in
            // stream order.
            instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            // Unknown keys, including multi-byte keys for field numbers above 15, are decoded from
            // this first byte plus the bytes after it, and their values are skipped by wire type.
            var pair = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = pair.Field;
            // Field number 0 is not allowed in the format, so reading it means the reader is
            // misaligned with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, pair);
            continue;
          }
        }
      }
      return instance;
    }

    public static HeroPracticeFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<global::Proto.SkillTimePoint>();
      // Example: a prefix of 12 read from position 0 takes one byte, so limit = 1 + 12 = 13 and
      // fields are read until Position reaches 13. Reading Position needs a stream that supports
      // it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        // Inside the announced length, running out of bytes means the message was cut short, so
        // here it is an error rather than a normal stop.
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
      // A field whose value ran across the limit leaves Position beyond it, and that is rejected.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static HeroPracticeFightEndReq DeserializeLength(global::System.IO.Stream stream, int length, HeroPracticeFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<global::Proto.SkillTimePoint>();
      // Same bounded loop as the length-delimited form, but the caller has already taken the
      // length and passes it in.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Typeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.PlayMode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.Fightdrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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

    public static void Serialize(global::System.IO.Stream stream, HeroPracticeFightEndReq instance)
    {
      // One scratch stream serves every Stp element and goes back on the stack at the end for
      // later Serialize calls.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Scalars are written even when zero or false, so fields 1, 2, 3 and 5 always appear in the
      // output.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nanduid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Typeid);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayMode);
      if (instance.Stp != null)
      {
        foreach (var element in instance.Stp)
        {
          stream.WriteByte(34);
          // Clearing first makes the scratch length equal to this element alone; for example, an
          // element that serializes to 6 bytes is written as 34, 6, then those 6 bytes.
          msField.SetLength(0);
          global::Proto.SkillTimePoint.Serialize(msField, element);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          // GetBuffer exposes the internal array, which can be longer than the data, so only
          // msFieldLength bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Field 5 follows all Stp elements, which keeps the fields in number order.
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Fightdrop);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(HeroPracticeFightEndReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes written, not the MemoryStream's spare capacity.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroPracticeFightEndReq instance)
    {
      // The whole message is built first because its varint length must come before it.
      byte[] buffer = global::Proto.HeroPracticeFightEndReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Field 1, key byte 8.
    /// </summary>
    public uint Nanduid { get; set; }

    /// <summary>
    /// Field 2, key byte 16.
    /// </summary>
    public uint Typeid { get; set; }

    /// <summary>
    /// Field 3, key byte 24.
    /// </summary>
    public uint PlayMode { get; set; }

    /// <summary>
    /// Field 4, key byte 34; when null, Serialize writes no elements.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.SkillTimePoint> Stp { get; set; }

    /// <summary>
    /// Field 5, key byte 40.
    /// </summary>
    public bool Fightdrop { get; set; }

  }

}
