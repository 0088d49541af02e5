/*
 * Reads and writes an enemy player record in protocol buffer wire format. The record holds a
 * nested base-info message, a destroyed flag, an HP percent, a buff layer, a repeated list of
 * blueprint model IDs and a reward. The Deserialize overloads pass each key byte to ReadField,
 * either looping to end of stream or going through ReadUntil up to a byte limit taken from a
 * length prefix or a caller-given length. Serialize writes the fields in field-number order and
 * sizes the nested message in a pooled buffer before writing it.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Proto {

/// <summary>
///mjtx敌方玩家信息
/// </summary>
[System.Serializable]
public class MjtxEnemyInfo {
  public MjtxEnemyInfo() {
  }

  /// <summary>
  ///玩家基础信息
  /// </summary>
  public PlayerBaseInfo BaseInfo {
    get;
    set;
  }

  /// <summary>
  ///宝舱是否被击毁
  /// </summary>
  public bool IsDead {
    get;
    set;
  }

  public uint HpPercent {
    get;
    set;
  }

  /// <summary>
  ///负面状态Buff 为空或0表示不存在
  /// </summary>
  public uint BuffLayer {
    get;
    set;
  }

  /// <summary>
  ///装备的蓝图模型ID；为空或0表示无蓝图
  /// </summary>
  public List<uint> BpModelId {
    // Deserialization appends to this list and never clears it, so reading into an instance that
    // already holds IDs keeps the old ones. Serialize skips the list when it is null.
    get;
    set;
  }

  /// <summary>
  ///打死指挥官获得的奖励星辰晶币
  /// </summary>
  public uint Reward {
    get;
    set;
  }

  /// <summary>
  /// Reads until ReadByte returns -1, so the whole remaining stream is taken as one message. For a
  /// message embedded among other data, use the length-based variants.
  /// </summary>
  public static MjtxEnemyInfo Deserialize(Stream stream) {
    MjtxEnemyInfo instance = new MjtxEnemyInfo();
    Deserialize(stream, instance);
    return instance;
  }

  public static MjtxEnemyInfo DeserializeLengthDelimited(Stream stream) {
    MjtxEnemyInfo instance = new MjtxEnemyInfo();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static MjtxEnemyInfo DeserializeLength(Stream stream, int length) {
    MjtxEnemyInfo instance = new MjtxEnemyInfo();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static MjtxEnemyInfo Deserialize(byte[] buffer) {
    MjtxEnemyInfo instance = new MjtxEnemyInfo();
    using (MemoryStream memory = new MemoryStream(buffer)) {
      Deserialize(memory, instance);
    }
    return instance;
  }

  public static MjtxEnemyInfo Deserialize(byte[] buffer, MjtxEnemyInfo instance) {
    using (MemoryStream memory = new MemoryStream(buffer)) {
      Deserialize(memory, instance);
    }
    return instance;
  }

  public static MjtxEnemyInfo Deserialize(Stream stream, MjtxEnemyInfo instance) {
    // The list is created here because case 40 in ReadField adds to it without a null check.
    if (instance.BpModelId == null) {
      instance.BpModelId = new List<uint>();
    }
    int keyByte;
    while ((keyByte = stream.ReadByte()) != -1) {
      ReadField(stream, keyByte, instance);
    }
    return instance;
  }

  public static MjtxEnemyInfo DeserializeLengthDelimited(Stream stream, MjtxEnemyInfo instance) {
    if (instance.BpModelId == null) {
      instance.BpModelId = new List<uint>();
    }
    // The varint prefix counts bytes from just after itself. For example, a one-byte prefix of 5
    // read at position 0 leaves Position at 1, so the limit is 6.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    ReadUntil(stream, limit, instance);
    return instance;
  }

  public static MjtxEnemyInfo DeserializeLength(Stream stream, int length, MjtxEnemyInfo instance) {
    if (instance.BpModelId == null) {
      instance.BpModelId = new List<uint>();
    }
    long limit = stream.Position + length;
    ReadUntil(stream, limit, instance);
    return instance;
  }

  /// <summary>
  /// The loop stops once Position reaches the limit. End of stream before the limit throws
  /// EndOfStreamException, and a field whose value runs past the limit leaves Position beyond it
  /// and fails the final check.
  /// </summary>
  private static void ReadUntil(Stream stream, long limit, MjtxEnemyInfo instance) {
    while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1) {
        throw new EndOfStreamException();
      }
      ReadField(stream, keyByte, instance);
    }
    if (stream.Position != limit) {
      throw new ProtocolBufferException("Read past max limit");
    }
  }

  /// <summary>
  /// Each case is a complete one-byte key, made as field number shifted left three bits OR'd with
  /// the wire type. So 10 is field 1, length-delimited (1&lt;&lt;3|2), and 16 to 48 are fields 2 to
  /// 6 as varints (40 = 5&lt;&lt;3|0). Any other byte is decoded as a general key that may read
  /// more bytes, and an unknown field is skipped.
  /// </summary>
  private static void ReadField(Stream stream, int keyByte, MjtxEnemyInfo instance) {
    switch (keyByte) {
    case 10:
      // A second occurrence of field 1 merges into the existing BaseInfo instead of replacing it.
      if (instance.BaseInfo == null) {
        instance.BaseInfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
      } else {
        PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
      }
      return;
    case 16:
      instance.IsDead = ProtocolParser.ReadBool(stream);
      return;
    case 24:
      instance.HpPercent = ProtocolParser.ReadUInt32(stream);
      return;
    case 32:
      instance.BuffLayer = ProtocolParser.ReadUInt32(stream);
      return;
    case 40:
      // Each key-40 entry adds one ID, matching the unpacked form that Serialize writes.
      instance.BpModelId.Add(ProtocolParser.ReadUInt32(stream));
      return;
    case 48:
      instance.Reward = ProtocolParser.ReadUInt32(stream);
      return;
    }
    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    if (key.Field == 0u) {
      throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    }
    ProtocolParser.SkipKey(stream, key);
  }

  public static void Serialize(Stream stream, MjtxEnemyInfo instance) {
    // The pooled stream holds the serialized BaseInfo so its byte length can be written as a
    // varint before the bytes themselves.
    MemoryStream pooled = ProtocolParser.Stack.Pop();
    // BaseInfo is the only field checked. The scalar fields are always written, zero values
    // included.
    if (instance.BaseInfo == null) {
      throw new System.ArgumentNullException("BaseInfo", "Required by proto specification.");
    }
    stream.WriteByte(10);
    // The length is reset because a popped stream may still hold bytes from an earlier use.
    pooled.SetLength(0L);
    PlayerBaseInfo.Serialize(pooled, instance.BaseInfo);
    uint baseInfoLength = (uint)pooled.Length;
    ProtocolParser.WriteUInt32(stream, baseInfoLength);
    // GetBuffer exposes the backing array, which can be longer than the data, so only the first
    // baseInfoLength bytes are copied.
    stream.Write(pooled.GetBuffer(), 0, (int)baseInfoLength);
    stream.WriteByte(16);
    ProtocolParser.WriteBool(stream, instance.IsDead);
    stream.WriteByte(24);
    ProtocolParser.WriteUInt32(stream, instance.HpPercent);
    stream.WriteByte(32);
    ProtocolParser.WriteUInt32(stream, instance.BuffLayer);
    if (instance.BpModelId != null) {
      // Each ID gets its own key byte 40, and an empty list writes nothing for field 5.
      foreach (uint modelId in instance.BpModelId) {
        stream.WriteByte(40);
        ProtocolParser.WriteUInt32(stream, modelId);
      }
    }
    stream.WriteByte(48);
    ProtocolParser.WriteUInt32(stream, instance.Reward);
    ProtocolParser.Stack.Push(pooled);
  }

  public static byte[] SerializeToBytes(MjtxEnemyInfo instance) {
    using (MemoryStream memory = new MemoryStream()) {
      Serialize(memory, instance);
      return memory.ToArray();
    }
  }

  /// <summary>
  /// The message is serialized to a temporary array first so its length can be written as the
  /// varint prefix that DeserializeLengthDelimited reads back.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, MjtxEnemyInfo instance) {
    byte[] data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}

}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021
