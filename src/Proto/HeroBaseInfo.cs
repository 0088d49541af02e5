/*
 * Reads and writes one HeroBaseInfo record in the protocol buffer wire format through the
 * SilentOrbit ProtocolBuffers helpers. Every Deserialize overload ends in one of three loops that
 * differ only in where the message stops: at the end of the stream, at a varint length prefix, or
 * at a length the caller passes. Each loop first gives the five list properties empty lists. It
 * then reads keys, matching fields 1 to 15 on a single byte and decoding a full key for the rest;
 * scalars are overwritten, lists are appended to and an existing nested object is merged into.
 * Serialize writes the fields in number order, borrowing a shared scratch MemoryStream from
 * ProtocolParser.Stack to measure nested messages, and the byte-array and length-prefixed writers
 * build on it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;
namespace Proto {

  [global::System.Serializable]
  public class HeroBaseInfo {
    /// <summary>
    /// Leaves every list property null; the deserializers create the lists, and Serialize skips a
    /// null list.
    /// </summary>
    public HeroBaseInfo() {}

    /// <summary>
    /// Reads until the stream returns end of data, so the stream must hold this message and nothing
    /// after it.
    /// </summary>
    public static HeroBaseInfo Deserialize(global::System.IO.Stream stream) {
      var instance = new HeroBaseInfo();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte-count prefix first, as SerializeLengthDelimited writes it, and stops
    /// at the end of that count, so any data that follows stays unread.
    /// </summary>
    public static HeroBaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      HeroBaseInfo instance = new HeroBaseInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a caller that has already read the size: reads exactly length bytes starting at the
    /// current Position.
    /// </summary>
    public static HeroBaseInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      HeroBaseInfo instance = new HeroBaseInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream and reads to its end, so the whole array is taken as one
    /// message.
    /// </summary>
    public static HeroBaseInfo Deserialize(byte[] buffer) {
      var instance = new HeroBaseInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: scalars present in buffer replace its values, repeated
    /// values are appended to its existing lists, and Peiyang is merged in place.
    /// </summary>
    public static HeroBaseInfo Deserialize(byte[] buffer, HeroBaseInfo instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core reader for an unbounded stream; a missing key byte at the end of the stream is the
    /// normal end, not an error.
    /// </summary>
    public static HeroBaseInfo Deserialize(global::System.IO.Stream stream, HeroBaseInfo instance) {
      // Lists are created before reading so that each repeated occurrence can simply Add; on a
      // reused instance the old items stay and new ones follow them.
      if (instance.Mengyue == null)
        instance.Mengyue = new List<uint>();
      if (instance.Skill == null)
        instance.Skill = new List<uint>();
      if (instance.TupoItem == null)
        instance.TupoItem = new List<uint>();
      if (instance.Talent == null)
        instance.Talent = new List<uint>();
      if (instance.FashionSkill == null)
        instance.FashionSkill = new List<MapKey32Value32>();
      while (true)
      {
        // A key is the varint (field << 3) | wire type; for fields 1 to 15 it fits in one byte, so
        // the common cases are matched on that byte directly, e.g. 8 = (1 << 3) | 0 is field 1 as
        // a varint.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A byte that matches none of these cases, including a field 1 to 15 sent with a different
        // wire type, falls through to the full key decode below; such a field has no case there
        // and is skipped.
        switch (keyByte)
        {
          case 8: // field 1
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16: // field 2
            instance.BaseId = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24: // field 3
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32: // field 4
            instance.Exp = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          // 42 = (5 << 3) | 2, a length-delimited nested message. If Peiyang already exists, the
          // new bytes are merged into it instead of replacing it.
          case 42: // field 5
            if (instance.Peiyang == null)
              instance.Peiyang = BaseProp.DeserializeLengthDelimited(stream);
            else
              BaseProp.DeserializeLengthDelimited(stream, instance.Peiyang);
            continue;
          case 48: // field 6
            instance.SjLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56: // field 7
            instance.SjExp = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 64: // field 8
            // Each occurrence of key 64 appends one value, so the list keeps stream order.
            instance.Mengyue.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 72: // field 9
            instance.FightValue = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 80: // field 10
            instance.StrengthLSlv = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88: // field 11
            instance.JinglianLSLv = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96: // field 12
            instance.Skill.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 104: // field 13
            instance.Place = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 112: // field 14
            instance.Position = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 120: // field 15
            instance.BaowuStrLs = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // ReadKey receives the first byte, which has already been read, so it can continue a
        // multi-byte varint key; fields 16 and up need two bytes, e.g. field 16 as a varint is
        // 128, sent as 0x80 0x01.
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            // Field number 0 is not valid in the format, so reaching it means the stream is out of
            // step, and reading stops with an exception.
            throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          // If a known field arrives with an unexpected wire type, it goes to the default and its
          // payload is skipped by wire type.
          case 16: // field 16
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.BaowuFumLs = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 17: // field 17
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.TupoItem.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 18: // field 18
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.Talent.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 19: // field 19
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.Skin = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 20: // field 20
            if (key.WireType != pb::Wire.LengthDelimited)
              goto default;
            // Each field-20 entry becomes one new MapKey32Value32 appended to the list.
            instance.FashionSkill.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
            // SkipKey uses the wire type to move past the payload of an unrecognized field, so the
            // loop stays aligned on the next key; break then returns to the while.
            pb::ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Same field handling as the unbounded reader, but the message ends at a byte limit; the
    /// stream must support Position.
    /// </summary>
    public static HeroBaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream, HeroBaseInfo instance) {
      if (instance.Mengyue == null)
        instance.Mengyue = new List<uint>();
      if (instance.Skill == null)
        instance.Skill = new List<uint>();
      if (instance.TupoItem == null)
        instance.TupoItem = new List<uint>();
      if (instance.Talent == null)
        instance.Talent = new List<uint>();
      if (instance.FashionSkill == null)
        instance.FashionSkill = new List<MapKey32Value32>();
      // The prefix is the byte count of the message body, and adding the current Position turns it
      // into an absolute end. Example: a prefix of 10 read from position 0 leaves Position at 1,
      // so limit is 11.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message; passing it means a field's payload ran
        // over the declared size.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of data before the limit is an error, unlike in
        // the unbounded reader.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: // field 1
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16: // field 2
            instance.BaseId = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24: // field 3
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32: // field 4
            instance.Exp = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 42: // field 5
            if (instance.Peiyang == null)
              instance.Peiyang = BaseProp.DeserializeLengthDelimited(stream);
            else
              BaseProp.DeserializeLengthDelimited(stream, instance.Peiyang);
            continue;
          case 48: // field 6
            instance.SjLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56: // field 7
            instance.SjExp = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 64: // field 8
            instance.Mengyue.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 72: // field 9
            instance.FightValue = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 80: // field 10
            instance.StrengthLSlv = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88: // field 11
            instance.JinglianLSLv = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96: // field 12
            instance.Skill.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 104: // field 13
            instance.Place = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 112: // field 14
            instance.Position = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 120: // field 15
            instance.BaowuStrLs = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 16: // field 16
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.BaowuFumLs = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 17: // field 17
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.TupoItem.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 18: // field 18
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.Talent.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 19: // field 19
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.Skin = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 20: // field 20
            if (key.WireType != pb::Wire.LengthDelimited)
              goto default;
            instance.FashionSkill.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb::ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Like DeserializeLengthDelimited, but the caller supplies the body length instead of a prefix
    /// being read from the stream.
    /// </summary>
    public static HeroBaseInfo DeserializeLength(global::System.IO.Stream stream, int length, HeroBaseInfo instance) {
      if (instance.Mengyue == null)
        instance.Mengyue = new List<uint>();
      if (instance.Skill == null)
        instance.Skill = new List<uint>();
      if (instance.TupoItem == null)
        instance.TupoItem = new List<uint>();
      if (instance.Talent == null)
        instance.Talent = new List<uint>();
      if (instance.FashionSkill == null)
        instance.FashionSkill = new List<MapKey32Value32>();
      // With length 0 the loop ends at once, and only the list setup above takes effect.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new pb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: // field 1
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16: // field 2
            instance.BaseId = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24: // field 3
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32: // field 4
            instance.Exp = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 42: // field 5
            if (instance.Peiyang == null)
              instance.Peiyang = BaseProp.DeserializeLengthDelimited(stream);
            else
              BaseProp.DeserializeLengthDelimited(stream, instance.Peiyang);
            continue;
          case 48: // field 6
            instance.SjLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56: // field 7
            instance.SjExp = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 64: // field 8
            instance.Mengyue.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 72: // field 9
            instance.FightValue = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 80: // field 10
            instance.StrengthLSlv = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88: // field 11
            instance.JinglianLSLv = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96: // field 12
            instance.Skill.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 104: // field 13
            instance.Place = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 112: // field 14
            instance.Position = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 120: // field 15
            instance.BaowuStrLs = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 16: // field 16
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.BaowuFumLs = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 17: // field 17
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.TupoItem.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 18: // field 18
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.Talent.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 19: // field 19
            if (key.WireType != pb::Wire.Varint)
              goto default;
            instance.Skin = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 20: // field 20
            if (key.WireType != pb::Wire.LengthDelimited)
              goto default;
            instance.FashionSkill.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
            pb::ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      return instance;
    }

    
    /// <summary>
    /// Scalars are always written, even when zero, so a default instance still produces bytes;
    /// Peiyang and the lists are written only when non-null, and an empty list writes nothing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, HeroBaseInfo instance) {
      // Borrows a scratch MemoryStream from the shared ProtocolParser.Stack; it is pushed back at
      // the end of this method, so the pop and the push must stay paired.
      var msField = pb::ProtocolParser.Stack.Pop();
      // field 1
      stream.WriteByte(0x08);
      pb::ProtocolParser.WriteUInt64(stream, instance.Id);
      // field 2
      stream.WriteByte(0x10);
      pb::ProtocolParser.WriteUInt32(stream, instance.BaseId);
      // field 3
      stream.WriteByte(0x18);
      pb::ProtocolParser.WriteUInt32(stream, instance.Level);
      // field 4
      stream.WriteByte(0x20);
      pb::ProtocolParser.WriteUInt64(stream, instance.Exp);
      if (instance.Peiyang != null) {
        // field 5
        stream.WriteByte(0x2a);
        // A nested message is serialized to scratch first because its length prefix must come
        // before its bytes, and that length is unknown until the bytes are written. SetLength(0)
        // clears whatever an earlier field left.
        msField.SetLength(0L);
        BaseProp.Serialize(msField, instance.Peiyang);
        uint MsPeiyangLength = (uint)msField.Length;
        pb::ProtocolParser.WriteUInt32(stream, MsPeiyangLength);
        // GetBuffer returns the backing array, which can be longer than the data, so only the
        // measured length is copied.
        stream.Write(msField.GetBuffer(), 0, (int)MsPeiyangLength);
      }
      // field 6
      stream.WriteByte(0x30);
      pb::ProtocolParser.WriteUInt32(stream, instance.SjLevel);
      // field 7
      stream.WriteByte(0x38);
      pb::ProtocolParser.WriteUInt64(stream, instance.SjExp);
      if (instance.Mengyue != null) {
        // field 8
        foreach (uint i in instance.Mengyue) {
          // Repeated values are written unpacked, one 0x40 key per element, which is the form the
          // readers above match.
          stream.WriteByte(0x40);
          pb::ProtocolParser.WriteUInt32(stream, i);
        }
      }
      // field 9
      stream.WriteByte(0x48);
      pb::ProtocolParser.WriteUInt64(stream, instance.FightValue);
      // field 10
      stream.WriteByte(0x50);
      pb::ProtocolParser.WriteUInt32(stream, instance.StrengthLSlv);
      // field 11
      stream.WriteByte(0x58);
      pb::ProtocolParser.WriteUInt32(stream, instance.JinglianLSLv);
      if (instance.Skill != null) {
        // field 12
        foreach (uint i in instance.Skill) {
          stream.WriteByte(0x60);
          pb::ProtocolParser.WriteUInt32(stream, i);
        }
      }
      // field 13
      stream.WriteByte(0x68);
      pb::ProtocolParser.WriteUInt32(stream, instance.Place);
      // field 14
      stream.WriteByte(0x70);
      pb::ProtocolParser.WriteUInt32(stream, instance.Position);
      // field 15
      stream.WriteByte(0x78);
      pb::ProtocolParser.WriteUInt32(stream, instance.BaowuStrLs);
      // field 16
      stream.WriteByte(0x80);
      stream.WriteByte(0x01);
      pb::ProtocolParser.WriteUInt32(stream, instance.BaowuFumLs);
      if (instance.TupoItem != null) {
        // field 17
        foreach (uint i in instance.TupoItem) {
          stream.WriteByte(0x88);
          stream.WriteByte(0x01);
          pb::ProtocolParser.WriteUInt32(stream, i);
        }
      }
      if (instance.Talent != null) {
        // field 18
        foreach (uint i in instance.Talent) {
          stream.WriteByte(0x90);
          stream.WriteByte(0x01);
          pb::ProtocolParser.WriteUInt32(stream, i);
        }
      }
      // field 19
      stream.WriteByte(0x98);
      stream.WriteByte(0x01);
      pb::ProtocolParser.WriteUInt32(stream, instance.Skin);
      if (instance.FashionSkill != null) {
        // field 20
        foreach (MapKey32Value32 i in instance.FashionSkill) {
          // 0xa2 0x01 is the varint 162 = (20 << 3) | 2, a length-delimited key for field 20.
          stream.WriteByte(0xa2);
          stream.WriteByte(0x01);
          // The scratch stream is reset for each element; the previous element's bytes have
          // already been copied to stream.
          msField.SetLength(0L);
          MapKey32Value32.Serialize(msField, i);
          uint FashionSkillLength = (uint)msField.Length;
          pb::ProtocolParser.WriteUInt32(stream, FashionSkillLength);
          stream.Write(msField.GetBuffer(), 0, (int)FashionSkillLength);
        }
      }
      // Returns the scratch stream to the shared stack for later calls.
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream; ToArray copies only the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(HeroBaseInfo instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Writes the byte count as a varint and then the body, the layout DeserializeLengthDelimited
    /// reads back. The message is built in memory first because its length must come before it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroBaseInfo instance) {
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Field 1, read and written as a 64-bit varint.
    /// </summary>
    public ulong Id { get; set; }
    public uint BaseId { get; set; }
    public uint Level { get; set; }
    public ulong Exp { get; set; }
    /// <summary>
    /// Field 5; when null, the field is left out on write.
    /// </summary>
    public BaseProp Peiyang { get; set; }
    public uint SjLevel { get; set; }
    public ulong SjExp { get; set; }
    /// <summary>
    /// Field 8; null until a deserializer or caller sets it.
    /// </summary>
    public List<uint> Mengyue { get; set; }
    public ulong FightValue { get; set; }
    public uint StrengthLSlv { get; set; }
    public uint JinglianLSLv { get; set; }
    public List<uint> Skill { get; set; }
    public uint Place { get; set; }
    public uint Position { get; set; }
    public uint BaowuStrLs { get; set; }
    public uint BaowuFumLs { get; set; }
    public List<uint> TupoItem { get; set; }
    public List<uint> Talent { get; set; }
    public uint Skin { get; set; }
    /// <summary>
    /// Field 20; each element is written as its own length-delimited entry under a two-byte key.
    /// </summary>
    public List<MapKey32Value32> FashionSkill { get; set; }
  }
  
}

#endregion
