/*
 * Reads and writes a pet's scene appearance, an ID and a model ID, in protocol buffer wire format.
 * The Deserialize overloads wrap a byte array or stream and send each key byte to ReadField. They
 * loop either until end of stream or, in the length-based variants, through ReadUntil up to a
 * computed byte limit. Serialize always writes both fields, so a zero value still appears on the
 * wire.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Proto {

/// <summary>
///场景上显示的宠物信息，只包含外形
/// </summary>
[System.Serializable]
public class PetSceneInfo {
  public PetSceneInfo() {
  }

  /// <summary>
  ///宠物ID
  /// </summary>
  public uint Id {
    get;
    set;
  }

  /// <summary>
  ///模型ID
  /// </summary>
  public uint Model {
    get;
    set;
  }

  /// <summary>
  /// Reads to end of stream, so any bytes after the message would be parsed as further fields.
  /// </summary>
  public static PetSceneInfo Deserialize(Stream stream) {
    PetSceneInfo instance = new PetSceneInfo();
    Deserialize(stream, instance);
    return instance;
  }

  public static PetSceneInfo DeserializeLengthDelimited(Stream stream) {
    PetSceneInfo instance = new PetSceneInfo();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static PetSceneInfo DeserializeLength(Stream stream, int length) {
    PetSceneInfo instance = new PetSceneInfo();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static PetSceneInfo Deserialize(byte[] buffer) {
    PetSceneInfo instance = new PetSceneInfo();
    using (MemoryStream memory = new MemoryStream(buffer)) {
      Deserialize(memory, instance);
    }
    return instance;
  }

  /// <summary>
  /// Fields present in the buffer overwrite the instance's values. Fields that are absent keep
  /// whatever the instance already held.
  /// </summary>
  public static PetSceneInfo Deserialize(byte[] buffer, PetSceneInfo instance) {
    using (MemoryStream memory = new MemoryStream(buffer)) {
      Deserialize(memory, instance);
    }
    return instance;
  }

  public static PetSceneInfo Deserialize(Stream stream, PetSceneInfo instance) {
    int keyByte;
    while ((keyByte = stream.ReadByte()) != -1) {
      ReadField(stream, keyByte, instance);
    }
    return instance;
  }

  public static PetSceneInfo DeserializeLengthDelimited(Stream stream, PetSceneInfo instance) {
    // The limit is the varint length plus the position after the prefix. A prefix of 2 read at
    // position 10 moves Position to 11 and sets the limit to 13.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    ReadUntil(stream, limit, instance);
    return instance;
  }

  public static PetSceneInfo DeserializeLength(Stream stream, int length, PetSceneInfo instance) {
    long limit = stream.Position + length;
    ReadUntil(stream, limit, instance);
    return instance;
  }

  /// <summary>
  /// Stops once Position reaches the limit. End of stream before that throws EndOfStreamException,
  /// and a field that overruns the limit throws ProtocolBufferException.
  /// </summary>
  private static void ReadUntil(Stream stream, long limit, PetSceneInfo instance) {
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
  /// Key 8 is field 1 and key 16 is field 2, both varints (field &lt;&lt; 3 | 0). Other bytes are
  /// parsed as a full key, possibly multi-byte. Field 0 means the stream is corrupt, and any other
  /// unknown field is skipped.
  /// </summary>
  private static void ReadField(Stream stream, int keyByte, PetSceneInfo instance) {
    switch (keyByte) {
    case 8:
      instance.Id = ProtocolParser.ReadUInt32(stream);
      return;
    case 16:
      instance.Model = ProtocolParser.ReadUInt32(stream);
      return;
    }
    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
    if (key.Field == 0u) {
      throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    }
    ProtocolParser.SkipKey(stream, key);
  }

  public static void Serialize(Stream stream, PetSceneInfo instance) {
    MemoryStream pooled = ProtocolParser.Stack.Pop();
    // Id and Model are written even when zero, each as a key byte followed by a varint.
    stream.WriteByte(8);
    ProtocolParser.WriteUInt32(stream, instance.Id);
    stream.WriteByte(16);
    ProtocolParser.WriteUInt32(stream, instance.Model);
    ProtocolParser.Stack.Push(pooled);
  }

  public static byte[] SerializeToBytes(PetSceneInfo instance) {
    using (MemoryStream memory = new MemoryStream()) {
      Serialize(memory, instance);
      return memory.ToArray();
    }
  }

  /// <summary>
  /// The message is first built in a separate array so its length is known for the varint prefix.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, PetSceneInfo instance) {
    byte[] data = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}

}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021
