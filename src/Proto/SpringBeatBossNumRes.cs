/*
 * Reads and writes a one-field protocol buffer message that holds an unsigned count. Every read
 * path funnels into one field reader. Whole-stream reads stop at the end of the stream, while
 * length-bounded reads stop at a computed byte limit and must land exactly on it. Writing always
 * emits the field, so a zero count still produces two bytes.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto {

  [System.Serializable]
  public class SpringBeatBossNumRes {

    public uint Num { get; set; }

    public static SpringBeatBossNumRes Deserialize(Stream stream) {
      return Deserialize(stream, new SpringBeatBossNumRes());
    }

    public static SpringBeatBossNumRes DeserializeLengthDelimited(Stream stream) {
      return DeserializeLengthDelimited(stream, new SpringBeatBossNumRes());
    }

    public static SpringBeatBossNumRes DeserializeLength(Stream stream, int length) {
      return DeserializeLength(stream, length, new SpringBeatBossNumRes());
    }

    public static SpringBeatBossNumRes Deserialize(byte[] buffer) {
      return Deserialize(buffer, new SpringBeatBossNumRes());
    }

    public static SpringBeatBossNumRes Deserialize(byte[] buffer, SpringBeatBossNumRes instance) {
      using (MemoryStream stream = new MemoryStream(buffer)) {
        Deserialize(stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// Treats everything left in the stream as one message. If field 1 appears more than once, each
    /// occurrence overwrites the previous value, so the last one wins.
    /// </summary>
    public static SpringBeatBossNumRes Deserialize(Stream stream, SpringBeatBossNumRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static SpringBeatBossNumRes DeserializeLengthDelimited(Stream stream, SpringBeatBossNumRes instance) {
      // The varint length prefix is counted from the position just after the prefix itself. For
      // example, a prefix of 5 that leaves Position at 1 gives a limit of 6.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static SpringBeatBossNumRes DeserializeLength(Stream stream, int length, SpringBeatBossNumRes instance) {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    private static SpringBeatBossNumRes ReadUntil(Stream stream, long limit, SpringBeatBossNumRes instance) {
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
      return instance;
    }

    private static void ReadField(Stream stream, int keyByte, SpringBeatBossNumRes instance) {
      // Key byte 8 is field 1 with the varint wire type, and it is the only field handled
      // directly. Any other byte goes to ReadKey, which may read further key bytes for larger
      // field numbers, and that field is then skipped.
      if (keyByte == 8) {
        instance.Num = ProtocolParser.ReadUInt32(stream);
        return;
      }
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, SpringBeatBossNumRes instance) {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Example: a Num of 300 is written as 08 AC 02, which is the key followed by the varint.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Num);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SpringBeatBossNumRes instance) {
      using (MemoryStream stream = new MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, SpringBeatBossNumRes instance) {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
