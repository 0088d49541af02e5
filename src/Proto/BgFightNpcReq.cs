/*
 * Encodes a request holding a single unsigned 32-bit Id as a protocol buffer message, and decodes
 * it again. The byte-array helpers wrap the buffer in a MemoryStream and hand it to the unbounded
 * stream reader. The framed and fixed-length readers add a stop position, taken from a prefix or
 * from a count the caller supplies. Serialize writes the Id key and value directly, and
 * SerializeLengthDelimited puts the length of that output in front of it.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFightNpcReq {
    public BgFightNpcReq() {}

    /// <summary>
    /// Reads to end of stream, so any bytes after the message would be taken as more fields.
    /// </summary>
    public static BgFightNpcReq Deserialize(global::System.IO.Stream stream) {
      BgFightNpcReq instance = new BgFightNpcReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static BgFightNpcReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgFightNpcReq instance = new BgFightNpcReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgFightNpcReq DeserializeLength(global::System.IO.Stream stream, int length) {
      BgFightNpcReq instance = new BgFightNpcReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgFightNpcReq Deserialize(byte[] buffer) {
      BgFightNpcReq instance = new BgFightNpcReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Keeps the instance passed in and sets Id on it only if the buffer carries field 1; otherwise
    /// Id keeps its earlier value.
    /// </summary>
    public static BgFightNpcReq Deserialize(byte[] buffer, BgFightNpcReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static BgFightNpcReq Deserialize(global::System.IO.Stream stream, BgFightNpcReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Key byte 8 is field 1 with the varint wire type. If the key appears more than once, the
        // last value wins.
        if (keyByte == 8) {
          instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        // Other keys are parsed and their values skipped, so data with extra fields still decodes.
        // Field number 0 cannot occur in valid data and throws.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgFightNpcReq DeserializeLengthDelimited(global::System.IO.Stream stream, BgFightNpcReq instance) {
      // The varint prefix becomes an absolute end offset. A prefix of 2 read from position 0 sets
      // the limit to 3, which covers exactly key byte 8 and a one-byte Id.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Stopping exactly at the limit ends the message. Reading past it throws, and hitting end
        // of stream before it throws EndOfStreamException.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 8) {
          instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgFightNpcReq DeserializeLength(global::System.IO.Stream stream, int length, BgFightNpcReq instance) {
      // No prefix is read; the next length bytes from the current position form the message.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 8) {
          instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, BgFightNpcReq instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Id is always written, so a zero Id serializes to the bytes 8 and 0. An Id of 300
      // serializes to 8 followed by the two varint bytes 172 and 2.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgFightNpcReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first so the body length is known before the body is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgFightNpcReq instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public uint Id {
      get; set;
    }
  }
  
}
