/*
 * Reads and writes four team-related messages (TeamMember, TeamMemberState, TeamEnterReq,
 * TeamEnterNotify) in the protocol buffers wire format, using the SilentOrbit ProtocolParser
 * helpers. Each class has the same method set: several Deserialize entry points that create an
 * instance or take one to merge into, and three Serialize forms. TeamMemberState and
 * TeamEnterNotify embed a TeamMember, so their readers and writers call TeamMember's
 * length-delimited reader and Serialize for that field. Every Serialize borrows a MemoryStream
 * from the shared ProtocolParser.Stack and pushes it back at the end, so nested writes each use
 * their own scratch buffer.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Proto {

  /// <summary>
  /// 组队成员的信息
  /// </summary>
  [global::System.Serializable]
  public class TeamMember {
    /// <summary>
    /// Leaves all three sub-messages null, so a fresh instance serializes to zero bytes.
    /// </summary>
    public TeamMember() {
    }

    #region Properties
    /// <summary>
    /// Wire field 1; null means absent, and Serialize then writes nothing for it.
    /// </summary>
    public PlayerBaseInfo Player { get; set; }
    /// <summary>
    /// Wire field 2; treated like Player: optional, and merged into when already set.
    /// </summary>
    public GuajiMemberInfo GuajiInfo { get; set; }
    /// <summary>
    /// Wire field 3; the property has the same name as its type, so the code below names the type
    /// through global::Proto.
    /// </summary>
    public BgBaseInfo BgBaseInfo { get; set; }
    #endregion

    #region Static Deserialize Methods
    /// <summary>
    /// Treats everything up to the end of the stream as one message, so the stream must hold
    /// nothing after it.
    /// </summary>
    public static TeamMember Deserialize(global::System.IO.Stream stream) {
      var instance = new TeamMember();
      return Deserialize(stream, instance);
    }

    /// <summary>
    /// Reads a varint byte-count prefix first and stops exactly there, which lets several messages
    /// sit back to back in one stream.
    /// </summary>
    public static TeamMember DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new TeamMember();
      return DeserializeLengthDelimited(stream, instance);
    }

    /// <summary>
    /// For a caller that already knows the byte count from its own framing; no prefix is read.
    /// </summary>
    public static TeamMember DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new TeamMember();
      return DeserializeLength(stream, length, instance);
    }

    /// <summary>
    /// Wraps the whole buffer, so the buffer must hold exactly one unprefixed message; an empty
    /// buffer gives an instance with every property null.
    /// </summary>
    public static TeamMember Deserialize(byte[] buffer) {
      var instance = new TeamMember();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Merges into the given instance: sub-messages already set are updated in place rather than
    /// replaced.
    /// </summary>
    public static TeamMember Deserialize(byte[] buffer, TeamMember instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Loops one key at a time until ReadByte reports end of stream, dispatching known single-byte
    /// keys and skipping anything else.
    /// </summary>
    public static TeamMember Deserialize(global::System.IO.Stream stream, TeamMember instance) {
      while (true) {
        // Here -1 is the normal end of the message, not an error, because the message has no
        // length of its own.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // A key byte is (field << 3) | wire type, so 10 = (1 << 3) | 2 means field 1,
          // length-delimited.
          case 10:
            // A null property gets a new object; an existing one is merged into, so a field that
            // appears twice combines both occurrences.
            if (instance.Player == null) {
              // The nested reader reads its own length prefix and stops at it, so the outer loop
              // resumes right after the sub-message.
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            }
            continue;
          // 18 = (2 << 3) | 2: field 2, length-delimited.
          case 18:
            if (instance.GuajiInfo == null) {
              instance.GuajiInfo = GuajiMemberInfo.DeserializeLengthDelimited(stream);
            } else {
              GuajiMemberInfo.DeserializeLengthDelimited(stream, instance.GuajiInfo);
            }
            continue;
          // 26 = (3 << 3) | 2: field 3, length-delimited.
          case 26:
            if (instance.BgBaseInfo == null) {
              instance.BgBaseInfo = global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance.BgBaseInfo);
            }
            continue;
        }
        // Unknown field: the key byte already read is handed to ReadKey, which reads further
        // varint bytes if the key is longer than one byte.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 never occurs in valid input, so reaching it means the reader has lost its
        // place in the stream.
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // Skips the unknown field's value according to its wire type, so data from newer senders
        // is ignored rather than rejected.
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same dispatch as Deserialize, bounded by a byte count read from the stream; uses
    /// Stream.Position, so the stream must support it.
    /// </summary>
    public static TeamMember DeserializeLengthDelimited(global::System.IO.Stream stream, TeamMember instance) {
      // The prefix is a uint but limit is a long, so adding the position cannot overflow; e.g.
      // prefix 12 at position 3 gives a limit of 15.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Stopping exactly on the limit ends the message; landing past it means a field overran
        // the declared length, which is an error.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, end of stream here is an error: the prefix promised more
        // bytes than the stream has.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            if (instance.Player == null) {
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            }
            continue;
          case 18:
            if (instance.GuajiInfo == null) {
              instance.GuajiInfo = GuajiMemberInfo.DeserializeLengthDelimited(stream);
            } else {
              GuajiMemberInfo.DeserializeLengthDelimited(stream, instance.GuajiInfo);
            }
            continue;
          case 26:
            if (instance.BgBaseInfo == null) {
              instance.BgBaseInfo = global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance.BgBaseInfo);
            }
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The caller supplies the length; 0 returns the instance unchanged, and a negative length puts
    /// the limit behind the position, so the first check throws.
    /// </summary>
    public static TeamMember DeserializeLength(global::System.IO.Stream stream, int length, TeamMember instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            if (instance.Player == null) {
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            }
            continue;
          case 18:
            if (instance.GuajiInfo == null) {
              instance.GuajiInfo = GuajiMemberInfo.DeserializeLengthDelimited(stream);
            } else {
              GuajiMemberInfo.DeserializeLengthDelimited(stream, instance.GuajiInfo);
            }
            continue;
          case 26:
            if (instance.BgBaseInfo == null) {
              instance.BgBaseInfo = global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.BgBaseInfo.DeserializeLengthDelimited(stream, instance.BgBaseInfo);
            }
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize Methods
    /// <summary>
    /// Writes only the non-null sub-messages, in field order 1, 2, 3; each is written as key,
    /// varint length, then body.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TeamMember instance) {
      // The borrowed buffer is reused for all three fields; nested Serialize calls borrow their
      // own, so this one is not overwritten.
      System.IO.MemoryStream msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Player != null) {
        // 0x0a is key byte 10, which the readers above map to Player.
        stream.WriteByte(0x0a);
        // Clears what the previous field left, since the buffer is shared across fields and across
        // calls.
        msInner.SetLength(0);
        PlayerBaseInfo.Serialize(msInner, instance.Player);
        // The body is written to scratch first because its length must go on the wire before the
        // body itself.
        uint sizeInner = (uint)msInner.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInner);
        // GetBuffer exposes the whole backing array, which can be longer than the data, so only
        // sizeInner bytes are copied.
        stream.Write(msInner.GetBuffer(), 0, (int)sizeInner);
      }
      if (instance.GuajiInfo != null) {
        stream.WriteByte(0x12);
        msInner.SetLength(0);
        GuajiMemberInfo.Serialize(msInner, instance.GuajiInfo);
        uint sizeInner = (uint)msInner.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInner);
        stream.Write(msInner.GetBuffer(), 0, (int)sizeInner);
      }
      if (instance.BgBaseInfo != null) {
        stream.WriteByte(0x1a);
        msInner.SetLength(0);
        global::Proto.BgBaseInfo.Serialize(msInner, instance.BgBaseInfo);
        uint sizeInner = (uint)msInner.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInner);
        stream.Write(msInner.GetBuffer(), 0, (int)sizeInner);
      }
      // Returns the buffer to the pool for later Serialize calls.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream; ToArray copies exactly the written bytes, with no
    /// length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(TeamMember instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the full byte array first so its length is known, then writes varint length plus
    /// bytes, the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamMember instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

  /// <summary>
  /// 组队成员的信息 + 组队状态
  /// </summary>
  [global::System.Serializable]
  public class TeamMemberState {
    /// <summary>
    /// Mem starts null, so Serialize throws until Mem is assigned.
    /// </summary>
    public TeamMemberState() {
    }

    #region Properties
    /// <summary>
    /// Wire field 1; optional when reading but required when writing.
    /// </summary>
    public TeamMember Mem { get; set; }
    /// <summary>
    /// Wire field 2; defaults to false when the field is missing from the input.
    /// </summary>
    public bool Ready { get; set; }
    #endregion

    #region Static Deserialize Methods
    public static TeamMemberState Deserialize(global::System.IO.Stream stream) {
      var instance = new TeamMemberState();
      return Deserialize(stream, instance);
    }

    public static TeamMemberState DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new TeamMemberState();
      return DeserializeLengthDelimited(stream, instance);
    }

    public static TeamMemberState DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new TeamMemberState();
      return DeserializeLength(stream, length, instance);
    }

    public static TeamMemberState Deserialize(byte[] buffer) {
      var instance = new TeamMemberState();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static TeamMemberState Deserialize(byte[] buffer, TeamMemberState instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Reads until end of stream; Mem is merged into when already set, and Ready is simply
    /// overwritten.
    /// </summary>
    public static TeamMemberState Deserialize(global::System.IO.Stream stream, TeamMemberState instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 10:
            if (instance.Mem == null) {
              instance.Mem = TeamMember.DeserializeLengthDelimited(stream);
            } else {
              TeamMember.DeserializeLengthDelimited(stream, instance.Mem);
            }
            continue;
          // 16 = (2 << 3) | 0: field 2, varint, which ReadBool decodes.
          case 16:
            // A repeated Ready field leaves the last value read.
            instance.Ready = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static TeamMemberState DeserializeLengthDelimited(global::System.IO.Stream stream, TeamMemberState instance) {
      // Limit is the current position plus the varint prefix; the embedded TeamMember reads its
      // own inner prefix within that range.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            if (instance.Mem == null) {
              instance.Mem = TeamMember.DeserializeLengthDelimited(stream);
            } else {
              TeamMember.DeserializeLengthDelimited(stream, instance.Mem);
            }
            continue;
          case 16:
            instance.Ready = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same dispatch, bounded by the caller's length; a zero length reads nothing.
    /// </summary>
    public static TeamMemberState DeserializeLength(global::System.IO.Stream stream, int length, TeamMemberState instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            if (instance.Mem == null) {
              instance.Mem = TeamMember.DeserializeLengthDelimited(stream);
            } else {
              TeamMember.DeserializeLengthDelimited(stream, instance.Mem);
            }
            continue;
          case 16:
            instance.Ready = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize Methods
    /// <summary>
    /// Writes Mem as field 1, then Ready as field 2.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TeamMemberState instance) {
      System.IO.MemoryStream msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Checked before any byte goes to the output stream, so a missing Mem throws without writing
      // anything to it.
      if (instance.Mem == null)
        throw new global::System.ArgumentNullException("Mem", "Required by proto specification.");
      stream.WriteByte(0x0a);
      msInner.SetLength(0);
      // TeamMember.Serialize borrows its own scratch buffer, so msInner still holds only this Mem
      // body when it is copied out.
      TeamMember.Serialize(msInner, instance.Mem);
      uint sizeInner = (uint)msInner.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInner);
      stream.Write(msInner.GetBuffer(), 0, (int)sizeInner);
      // 0x10 is key 16; Ready is always written, even when false.
      stream.WriteByte(0x10);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ready);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    /// <summary>
    /// Returns the unprefixed encoding; throws ArgumentNullException, as Serialize does, when Mem
    /// is null.
    /// </summary>
    public static byte[] SerializeToBytes(TeamMemberState instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the encoding with its byte count, matching DeserializeLengthDelimited on the
    /// reading side.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamMemberState instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

  /// <summary>
  /// 玩家进入队伍
  /// </summary>
  [global::System.Serializable]
  public class TeamEnterReq {
    /// <summary>
    /// Kind and Id start at 0 and Pwd starts null.
    /// </summary>
    public TeamEnterReq() {
    }

    #region Properties
    /// <summary>
    /// Wire field 1, varint.
    /// </summary>
    public uint Kind { get; set; }
    /// <summary>
    /// Wire field 2, a 64-bit varint.
    /// </summary>
    public ulong Id { get; set; }
    /// <summary>
    /// Wire field 3; null means absent, while an empty string is still written.
    /// </summary>
    public string Pwd { get; set; }
    #endregion

    #region Static Deserialize Methods
    public static TeamEnterReq Deserialize(global::System.IO.Stream stream) {
      var instance = new TeamEnterReq();
      return Deserialize(stream, instance);
    }

    public static TeamEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new TeamEnterReq();
      return DeserializeLengthDelimited(stream, instance);
    }

    public static TeamEnterReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new TeamEnterReq();
      return DeserializeLength(stream, length, instance);
    }

    public static TeamEnterReq Deserialize(byte[] buffer) {
      var instance = new TeamEnterReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static TeamEnterReq Deserialize(byte[] buffer, TeamEnterReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Reads the three scalar fields until end of stream; each repeated field overwrites the
    /// earlier value.
    /// </summary>
    public static TeamEnterReq Deserialize(global::System.IO.Stream stream, TeamEnterReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // 8 = (1 << 3) | 0: field 1, varint, read as uint.
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 16 = (2 << 3) | 0: field 2, varint, read as ulong.
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 26 = (3 << 3) | 2: field 3, length-delimited, read as a string.
          case 26:
            instance.Pwd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Bounded by the varint prefix; stops exactly at the limit and throws if a field read crosses
    /// it.
    /// </summary>
    public static TeamEnterReq DeserializeLengthDelimited(global::System.IO.Stream stream, TeamEnterReq instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Pwd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Bounded by the caller's length instead of a prefix; a negative length throws on the first
    /// check.
    /// </summary>
    public static TeamEnterReq DeserializeLength(global::System.IO.Stream stream, int length, TeamEnterReq instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Pwd = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize Methods
    /// <summary>
    /// Kind and Id are always written, even when 0; only Pwd can be left out.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TeamEnterReq instance) {
      System.IO.MemoryStream msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Key 0x08 (field 1, varint) is followed by Kind.
      stream.WriteByte(0x08);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      // Key 0x10 (field 2, varint) is followed by Id.
      stream.WriteByte(0x10);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      // Only null is skipped; an empty string gives key 0x1a plus a zero length.
      if (instance.Pwd != null) {
        stream.WriteByte(0x1a);
        // The string goes out as UTF-8 bytes through WriteBytes, which ReadString on the reading
        // side turns back into a string.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Pwd));
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    public static byte[] SerializeToBytes(TeamEnterReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes the whole message to bytes first, then writes its length and the bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamEnterReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

  /// <summary>
  /// 加入队伍通知
  /// </summary>
  [global::System.Serializable]
  public class TeamEnterNotify {
    /// <summary>
    /// Mem starts null, so Serialize throws until Mem is assigned.
    /// </summary>
    public TeamEnterNotify() {
    }

    #region Properties
    /// <summary>
    /// Wire field 1, a 64-bit varint.
    /// </summary>
    public ulong TeamId { get; set; }
    /// <summary>
    /// Wire field 2; required by Serialize.
    /// </summary>
    public TeamMember Mem { get; set; }
    /// <summary>
    /// Wire field 3, varint.
    /// </summary>
    public uint Kind { get; set; }
    #endregion

    #region Static Deserialize Methods
    public static TeamEnterNotify Deserialize(global::System.IO.Stream stream) {
      var instance = new TeamEnterNotify();
      return Deserialize(stream, instance);
    }

    public static TeamEnterNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new TeamEnterNotify();
      return DeserializeLengthDelimited(stream, instance);
    }

    public static TeamEnterNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new TeamEnterNotify();
      return DeserializeLength(stream, length, instance);
    }

    public static TeamEnterNotify Deserialize(byte[] buffer) {
      var instance = new TeamEnterNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static TeamEnterNotify Deserialize(byte[] buffer, TeamEnterNotify instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Reads until end of stream; TeamId and Kind are overwritten, and Mem is created or merged
    /// into.
    /// </summary>
    public static TeamEnterNotify Deserialize(global::System.IO.Stream stream, TeamEnterNotify instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // 8 = (1 << 3) | 0: field 1, varint, read as ulong into TeamId.
          case 8:
            instance.TeamId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 18 = (2 << 3) | 2: field 2, length-delimited, read as a nested TeamMember.
          case 18:
            if (instance.Mem == null) {
              instance.Mem = TeamMember.DeserializeLengthDelimited(stream);
            } else {
              TeamMember.DeserializeLengthDelimited(stream, instance.Mem);
            }
            continue;
          // 24 = (3 << 3) | 0: field 3, varint, read as uint into Kind.
          case 24:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same dispatch, stopping at position plus the varint prefix; end of stream before that limit
    /// throws.
    /// </summary>
    public static TeamEnterNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamEnterNotify instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.TeamId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            if (instance.Mem == null) {
              instance.Mem = TeamMember.DeserializeLengthDelimited(stream);
            } else {
              TeamMember.DeserializeLengthDelimited(stream, instance.Mem);
            }
            continue;
          case 24:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same dispatch, bounded by the caller's length; zero reads nothing.
    /// </summary>
    public static TeamEnterNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamEnterNotify instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.TeamId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            if (instance.Mem == null) {
              instance.Mem = TeamMember.DeserializeLengthDelimited(stream);
            } else {
              TeamMember.DeserializeLengthDelimited(stream, instance.Mem);
            }
            continue;
          case 24:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion

    #region Serialize Methods
    /// <summary>
    /// Writes fields in order 1, 2, 3; TeamId and Kind are always written, even when 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TeamEnterNotify instance) {
      System.IO.MemoryStream msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x08);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TeamId);
      // This check runs after TeamId has been written to the output stream.
      if (instance.Mem == null)
        throw new global::System.ArgumentNullException("Mem", "Required by proto specification.");
      stream.WriteByte(0x12);
      msInner.SetLength(0);
      // Encodes Mem into the scratch buffer so its byte count is known before the length and body
      // are written.
      TeamMember.Serialize(msInner, instance.Mem);
      uint sizeInner = (uint)msInner.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInner);
      stream.Write(msInner.GetBuffer(), 0, (int)sizeInner);
      // 0x18 is key 24, field 3 varint, followed by Kind.
      stream.WriteByte(0x18);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }

    /// <summary>
    /// Returns the unprefixed encoding from a fresh MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(TeamEnterNotify instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint length before the bytes, the layout DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamEnterNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }
}

#endregion

#pragma warning restore 1591, 0612, 3021, 8981
