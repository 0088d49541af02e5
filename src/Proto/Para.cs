/*
 * Reads and writes two protocol buffer messages, Para and PlayerBaseInfo, using the SilentOrbit
 * ProtocolParser helpers. In each class, every public Deserialize entry point either reads to the
 * end of the stream or reads up to a byte limit. Either way, each field goes through a private
 * ReadField switch keyed on the first tag byte. Para nests PlayerBaseInfo, Item, BaoWu, HeroInfo
 * and further Para values as length-prefixed submessages, and PlayerBaseInfo nests PlayerQQInfo.
 * Serialize borrows a scratch MemoryStream from the shared ProtocolParser.Stack pool to measure
 * each submessage before writing its length, and pushes it back at the end.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sio = global::System.IO;
namespace Proto {

  #region Messages
  /// <summary>
  /// Para message: scalar fields 1 to 3, four submessages in fields 4 to 7 and a repeated field 8
  /// of further Para values, so values form a tree.
  /// </summary>
  [global::System.Serializable]
  public class Para {
    public Para() {
    }

    /// <summary>
    /// Reads one message until the stream ends, so the stream must hold nothing after it.
    /// </summary>
    public static Para Deserialize(sio::Stream stream) {
      Para instance = new Para();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix, then exactly that many bytes of message.
    /// </summary>
    public static Para DeserializeLengthDelimited(sio::Stream stream) {
      Para instance = new Para();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count instead of a prefix; reading stops at Position + length.
    /// </summary>
    public static Para DeserializeLength(sio::Stream stream, int length) {
      Para instance = new Para();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Para Deserialize(byte[] buffer) {
      Para instance = new Para();
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges the buffer's fields into an existing instance: scalars overwrite, submessages merge
    /// and Paras entries append to whatever the list already holds.
    /// </summary>
    public static Para Deserialize(byte[] buffer, Para instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Paras is created before any field is read so that tag 66 in ReadField can Add to it; an
    /// existing list is kept, so repeated calls accumulate children.
    /// </summary>
    public static Para Deserialize(sio::Stream stream, Para instance) {
      if (instance.Paras == null) {
        instance.Paras = new scg::List<Para>();
      }
      while (true) {
        // Only end of stream, seen as -1 here, ends this loop; there is no length bound.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static Para DeserializeLengthDelimited(sio::Stream stream, Para instance) {
      if (instance.Paras == null) {
        instance.Paras = new scg::List<Para>();
      }
      // The limit is absolute: if Position is 100 after the prefix is read and the prefix is 12,
      // the limit is 112. The stream must support Position.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return DeserializeUntil(stream, limit, instance);
    }

    public static Para DeserializeLength(sio::Stream stream, int length, Para instance) {
      if (instance.Paras == null) {
        instance.Paras = new scg::List<Para>();
      }
      long limit = stream.Position + length;
      return DeserializeUntil(stream, limit, instance);
    }

    /// <summary>
    /// Stops when Position lands exactly on limit; if the last field carried Position past it,
    /// framing and content disagree and an exception is thrown. Unlike the unbounded Deserialize,
    /// reaching end of stream before the limit is an error here.
    /// </summary>
    private static Para DeserializeUntil(sio::Stream stream, long limit, Para instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new pb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    /// <summary>
    /// Each single-byte tag is (field &lt;&lt; 3) | wire type: 8 is field 1 varint, 18 is field 2
    /// length-delimited, 24 is field 3 varint, and 34 through 66 are fields 4 to 8
    /// length-delimited. Any other tag, including multi-byte ones, falls through to the generic key
    /// handling below.
    /// </summary>
    private static void ReadField(sio::Stream stream, int keyByte, Para instance) {
      switch (keyByte) {
        case 8:
          instance.Intv = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 18:
          instance.Str = pb::ProtocolParser.ReadString(stream);
          return;
        case 24:
          instance.Bigintv = pb::ProtocolParser.ReadUInt64(stream);
          return;
        case 34:
          // A submessage that appears twice is merged into the existing object rather than
          // replaced.
          if (instance.Player == null) {
            instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
          } else {
            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
          }
          return;
        case 42:
          if (instance.Item == null) {
            // Proto.Item is qualified because inside Para the bare name Item refers to the Item
            // property.
            instance.Item = Proto.Item.DeserializeLengthDelimited(stream);
          } else {
            Proto.Item.DeserializeLengthDelimited(stream, instance.Item);
          }
          return;
        case 50:
          if (instance.Baowu == null) {
            instance.Baowu = BaoWu.DeserializeLengthDelimited(stream);
          } else {
            BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);
          }
          return;
        case 58:
          if (instance.Hero == null) {
            instance.Hero = HeroInfo.DeserializeLengthDelimited(stream);
          } else {
            HeroInfo.DeserializeLengthDelimited(stream, instance.Hero);
          }
          return;
        case 66:
          // Each occurrence of tag 66 appends one child; the nested call creates that child's own
          // Paras list.
          instance.Paras.Add(DeserializeLengthDelimited(stream));
          return;
      }
      // ReadKey is given the byte already consumed and reads any further key bytes from the
      // stream. Unknown fields are then skipped by wire type, while field number 0 is rejected as
      // corrupt input.
      pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      pb::ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(sio::Stream stream, Para instance) {
      // msField is one scratch buffer shared by all submessage fields in this call. It stays out
      // of the pool until the Push at the end, so nested Serialize calls, including those for
      // child Paras, take a different buffer.
      sio::MemoryStream msField = pb::ProtocolParser.Stack.Pop();
      // Intv and Bigintv are always written, even when zero, while strings and submessages are
      // written only when non-null. Example: Intv 5 with everything else null or zero gives the
      // bytes 8, 5, 24, 0.
      stream.WriteByte((byte)8);
      pb::ProtocolParser.WriteUInt32(stream, instance.Intv);
      if (instance.Str != null) {
        stream.WriteByte((byte)18);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Str));
      }
      stream.WriteByte((byte)24);
      pb::ProtocolParser.WriteUInt64(stream, instance.Bigintv);
      if (instance.Player != null) {
        stream.WriteByte((byte)34);
        // Cleared before each submessage so that bytes left from the previous field are not
        // counted in this one's length.
        msField.SetLength(0L);
        PlayerBaseInfo.Serialize(msField, instance.Player);
        WriteBuffered(stream, msField);
      }
      if (instance.Item != null) {
        stream.WriteByte((byte)42);
        msField.SetLength(0L);
        Proto.Item.Serialize(msField, instance.Item);
        WriteBuffered(stream, msField);
      }
      if (instance.Baowu != null) {
        stream.WriteByte((byte)50);
        msField.SetLength(0L);
        BaoWu.Serialize(msField, instance.Baowu);
        WriteBuffered(stream, msField);
      }
      if (instance.Hero != null) {
        stream.WriteByte((byte)58);
        msField.SetLength(0L);
        HeroInfo.Serialize(msField, instance.Hero);
        WriteBuffered(stream, msField);
      }
      // Each child becomes its own field-8 entry with its own length prefix. An empty list writes
      // nothing, the same as null, so a reader gets an empty list back either way.
      if (instance.Paras != null) {
        foreach (Para child in instance.Paras) {
          stream.WriteByte((byte)66);
          msField.SetLength(0L);
          Serialize(msField, child);
          WriteBuffered(stream, msField);
        }
      }
      pb::ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// GetBuffer returns the backing array, which can be longer than the data, so only the first
    /// Length bytes are written after the varint length.
    /// </summary>
    private static void WriteBuffered(sio::Stream stream, sio::MemoryStream buffer) {
      uint length = (uint)buffer.Length;
      pb::ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer.GetBuffer(), 0, (int)length);
    }

    /// <summary>
    /// ToArray copies only the written bytes, so the result carries no spare buffer capacity.
    /// </summary>
    public static byte[] SerializeToBytes(Para instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// The message is serialized to an array first because the length prefix must be known before
    /// the body is written; a 4-byte body is written as 4 followed by those 4 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, Para instance) {
      byte[] data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Intv { get; set; }

    /// <summary>
    /// Written as UTF-8; null leaves field 2 out.
    /// </summary>
    public string Str { get; set; }

    public ulong Bigintv { get; set; }

    public PlayerBaseInfo Player { get; set; }

    public Item Item { get; set; }

    public BaoWu Baowu { get; set; }

    public HeroInfo Hero { get; set; }

    /// <summary>
    /// Null on a new instance; each stream-reading Deserialize overload sets it to an empty list
    /// before reading.
    /// </summary>
    public scg::List<Para> Paras { get; set; }
  }

  /// <summary>
  /// PlayerBaseInfo: fields 1 to 15 are scalars and strings with single-byte tags, and field 16 is
  /// a nested PlayerQQInfo whose tag needs two bytes.
  /// </summary>
  [global::System.Serializable]
  public class PlayerBaseInfo {
    public PlayerBaseInfo() {
    }

    public static PlayerBaseInfo Deserialize(sio::Stream stream) {
      PlayerBaseInfo instance = new PlayerBaseInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerBaseInfo DeserializeLengthDelimited(sio::Stream stream) {
      PlayerBaseInfo instance = new PlayerBaseInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerBaseInfo DeserializeLength(sio::Stream stream, int length) {
      PlayerBaseInfo instance = new PlayerBaseInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerBaseInfo Deserialize(byte[] buffer) {
      PlayerBaseInfo instance = new PlayerBaseInfo();
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)memory, instance);
      }
      return instance;
    }

    public static PlayerBaseInfo Deserialize(byte[] buffer, PlayerBaseInfo instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Unlike Para, there is no list to prepare, so this goes straight to the read loop.
    /// </summary>
    public static PlayerBaseInfo Deserialize(sio::Stream stream, PlayerBaseInfo instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static PlayerBaseInfo DeserializeLengthDelimited(sio::Stream stream, PlayerBaseInfo instance) {
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return DeserializeUntil(stream, limit, instance);
    }

    public static PlayerBaseInfo DeserializeLength(sio::Stream stream, int length, PlayerBaseInfo instance) {
      long limit = stream.Position + length;
      return DeserializeUntil(stream, limit, instance);
    }

    private static PlayerBaseInfo DeserializeUntil(sio::Stream stream, long limit, PlayerBaseInfo instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new pb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    /// <summary>
    /// Tags 8 to 122 cover fields 1 to 15. Field 16 with wire type 2 has tag 130, which as a varint
    /// takes two bytes (130, 1), so it cannot be matched here on its first byte and is decoded
    /// through ReadKey below.
    /// </summary>
    private static void ReadField(sio::Stream stream, int keyByte, PlayerBaseInfo instance) {
      switch (keyByte) {
        case 8:
          instance.Id = pb::ProtocolParser.ReadUInt64(stream);
          return;
        case 18:
          instance.Name = pb::ProtocolParser.ReadString(stream);
          return;
        case 24:
          instance.Vip = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 32:
          instance.MilitaryRank = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 40:
          instance.NpcId = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 48:
          instance.Lv = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 56:
          instance.Ability = pb::ProtocolParser.ReadUInt64(stream);
          return;
        case 64:
          instance.Wing = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 72:
          instance.Clothes = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 80:
          instance.Horse = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 90:
          instance.FamilyName = pb::ProtocolParser.ReadString(stream);
          return;
        case 96:
          instance.Dist = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 104:
          instance.GmType = pb::ProtocolParser.ReadUInt32(stream);
          return;
        case 114:
          instance.DistName = pb::ProtocolParser.ReadString(stream);
          return;
        case 122:
          instance.OpName = pb::ProtocolParser.ReadString(stream);
          return;
      }
      pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
      // Switching on the decoded field number rather than the raw byte is what lets multi-byte
      // tags such as field 16 be recognized.
      switch (key.Field) {
        case 0:
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        case 16:
          // If field 16 arrives with any wire type other than length-delimited, it goes to the
          // default and its payload is skipped by wire type.
          if (key.WireType != pb::Wire.LengthDelimited) {
            goto default;
          }
          // As with Para's submessages, a repeated QqInfo field merges into the existing object.
          if (instance.QqInfo == null) {
            instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
          } else {
            PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
          }
          break;
        default:
          pb::ProtocolParser.SkipKey(stream, key);
          break;
      }
    }

    /// <summary>
    /// Follows the same layout rules as Para.Serialize: numeric fields are always written, strings
    /// and QqInfo only when non-null, and one pooled scratch buffer holds the nested message.
    /// </summary>
    public static void Serialize(sio::Stream stream, PlayerBaseInfo instance) {
      sio::MemoryStream msField = pb::ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      pb::ProtocolParser.WriteUInt64(stream, instance.Id);
      if (instance.Name != null) {
        stream.WriteByte((byte)18);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      stream.WriteByte((byte)24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Vip);
      stream.WriteByte((byte)32);
      pb::ProtocolParser.WriteUInt32(stream, instance.MilitaryRank);
      stream.WriteByte((byte)40);
      pb::ProtocolParser.WriteUInt32(stream, instance.NpcId);
      stream.WriteByte((byte)48);
      pb::ProtocolParser.WriteUInt32(stream, instance.Lv);
      stream.WriteByte((byte)56);
      pb::ProtocolParser.WriteUInt64(stream, instance.Ability);
      stream.WriteByte((byte)64);
      pb::ProtocolParser.WriteUInt32(stream, instance.Wing);
      stream.WriteByte((byte)72);
      pb::ProtocolParser.WriteUInt32(stream, instance.Clothes);
      stream.WriteByte((byte)80);
      pb::ProtocolParser.WriteUInt32(stream, instance.Horse);
      if (instance.FamilyName != null) {
        stream.WriteByte((byte)90);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
      }
      stream.WriteByte((byte)96);
      pb::ProtocolParser.WriteUInt32(stream, instance.Dist);
      stream.WriteByte((byte)104);
      pb::ProtocolParser.WriteUInt32(stream, instance.GmType);
      if (instance.DistName != null) {
        stream.WriteByte((byte)114);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
      }
      if (instance.OpName != null) {
        stream.WriteByte((byte)122);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
      }
      if (instance.QqInfo != null) {
        // 130 followed by 1 is the varint form of tag 130 (field 16, wire type 2): the low seven
        // bits, 2, with the continuation bit set give 130, and 130 >> 7 gives 1.
        stream.WriteByte((byte)130);
        stream.WriteByte((byte)1);
        msField.SetLength(0L);
        PlayerQQInfo.Serialize(msField, instance.QqInfo);
        // The same length-prefix step as Para.WriteBuffered: only the first Length bytes of the
        // backing array are copied.
        uint length = (uint)msField.Length;
        pb::ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      // Returns the scratch buffer to the shared pool for later Serialize calls.
      pb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerBaseInfo instance) {
      using (sio::MemoryStream memory = new sio::MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first so that the varint length can precede the body.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, PlayerBaseInfo instance) {
      byte[] data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public ulong Id { get; set; }

    public string Name { get; set; }

    public uint Vip { get; set; }

    public uint MilitaryRank { get; set; }

    public uint NpcId { get; set; }

    public uint Lv { get; set; }

    public ulong Ability { get; set; }

    public uint Wing { get; set; }

    public uint Clothes { get; set; }

    public uint Horse { get; set; }

    public string FamilyName { get; set; }

    public uint Dist { get; set; }

    public uint GmType { get; set; }

    public string DistName { get; set; }

    public string OpName { get; set; }

    /// <summary>
    /// Null means field 16 is absent; Serialize then leaves it out.
    /// </summary>
    public PlayerQQInfo QqInfo { get; set; }
  }
  #endregion
}
