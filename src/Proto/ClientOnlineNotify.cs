/*
 * Reads and writes a protocol-buffer message that holds a PlayerBaseInfo and a 64-bit TopAbility
 * value. Every Deserialize entry point ends in one of two loops. Deserialize(Stream, instance)
 * reads keys until the stream runs out, while DeserializeLengthDelimited and DeserializeLength
 * compute an absolute end position and pass it to ReadToLimit. Both loops hand each key byte to
 * ReadField and call SkipField for keys it does not match. Serialize writes Info and then
 * TopAbility, and the byte-array and length-prefixed writers build on it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  [System.Serializable]
  public class ClientOnlineNotify {
    public ClientOnlineNotify() {
    }

    /// <summary>
    /// Serialize throws ArgumentNullException when this is null; on read it stays null unless a
    /// key-10 record appears.
    /// </summary>
    public PlayerBaseInfo Info {
      get;
      set;
    }

    /// <summary>
    /// Serialize writes this every time, even when it is zero, and a reader that never sees key 16
    /// leaves it at 0.
    /// </summary>
    public ulong TopAbility {
      get;
      set;
    }

    public static ClientOnlineNotify Deserialize(Stream stream) {
      ClientOnlineNotify instance = new ClientOnlineNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static ClientOnlineNotify DeserializeLengthDelimited(Stream stream) {
      ClientOnlineNotify instance = new ClientOnlineNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ClientOnlineNotify DeserializeLength(Stream stream, int length) {
      ClientOnlineNotify instance = new ClientOnlineNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ClientOnlineNotify Deserialize(byte[] buffer) {
      ClientOnlineNotify instance = new ClientOnlineNotify();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ClientOnlineNotify Deserialize(byte[] buffer, ClientOnlineNotify instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Everything up to the end of the stream is taken as this one message; a repeated TopAbility
    /// overwrites the earlier value, and a repeated Info merges into it.
    /// </summary>
    public static ClientOnlineNotify Deserialize(Stream stream, ClientOnlineNotify instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        if (!ReadField(keyByte, stream, instance)) {
          SkipField(keyByte, stream);
        }
      }
      return instance;
    }

    public static ClientOnlineNotify DeserializeLengthDelimited(Stream stream, ClientOnlineNotify instance) {
      // The length prefix is read first, so the limit is the position just past the body; a prefix
      // of 5 that leaves Position at 1 gives limit 6.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadToLimit(stream, limit, instance);
    }

    public static ClientOnlineNotify DeserializeLength(Stream stream, int length, ClientOnlineNotify instance) {
      long limit = stream.Position + length;
      return ReadToLimit(stream, limit, instance);
    }

    private static ClientOnlineNotify ReadToLimit(Stream stream, long limit, ClientOnlineNotify instance) {
      while (true) {
        // Landing exactly on the limit is the normal end; being past it means a field's content
        // ran beyond the declared length.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a declared length, running out of bytes is an error, unlike the unbounded loop,
        // which treats it as the end.
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        if (!ReadField(keyByte, stream, instance)) {
          SkipField(keyByte, stream);
        }
      }
      return instance;
    }

    private static bool ReadField(int keyByte, Stream stream, ClientOnlineNotify instance) {
      switch (keyByte) {
        // Under the protobuf wire format, 10 is (1<<3)|2, meaning field 1 sent length-prefixed; an
        // existing Info is filled in place rather than replaced.
        case 10:
          if (instance.Info == null) {
            instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
          } else {
            PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
          }
          return true;
        // 16 is (2<<3)|0, meaning field 2 sent as a varint.
        case 16:
          instance.TopAbility = ProtocolParser.ReadUInt64(stream);
          return true;
      }
      // Returning false makes the caller skip the field instead of failing, so unknown fields are
      // tolerated.
      return false;
    }

    private static void SkipField(int keyByte, Stream stream) {
      // The byte the caller already consumed is passed in so ReadKey can finish a key that spans
      // several bytes; field number 0 never occurs in valid input and is rejected.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, ClientOnlineNotify instance) {
      // The nested message is written to this scratch stream first, because its length has to go
      // out before its bytes.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Info == null) {
        throw new System.ArgumentNullException("Info", "Required by proto specification.");
      }
      stream.WriteByte((byte)10);
      msField.SetLength(0L);
      PlayerBaseInfo.Serialize(msField, instance.Info);
      // The length comes from msField.Length, not from the buffer's size, which can be larger;
      // only that many bytes are copied out.
      uint infoLength = (uint)msField.Length;
      ProtocolParser.WriteUInt32(stream, infoLength);
      stream.Write(msField.GetBuffer(), 0, (int)infoLength);
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt64(stream, instance.TopAbility);
      // The scratch stream is pushed back onto ProtocolParser.Stack for the next use.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ClientOnlineNotify instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        // ToArray returns only the bytes written, not the spare capacity.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ClientOnlineNotify instance) {
      byte[] data = SerializeToBytes(instance);
      // This is the prefix that DeserializeLengthDelimited reads back to find the message's end.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}

#endregion Designer generated code
