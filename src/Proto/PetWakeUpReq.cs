/*
 * Builds and parses a wake-up request for a pet, carrying an ID and a kind value, in protocol
 * buffer wire format. Parsing sends each key byte to ReadField. It loops either to end of stream
 * or, for the length-delimited and explicit-length forms, through ReadUntil to a fixed byte limit.
 * Serialize writes field 1 then field 2 unconditionally, and SerializeLengthDelimited prefixes
 * that output with its byte count.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Proto {

/// <summary>
///默认是野生待机状态（此状态只有战队可见，对外不显示）
///传入繁殖方式参数开启繁殖状态并且传入宠物上的唯一ID（达到100%繁殖成功率产出蛋）
/// </summary>
[System.Serializable]
public class PetWakeUpReq {
  public PetWakeUpReq() {
  }

  /// <summary>
  ///野生唯一ID
  /// </summary>
  public uint Id {
    get;
    set;
  }

  /// <summary>
  ///繁殖方式
  /// </summary>
  public uint Kind {
    get;
    set;
  }

  /// <summary>
  /// Takes the whole remaining stream as one message, so it suits a stream that holds nothing else.
  /// </summary>
  public static PetWakeUpReq Deserialize(Stream stream) {
    PetWakeUpReq instance = new PetWakeUpReq();
    Deserialize(stream, instance);
    return instance;
  }

  public static PetWakeUpReq DeserializeLengthDelimited(Stream stream) {
    PetWakeUpReq instance = new PetWakeUpReq();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static PetWakeUpReq DeserializeLength(Stream stream, int length) {
    PetWakeUpReq instance = new PetWakeUpReq();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static PetWakeUpReq Deserialize(byte[] buffer) {
    PetWakeUpReq instance = new PetWakeUpReq();
    using (MemoryStream memory = new MemoryStream(buffer)) {
      Deserialize(memory, instance);
    }
    return instance;
  }

  /// <summary>
  /// Lets a caller reuse an instance; only fields present in the buffer change.
  /// </summary>
  public static PetWakeUpReq Deserialize(byte[] buffer, PetWakeUpReq instance) {
    using (MemoryStream memory = new MemoryStream(buffer)) {
      Deserialize(memory, instance);
    }
    return instance;
  }

  public static PetWakeUpReq Deserialize(Stream stream, PetWakeUpReq instance) {
    int keyByte;
    while ((keyByte = stream.ReadByte()) != -1) {
      ReadField(stream, keyByte, instance);
    }
    return instance;
  }

  public static PetWakeUpReq DeserializeLengthDelimited(Stream stream, PetWakeUpReq instance) {
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    ReadUntil(stream, limit, instance);
    return instance;
  }

  public static PetWakeUpReq DeserializeLength(Stream stream, int length, PetWakeUpReq instance) {
    // The length counts bytes from the current position. A length of 4 with Position at 20 gives a
    // limit of 24, and ReadUntil requires the read to end exactly there.
    long limit = stream.Position + length;
    ReadUntil(stream, limit, instance);
    return instance;
  }

  /// <summary>
  /// Reaching end of stream before the limit throws EndOfStreamException. A varint that crosses the
  /// limit is only caught afterwards, when Position no longer equals the limit.
  /// </summary>
  private static void ReadUntil(Stream stream, long limit, PetWakeUpReq instance) {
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
  /// 8 is field 1 and 16 is field 2, each a single-byte key for a varint (field number times eight
  /// plus wire type 0). Unrecognized keys are decoded by ReadKey and skipped, so extra fields from
  /// a sender do not stop parsing, and a field number of 0 aborts.
  /// </summary>
  private static void ReadField(Stream stream, int keyByte, PetWakeUpReq instance) {
    switch (keyByte) {
    case 8:
      instance.Id = ProtocolParser.ReadUInt32(stream);
      return;
    case 16:
      instance.Kind = ProtocolParser.ReadUInt32(stream);
      return;
    }
    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    if (key.Field == 0u) {
      throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    }
    ProtocolParser.SkipKey(stream, key);
  }

  public static void Serialize(Stream stream, PetWakeUpReq instance) {
    MemoryStream pooled = ProtocolParser.Stack.Pop();
    // Zero values are written too, so an Id or Kind of 0 still emits two bytes: the key and a
    // one-byte varint 0.
    stream.WriteByte(8);
    ProtocolParser.WriteUInt32(stream, instance.Id);
    stream.WriteByte(16);
    ProtocolParser.WriteUInt32(stream, instance.Kind);
    ProtocolParser.Stack.Push(pooled);
  }

  public static byte[] SerializeToBytes(PetWakeUpReq instance) {
    using (MemoryStream memory = new MemoryStream()) {
      Serialize(memory, instance);
      return memory.ToArray();
    }
  }

  /// <summary>
  /// The body is built in a temporary array first so its length can precede it as a varint.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, PetWakeUpReq instance) {
    byte[] data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}

}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021
