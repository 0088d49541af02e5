/*
 * Carries the result of a fight between two sides plus the winner's id, and converts it to and
 * from protocol buffer wire format. The two sides are an attacker and a target, each described by
 * a BgFightInfo. Reading goes through three loops that differ only in where they stop: at end of
 * stream, at a varint length prefix, or at a caller-given length. Both nested sides are read with
 * BgFightInfo.DeserializeLengthDelimited. They are written by serializing each into a scratch
 * MemoryStream from ProtocolParser.Stack, then writing its length and bytes. Serialize treats both
 * sides as required and throws on a null one.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFightNotify {
    public BgFightNotify() {}

    /// <summary>
    /// Consumes the whole remaining stream as one message.
    /// </summary>
    public static BgFightNotify Deserialize(global::System.IO.Stream stream) {
      BgFightNotify instance = new BgFightNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static BgFightNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgFightNotify instance = new BgFightNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgFightNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      BgFightNotify instance = new BgFightNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgFightNotify Deserialize(byte[] buffer) {
      BgFightNotify instance = new BgFightNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Decodes into the given instance, so existing Attacker and Target objects are merged into
    /// rather than replaced.
    /// </summary>
    public static BgFightNotify Deserialize(byte[] buffer, BgFightNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static BgFightNotify Deserialize(global::System.IO.Stream stream, BgFightNotify instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Key bytes: 10 is field 1 and 18 is field 2, both length-delimited; 24 is field 3 as a
        // varint.
        switch (keyByte) {
          case 10:
            // A fresh BgFightInfo is created only the first time this field appears. If it appears
            // again, its data is merged into the same object: PlayerId is overwritten and further
            // players are appended to its lists.
            if (instance.Attacker == null) {
              instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
            } else {
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            }
            continue;
          case 18:
            if (instance.Target == null) {
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            } else {
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            }
            continue;
          case 24:
            instance.WinnerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Unrecognised keys, including multi-byte ones, are read in full and their values skipped;
        // a decoded field number of 0 is rejected as corrupt input.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgFightNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgFightNotify instance) {
      // Adding the current Position turns the prefix into an absolute end offset. A prefix of 0
      // yields an empty message, with all fields left as they were.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Nested BgFightInfo reads advance Position past their own bodies, so after each field
        // this check confirms the outer message ends exactly at its boundary.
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
        switch (keyByte) {
          case 10:
            if (instance.Attacker == null) {
              instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
            } else {
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            }
            continue;
          case 18:
            if (instance.Target == null) {
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            } else {
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            }
            continue;
          case 24:
            instance.WinnerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static BgFightNotify DeserializeLength(global::System.IO.Stream stream, int length, BgFightNotify instance) {
      // The caller supplies the body size directly; the limit checks then work as in the
      // length-delimited reader.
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
        switch (keyByte) {
          case 10:
            if (instance.Attacker == null) {
              instance.Attacker = BgFightInfo.DeserializeLengthDelimited(stream);
            } else {
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            }
            continue;
          case 18:
            if (instance.Target == null) {
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            } else {
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            }
            continue;
          case 24:
            instance.WinnerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, BgFightNotify instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // This check runs before anything is written, so a null Attacker leaves the output stream
      // untouched.
      if (instance.Attacker == null) {
        throw new global::System.ArgumentNullException("Attacker", "Required by proto specification.");
      }
      stream.WriteByte(10);
      msField.SetLength(0);
      // The nested side is serialized into msField first because its byte length must be written
      // ahead of its bytes.
      BgFightInfo.Serialize(msField, instance.Attacker);
      uint attackerLength = (uint)msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, attackerLength);
      stream.Write(msField.GetBuffer(), 0, (int)attackerLength);
      // By the time a null Target throws, the Attacker field has already been written to stream.
      if (instance.Target == null) {
        throw new global::System.ArgumentNullException("Target", "Required by proto specification.");
      }
      stream.WriteByte(18);
      msField.SetLength(0);
      BgFightInfo.Serialize(msField, instance.Target);
      uint targetLength = (uint)msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, targetLength);
      stream.Write(msField.GetBuffer(), 0, (int)targetLength);
      // WinnerId is written unconditionally, so a zero value still produces key byte 24 followed
      // by a single zero byte.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.WinnerId);
      // Hands the scratch stream back so later Serialize calls can take it again from
      // ProtocolParser.Stack.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgFightNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a length prefix followed by the body, the framing that DeserializeLengthDelimited
    /// expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgFightNotify instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public BgFightInfo Attacker {
      get; set;
    }
    
    public BgFightInfo Target {
      get; set;
    }
    
    public ulong WinnerId {
      get; set;
    }
  }
  
}
