/*
 * Reads and writes one record as Protocol Buffers wire data using the SilentOrbit ProtocolParser
 * helpers, with seventeen fields mapped to field numbers 1 to 7 and 9 to 18. Every entry point
 * feeds one of three decode loops: read to end of stream, read a varint length prefix and stop at
 * that many bytes, or stop at a length the caller gives. Each loop switches on the first key byte
 * for fields 1 to 15 and falls back to ProtocolParser.ReadKey for the two-byte keys of fields 16
 * to 18. Serialize writes the fields in ascending field order. SerializeLengthDelimited produces
 * exactly the prefix-plus-body layout that DeserializeLengthDelimited expects.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Proto
{
  [global::System.Serializable]
  public partial class FamilyInfo
  {
    /// <summary>
    /// A new instance has every number at zero, both bools false and every string null, and a
    /// decode changes only the fields it finds in the input.
    /// </summary>
    public FamilyInfo() { }

    /// <summary>
    /// Reads until the stream reports end, so the stream must hold exactly one record with nothing
    /// after it.
    /// </summary>
    public static FamilyInfo Deserialize(global::System.IO.Stream stream)
    {
      FamilyInfo instance = new FamilyInfo();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count ahead of the record, as written by SerializeLengthDelimited.
    /// </summary>
    public static FamilyInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyInfo instance = new FamilyInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, so no prefix is read from the stream.
    /// </summary>
    public static FamilyInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyInfo instance = new FamilyInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream and decodes to its end; an empty array yields an instance
    /// with all defaults.
    /// </summary>
    public static FamilyInfo Deserialize(byte[] buffer)
    {
      FamilyInfo instance = new FamilyInfo();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields absent from the buffer keep whatever values the
    /// instance already held.
    /// </summary>
    public static FamilyInfo Deserialize(byte[] buffer, FamilyInfo instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded loop that ends only on end of stream or an exception; when a field number appears
    /// twice, the later value overwrites the earlier one.
    /// </summary>
    public static FamilyInfo Deserialize(global::System.IO.Stream stream, FamilyInfo instance)
    {
      while (true)
      {
        // ReadByte returns -1 only at end of stream, which here is the normal way to finish.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // For fields 1 to 15 the whole key fits in one byte, computed as field number shifted left
        // by 3 OR wire type; for example 18 is (2 << 3) | 2, field 2 as length-delimited, and 24
        // is (3 << 3) | 0, field 3 as varint.
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Lv = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Exp = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.Leader = ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.Fund = ProtocolParser.ReadUInt32(stream);
            continue;
          // 74 is (9 << 3) | 2, field 9 as a length-delimited string; 82 is field 10 in the same
          // way.
          case 74:
            instance.InNotice = ProtocolParser.ReadString(stream);
            continue;
          case 82:
            instance.OutNotice = ProtocolParser.ReadString(stream);
            continue;
          case 88:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Invite = ProtocolParser.ReadBool(stream);
            continue;
          case 104:
            instance.Max = ProtocolParser.ReadUInt32(stream);
            continue;
          case 112:
            instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
            continue;
          case 120:
            instance.FlagBase = ProtocolParser.ReadUInt32(stream);
            continue;
          // Any byte not matched above is either a key for field 16 or higher, whose varint spans
          // two bytes, or a key whose wire type differs from the one expected; ReadKey finishes
          // decoding it starting from the byte already consumed.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // A key of field number 0 cannot occur in valid data, so decoding stops rather than
              // guessing how to skip it.
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              case 16:
                // The value is read only if the wire type is varint; any other wire type falls to
                // default and is skipped, so LeaderId keeps its previous value.
                if(key.WireType == Wire.Varint)
                {
                  instance.LeaderId = ProtocolParser.ReadUInt64(stream);
                  continue;
                }
                goto default;
              case 17:
                if(key.WireType == Wire.Varint)
                {
                  instance.Ability = ProtocolParser.ReadUInt32(stream);
                  continue;
                }
                goto default;
              case 18:
                if(key.WireType == Wire.Varint)
                {
                  instance.LevelUp = ProtocolParser.ReadBool(stream);
                  continue;
                }
                goto default;
              default:
                // SkipKey advances past the value according to its wire type, so unrecognised
                // fields are ignored.
                ProtocolParser.SkipKey(stream, key);
                break;
            }
            // This break leaves only the outer switch; the while loop then reads the next key.
            break;
        }
      }
      return instance;
    }

    public static FamilyInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyInfo instance)
    {
      // The prefix is a relative byte count; adding the position after the prefix turns it into an
      // absolute end offset, for example a prefix of 40 read ending at position 1 gives a limit of
      // 41.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // Relies on stream.Position, so the stream must support reading its position.
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means a truncated record, so this is an error
        // here, unlike in the unbounded loop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Lv = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Exp = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.Leader = ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.Fund = ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            instance.InNotice = ProtocolParser.ReadString(stream);
            continue;
          case 82:
            instance.OutNotice = ProtocolParser.ReadString(stream);
            continue;
          case 88:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Invite = ProtocolParser.ReadBool(stream);
            continue;
          case 104:
            instance.Max = ProtocolParser.ReadUInt32(stream);
            continue;
          case 112:
            instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
            continue;
          case 120:
            instance.FlagBase = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType == Wire.Varint)
                {
                  instance.LeaderId = ProtocolParser.ReadUInt64(stream);
                  continue;
                }
                goto default;
              case 17:
                if(key.WireType == Wire.Varint)
                {
                  instance.Ability = ProtocolParser.ReadUInt32(stream);
                  continue;
                }
                goto default;
              case 18:
                if(key.WireType == Wire.Varint)
                {
                  instance.LevelUp = ProtocolParser.ReadBool(stream);
                  continue;
                }
                goto default;
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }
      // A value read that crosses the limit leaves the position beyond it, and this check turns
      // that into an exception.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyInfo instance)
    {
      // For example, position 10 and length 20 give limit 30; a length of 0 runs no iterations and
      // returns the instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Lv = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Exp = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.Leader = ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.Fund = ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            instance.InNotice = ProtocolParser.ReadString(stream);
            continue;
          case 82:
            instance.OutNotice = ProtocolParser.ReadString(stream);
            continue;
          case 88:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Invite = ProtocolParser.ReadBool(stream);
            continue;
          case 104:
            instance.Max = ProtocolParser.ReadUInt32(stream);
            continue;
          case 112:
            instance.FlagIcon = ProtocolParser.ReadUInt32(stream);
            continue;
          case 120:
            instance.FlagBase = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType == Wire.Varint)
                {
                  instance.LeaderId = ProtocolParser.ReadUInt64(stream);
                  continue;
                }
                goto default;
              case 17:
                if(key.WireType == Wire.Varint)
                {
                  instance.Ability = ProtocolParser.ReadUInt32(stream);
                  continue;
                }
                goto default;
              case 18:
                if(key.WireType == Wire.Varint)
                {
                  instance.LevelUp = ProtocolParser.ReadBool(stream);
                  continue;
                }
                goto default;
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }

      // Same overshoot check as the length-prefixed variant, against the caller-supplied limit.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }



    /// <summary>
    /// Every scalar field is written even when it is zero or false, so output size does not drop
    /// for default values.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyInfo instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      // Name and Leader are required, and a null one throws after the earlier fields have already
      // been written to the stream.
      if(instance.Name == null)
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(18);
      // Strings go out as UTF-8 bytes behind a varint byte count, which ReadString on the decode
      // side reverses.
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Lv);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.Exp);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt32(stream, instance.Count);
      if(instance.Leader == null)
        throw new global::System.ArgumentNullException("Leader", "Required by proto specification.");
      stream.WriteByte(50);
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Leader));
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, instance.Fund);
      // InNotice and OutNotice are optional: a null value writes neither key nor value, and
      // decoding then leaves the property as it was.
      if(instance.InNotice != null)
      {
        stream.WriteByte(74);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.InNotice));
      }
      if(instance.OutNotice != null)
      {
        stream.WriteByte(82);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OutNotice));
      }
      stream.WriteByte(88);
      ProtocolParser.WriteUInt32(stream, instance.Rank);
      stream.WriteByte(96);
      ProtocolParser.WriteBool(stream, instance.Invite);
      stream.WriteByte(104);
      ProtocolParser.WriteUInt32(stream, instance.Max);
      stream.WriteByte(112);
      ProtocolParser.WriteUInt32(stream, instance.FlagIcon);
      stream.WriteByte(120);
      ProtocolParser.WriteUInt32(stream, instance.FlagBase);
      // Field 16's key is 16 << 3 = 128, which as a varint takes the two bytes 0x80 0x01; fields
      // 17 and 18 follow the same pattern with 136 and 144.
      stream.WriteByte(128);
      stream.WriteByte(1);
      ProtocolParser.WriteUInt64(stream, instance.LeaderId);
      stream.WriteByte(136);
      stream.WriteByte(1);
      ProtocolParser.WriteUInt32(stream, instance.Ability);
      stream.WriteByte(144);
      stream.WriteByte(1);
      ProtocolParser.WriteBool(stream, instance.LevelUp);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Encodes into a fresh MemoryStream and returns its contents; any exception from Serialize
    /// passes through.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyInfo instance)
    {
      using(var _ms = new MemoryStream())
      {
        Serialize(_ms, instance);
        return _ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The count is the encoded body's length in bytes, written as a varint so
      // DeserializeLengthDelimited can bound its loop.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public ulong Id { get; set; }

    /// <summary>
    /// Required by Serialize; a null value throws.
    /// </summary>
    public string Name { get; set; }

    public uint Lv { get; set; }

    public uint Exp { get; set; }

    public uint Count { get; set; }

    /// <summary>
    /// Also required by Serialize.
    /// </summary>
    public string Leader { get; set; }

    public uint Fund { get; set; }

    /// <summary>
    /// Optional, like OutNotice below.
    /// </summary>
    public string InNotice { get; set; }

    public string OutNotice { get; set; }

    public uint Rank { get; set; }

    public bool Invite { get; set; }

    public uint Max { get; set; }

    public uint FlagIcon { get; set; }

    public uint FlagBase { get; set; }

    /// <summary>
    /// Fields 16 to 18 start here; all three are varints with two-byte keys.
    /// </summary>
    public ulong LeaderId { get; set; }

    public uint Ability { get; set; }

    public bool LevelUp { get; set; }

  }

}
