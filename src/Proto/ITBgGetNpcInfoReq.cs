/*
 * Reads and writes a protocol-buffer message with two numeric fields, StageId and NpcGroupId. The
 * deserializing entry points feed either an unbounded loop that stops at the end of the stream or
 * ReadToLimit, which stops at a computed position. Both send each key byte to ReadField and skip
 * keys it does not match. Serialize writes both fields every time, so zero values still appear on
 * the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  [System.Serializable]
  public class ITBgGetNpcInfoReq {
    public ITBgGetNpcInfoReq() {
    }

    /// <summary>
    /// Carried as field 1 under key byte 8; stays 0 if absent on read.
    /// </summary>
    public ulong StageId {
      get;
      set;
    }

    /// <summary>
    /// Carried as field 2 under key byte 16; stays 0 if absent on read.
    /// </summary>
    public uint NpcGroupId {
      get;
      set;
    }

    public static ITBgGetNpcInfoReq Deserialize(Stream stream) {
      ITBgGetNpcInfoReq instance = new ITBgGetNpcInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITBgGetNpcInfoReq DeserializeLengthDelimited(Stream stream) {
      ITBgGetNpcInfoReq instance = new ITBgGetNpcInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITBgGetNpcInfoReq DeserializeLength(Stream stream, int length) {
      ITBgGetNpcInfoReq instance = new ITBgGetNpcInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITBgGetNpcInfoReq Deserialize(byte[] buffer) {
      ITBgGetNpcInfoReq instance = new ITBgGetNpcInfoReq();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ITBgGetNpcInfoReq Deserialize(byte[] buffer, ITBgGetNpcInfoReq instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize((Stream)ms, instance);
      }
      return instance;
    }

    public static ITBgGetNpcInfoReq Deserialize(Stream stream, ITBgGetNpcInfoReq instance) {
      // A field that appears twice keeps the later value, because each read simply overwrites the
      // property.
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

    public static ITBgGetNpcInfoReq DeserializeLengthDelimited(Stream stream, ITBgGetNpcInfoReq instance) {
      // The prefix plus the position after it gives the absolute end; a prefix of 4 with Position
      // at 1 gives limit 5.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadToLimit(stream, limit, instance);
    }

    public static ITBgGetNpcInfoReq DeserializeLength(Stream stream, int length, ITBgGetNpcInfoReq instance) {
      long limit = stream.Position + length;
      return ReadToLimit(stream, limit, instance);
    }

    private static ITBgGetNpcInfoReq ReadToLimit(Stream stream, long limit, ITBgGetNpcInfoReq instance) {
      while (true) {
        // Reaching exactly the limit ends the read; going past it means a value ran across the
        // declared boundary.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // A stream that ends before the limit is reached is treated as truncated input.
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        if (!ReadField(keyByte, stream, instance)) {
          SkipField(keyByte, stream);
        }
      }
      return instance;
    }

    private static bool ReadField(int keyByte, Stream stream, ITBgGetNpcInfoReq instance) {
      switch (keyByte) {
        // 8 is (1<<3)|0, meaning field 1 sent as a varint.
        case 8:
          instance.StageId = ProtocolParser.ReadUInt64(stream);
          return true;
        case 16:
          // 16 is (2<<3)|0, meaning field 2 sent as a varint and read into a 32-bit value.
          instance.NpcGroupId = ProtocolParser.ReadUInt32(stream);
          return true;
      }
      return false;
    }

    private static void SkipField(int keyByte, Stream stream) {
      // The already-consumed first byte is handed to ReadKey so it can finish a multi-byte key;
      // field 0 is rejected as invalid.
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u) {
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(Stream stream, ITBgGetNpcInfoReq instance) {
      // No scratch stream is needed here, since neither field is a nested message with a length to
      // compute in advance.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt64(stream, instance.StageId);
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt32(stream, instance.NpcGroupId);
    }

    public static byte[] SerializeToBytes(ITBgGetNpcInfoReq instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ITBgGetNpcInfoReq instance) {
      byte[] data = SerializeToBytes(instance);
      // This prefix is what DeserializeLengthDelimited uses to find the end of the body.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}

#endregion Designer generated code
