/*
 * Holds the outcome of a fight against an NPC and moves it to and from protocol buffer wire
 * format. It carries attacker and target sides as BgFightInfo, a win flag and an unsigned 64-bit
 * NpcAbility value. The byte-array and factory entry points all lead to one of three read loops.
 * These stop at end of stream, at a position computed from a varint prefix, or at a length the
 * caller gives. Nested sides are decoded with BgFightInfo.DeserializeLengthDelimited and encoded
 * through a scratch MemoryStream from ProtocolParser.Stack, so each length can come before its
 * bytes. Serialize requires both sides and writes all four fields every time.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFightNpcRes {
    public BgFightNpcRes() {}

    /// <summary>
    /// Treats all remaining bytes in the stream as this one message.
    /// </summary>
    public static BgFightNpcRes Deserialize(global::System.IO.Stream stream) {
      BgFightNpcRes instance = new BgFightNpcRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static BgFightNpcRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgFightNpcRes instance = new BgFightNpcRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgFightNpcRes DeserializeLength(global::System.IO.Stream stream, int length) {
      BgFightNpcRes instance = new BgFightNpcRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgFightNpcRes Deserialize(byte[] buffer) {
      BgFightNpcRes instance = new BgFightNpcRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills the given instance; fields missing from the buffer keep the values they already had.
    /// </summary>
    public static BgFightNpcRes Deserialize(byte[] buffer, BgFightNpcRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static BgFightNpcRes Deserialize(global::System.IO.Stream stream, BgFightNpcRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Key bytes decode as field and wire type: 10 and 18 are fields 1 and 2, length-delimited;
        // 24 and 32 are fields 3 and 4, varint.
        switch (keyByte) {
          case 10:
            // An existing Attacker is decoded into rather than replaced. A second occurrence of
            // field 1 therefore overwrites its PlayerId and appends to its player lists; Target
            // behaves the same way.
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
            // IsWin is read as a varint boolean. A later occurrence of field 3 overrides an
            // earlier one, as happens with NpcAbility.
            instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.NpcAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Keys outside the switch, including those that take more than one byte, are completed by
        // ReadKey and skipped, so extra fields in the data are tolerated. Field 0 marks corrupt
        // input and throws.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgFightNpcRes DeserializeLengthDelimited(global::System.IO.Stream stream, BgFightNpcRes instance) {
      // The prefix is a byte count, turned here into an absolute position; the stream must report
      // Position for this to work.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // The nested reads move Position on their own, so the check after each field catches a
        // field whose value ran past the end of this message.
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
            instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.NpcAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static BgFightNpcRes DeserializeLength(global::System.IO.Stream stream, int length, BgFightNpcRes instance) {
      // Takes the body size from the caller instead of reading a prefix; otherwise it matches the
      // length-delimited loop.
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
            instance.IsWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.NpcAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, BgFightNpcRes instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Checked before writing, so a null Attacker throws with nothing written to stream.
      if (instance.Attacker == null) {
        throw new global::System.ArgumentNullException("Attacker", "Required by proto specification.");
      }
      stream.WriteByte(10);
      // Clearing the scratch stream before each nested write keeps the two sides' bytes apart; the
      // Target write clears it again.
      msField.SetLength(0);
      BgFightInfo.Serialize(msField, instance.Attacker);
      uint attackerLength = (uint)msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, attackerLength);
      // Only attackerLength bytes of the backing buffer are copied, since GetBuffer can return an
      // array longer than the data.
      stream.Write(msField.GetBuffer(), 0, (int)attackerLength);
      // If Target is null, this throws after the Attacker field is already in stream.
      if (instance.Target == null) {
        throw new global::System.ArgumentNullException("Target", "Required by proto specification.");
      }
      stream.WriteByte(18);
      msField.SetLength(0);
      BgFightInfo.Serialize(msField, instance.Target);
      uint targetLength = (uint)msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, targetLength);
      stream.Write(msField.GetBuffer(), 0, (int)targetLength);
      // IsWin and NpcAbility are written even when false or zero, so a decoded message always
      // carries both fields.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsWin);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.NpcAbility);
      // Hands the scratch stream back to ProtocolParser.Stack for the next Serialize call.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgFightNpcRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the body's length as a varint, then the body; DeserializeLengthDelimited undoes
    /// exactly this framing.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgFightNpcRes instance) {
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
    
    public bool IsWin {
      get; set;
    }
    
    public ulong NpcAbility {
      get; set;
    }
  }
  
}
