/*
 * Reads and writes a three-field request message in the protocol buffers wire format, with two
 * uint values and one ulong held as plain properties. Every Deserialize overload ends up in one of
 * three loops: one reads until the stream ends, one stops at a varint length prefix, and one stops
 * at a length the caller gives. Serialize writes the fields in field order, and SerializeToBytes
 * and SerializeLengthDelimited build on it. Bytes from SerializeLengthDelimited pair with
 * DeserializeLengthDelimited, and bytes from SerializeToBytes pair with the unbounded Deserialize.
 */
namespace Proto {
  [global::System.Serializable]
  public class FightShenYuanStartReq {

    public FightShenYuanStartReq() {}

    public static FightShenYuanStartReq Deserialize(global::System.IO.Stream stream) {
      FightShenYuanStartReq instance = new FightShenYuanStartReq();
      FightShenYuanStartReq.Deserialize(stream, instance);
      return instance;
    }

    public static FightShenYuanStartReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FightShenYuanStartReq instance = new FightShenYuanStartReq();
      FightShenYuanStartReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FightShenYuanStartReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FightShenYuanStartReq instance = new FightShenYuanStartReq();
      FightShenYuanStartReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FightShenYuanStartReq Deserialize(byte[] buffer) {
      FightShenYuanStartReq instance = new FightShenYuanStartReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      FightShenYuanStartReq.Deserialize(ms, instance);
      return instance;
    }

    public static FightShenYuanStartReq Deserialize(byte[] buffer, FightShenYuanStartReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      FightShenYuanStartReq.Deserialize(ms, instance);
      return instance;
    }

    public static FightShenYuanStartReq Deserialize(global::System.IO.Stream stream, FightShenYuanStartReq instance) {
      while (true) {
        // Reading stops only when ReadByte reports end of stream, so this overload consumes
        // everything left and suits only a message that fills the rest of the stream; an empty
        // stream yields an instance with all three fields at zero.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Each case is a whole one-byte key, the field number shifted left three bits with wire
          // type 0 (varint): 8 is field 1, 16 is field 2, 24 is field 3. A known field sent with
          // any other wire type does not match and is skipped by the default branch.
          case 8:
            instance.Positon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Layer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Friend = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key is decoded in full, possibly over several bytes, so that its value can
            // be skipped and parsing stays aligned with the fields that follow.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FightShenYuanStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanStartReq instance) {
      // The length prefix is itself a varint read first; adding the position just after it gives
      // the absolute end, e.g. prefix 6 read from position 0 leaves position 1 and limit 7. The
      // stream must report Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      // Inside a bounded message the stream may not end early, unlike the unbounded loop where end
      // of stream is the normal exit.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Positon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Layer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Friend = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // The limit is compared only between fields, so a value that runs across the end leaves
      // Position past it; with limit 7, a varint ending at position 8 is rejected here.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FightShenYuanStartReq DeserializeLength(global::System.IO.Stream stream, int length, FightShenYuanStartReq instance) {
      // The limit counts from the current position, so the caller must already have consumed any
      // key and length prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Positon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Layer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Friend = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, FightShenYuanStartReq instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // All three fields are written unconditionally, zeros included: a default instance produces
      // the six bytes 08 00 10 00 18 00, one key byte and one varint byte per field.
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Positon);
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Layer);
      stream.WriteByte((byte)24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Friend);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FightShenYuanStartReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        FightShenYuanStartReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built in a separate buffer because its length must precede it; the default
    /// instance above comes out as 06 followed by its six bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanStartReq instance) {
      byte[] buffer = FightShenYuanStartReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public uint Positon {
      get;
      set;
    }

    public uint Layer {
      get;
      set;
    }

    public ulong Friend {
      get;
      set;
    }
  
  }
  
}
