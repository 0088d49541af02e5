/*
 * Reads and writes four protocol buffer messages with SilentOrbit's ProtocolParser. Every public
 * Deserialize overload funnels into one of two loops. The open-ended Deserialize(stream, instance)
 * loop stops only at end of stream. ReadUntil stops at a byte limit, which comes either from a
 * varint length prefix or from a length the caller supplies. Nested messages travel
 * length-prefixed: Serialize writes the child into a scratch MemoryStream popped from the shared
 * ProtocolParser.Stack pool, copies its length and bytes out, and pushes the scratch stream back.
 * Deserialize hands the child's bytes to that child type's DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using scg = global::System.Collections.Generic;
using sio = global::System.IO;
using spb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
  /// <summary>
  /// Result message with an optional Info sub-message (field 1), a varint MyScore (field 2) and an
  /// optional Panel sub-message (field 3).
  /// </summary>
  [global::System.Serializable]
  public class MineSweepDigRes {
    public MineSweepDigRes() {
    }

    /// <summary>
    /// Consumes the stream up to its end, so it suits only a stream holding exactly one message;
    /// embedded copies go through the length-bounded overloads instead.
    /// </summary>
    public static MineSweepDigRes Deserialize(sio::Stream stream) {
      MineSweepDigRes instance = new MineSweepDigRes();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint byte count first and then parses exactly that many bytes, leaving the stream
    /// positioned just after this message.
    /// </summary>
    public static MineSweepDigRes DeserializeLengthDelimited(sio::Stream stream) {
      MineSweepDigRes instance = new MineSweepDigRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller gives the byte count, so no prefix is read; the stream must support Position.
    /// </summary>
    public static MineSweepDigRes DeserializeLength(sio::Stream stream, int length) {
      MineSweepDigRes instance = new MineSweepDigRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream, so the whole array is treated as one message.
    /// </summary>
    public static MineSweepDigRes Deserialize(byte[] buffer) {
      MineSweepDigRes instance = new MineSweepDigRes();
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields found in the buffer overwrite its values, and
    /// absent fields keep theirs.
    /// </summary>
    public static MineSweepDigRes Deserialize(byte[] buffer, MineSweepDigRes instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Each key byte is matched against the one-byte protobuf keys (field number shifted left three
    /// bits, OR the wire type). Anything else falls through to the generic key reader, and the
    /// field it names is skipped, so unknown fields from a sender with a newer layout are ignored.
    /// </summary>
    public static MineSweepDigRes Deserialize(sio::Stream stream, MineSweepDigRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          // 10 = (1 << 3) | 2: field 1 with the length-delimited wire type.
          case 10:
            // A repeated occurrence of field 1 merges into the Info already read instead of
            // replacing it, following protobuf's merge rule for message fields.
            if (instance.Info == null) {
              instance.Info = MineSweepInfo.DeserializeLengthDelimited(stream);
            } else {
              MineSweepInfo.DeserializeLengthDelimited(stream, instance.Info);
            }
            continue;
          // 16 = (2 << 3) | 0: field 2 as a varint; a later occurrence simply overwrites the
          // earlier value.
          case 16:
            instance.MyScore = spb::ProtocolParser.ReadUInt32(stream);
            continue;
          // 26 = (3 << 3) | 2: field 3, length-delimited, merged the same way as Info.
          case 26:
            if (instance.Panel == null) {
              instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
            } else {
              MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
            }
            continue;
        }
        // An unmatched byte may be only the first byte of a multi-byte key, such as a field number
        // of 16 or more, so ReadKey continues the varint from the stream before the field is
        // judged.
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        // A field number of 0 cannot occur in valid protobuf, so it signals misaligned or corrupt
        // input rather than an unknown field.
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static MineSweepDigRes DeserializeLengthDelimited(sio::Stream stream, MineSweepDigRes instance) {
      // The limit is absolute: the prefix plus the position after the prefix. Example: the prefix
      // byte 5 sits at position 10, so reading it leaves the position at 11 and the limit becomes
      // 16.
      long limit = spb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static MineSweepDigRes DeserializeLength(sio::Stream stream, int length, MineSweepDigRes instance) {
      // Unlike the prefixed form, a negative or oversized length is passed on unchecked.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Loops until the stream reaches the limit exactly. Overshooting it means a field straddled
    /// the message boundary and throws. Hitting end of stream first means the input was truncated,
    /// which here is an error rather than a normal stop.
    /// </summary>
    private static MineSweepDigRes ReadUntil(sio::Stream stream, long limit, MineSweepDigRes instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new spb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        switch (keyByte) {
          case 10:
            if (instance.Info == null) {
              instance.Info = MineSweepInfo.DeserializeLengthDelimited(stream);
            } else {
              MineSweepInfo.DeserializeLengthDelimited(stream, instance.Info);
            }
            continue;
          case 16:
            instance.MyScore = spb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if (instance.Panel == null) {
              instance.Panel = MineSweepPanelRes.DeserializeLengthDelimited(stream);
            } else {
              MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
            }
            continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Borrows a pooled scratch stream and returns it at the end. Each sub-message is serialized
    /// there first because its byte length must be written before its bytes.
    /// </summary>
    public static void Serialize(sio::Stream stream, MineSweepDigRes instance) {
      sio::MemoryStream msField = spb::ProtocolParser.Stack.Pop();
      if (instance.Info != null) {
        stream.WriteByte((byte)10);
        // Clears the reused scratch stream so that leftovers from an earlier field or caller don't
        // leak into this length.
        msField.SetLength(0L);
        MineSweepInfo.Serialize(msField, instance.Info);
        uint infoLength = (uint)msField.Length;
        spb::ProtocolParser.WriteUInt32(stream, infoLength);
        // GetBuffer exposes the whole backing array, which can be longer than the data, so exactly
        // infoLength bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)infoLength);
      }
      // MyScore is always emitted, even as zero, while null sub-messages are left out entirely; an
      // instance with only MyScore = 0 serializes to the two bytes 16, 0.
      stream.WriteByte((byte)16);
      spb::ProtocolParser.WriteUInt32(stream, instance.MyScore);
      if (instance.Panel != null) {
        stream.WriteByte((byte)26);
        msField.SetLength(0L);
        MineSweepPanelRes.Serialize(msField, instance.Panel);
        uint panelLength = (uint)msField.Length;
        spb::ProtocolParser.WriteUInt32(stream, panelLength);
        stream.Write(msField.GetBuffer(), 0, (int)panelLength);
      }
      spb::ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a right-sized copy of its contents.
    /// </summary>
    public static byte[] SerializeToBytes(MineSweepDigRes instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes fully into an array first so the byte count is known for the varint prefix that
    /// precedes the data.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, MineSweepDigRes instance) {
      byte[] data = SerializeToBytes(instance);
      spb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Null means the field is absent and is not written.
    /// </summary>
    public MineSweepInfo Info { get; set; }
    public uint MyScore { get; set; }
    /// <summary>
    /// Null means the field is absent; decoding creates it only when field 3 appears.
    /// </summary>
    public MineSweepPanelRes Panel { get; set; }
  }

  /// <summary>
  /// Result message with a repeated list of rank entries (field 1) and a varint MyScore (field 2).
  /// </summary>
  [global::System.Serializable]
  public class MineSweepRankTableRes {
    public MineSweepRankTableRes() {
    }

    public static MineSweepRankTableRes Deserialize(sio::Stream stream) {
      MineSweepRankTableRes instance = new MineSweepRankTableRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static MineSweepRankTableRes DeserializeLengthDelimited(sio::Stream stream) {
      MineSweepRankTableRes instance = new MineSweepRankTableRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MineSweepRankTableRes DeserializeLength(sio::Stream stream, int length) {
      MineSweepRankTableRes instance = new MineSweepRankTableRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MineSweepRankTableRes Deserialize(byte[] buffer) {
      MineSweepRankTableRes instance = new MineSweepRankTableRes();
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    public static MineSweepRankTableRes Deserialize(byte[] buffer, MineSweepRankTableRes instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// The list is created before reading so entries can be appended. Parsing into an instance that
    /// already holds entries appends to them rather than replacing them.
    /// </summary>
    public static MineSweepRankTableRes Deserialize(sio::Stream stream, MineSweepRankTableRes instance) {
      if (instance.Info == null) {
        instance.Info = new scg::List<MineSweepRankInfo>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          case 10:
            // Each occurrence of field 1 is one list element with its own length prefix, so
            // entries come back in wire order.
            instance.Info.Add(MineSweepRankInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.MyScore = spb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static MineSweepRankTableRes DeserializeLengthDelimited(sio::Stream stream, MineSweepRankTableRes instance) {
      // Created here as well because ReadUntil adds to the list without a null check.
      if (instance.Info == null) {
        instance.Info = new scg::List<MineSweepRankInfo>();
      }
      long limit = spb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static MineSweepRankTableRes DeserializeLength(sio::Stream stream, int length, MineSweepRankTableRes instance) {
      if (instance.Info == null) {
        instance.Info = new scg::List<MineSweepRankInfo>();
      }
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Depends on its callers having already created Info.
    /// </summary>
    private static MineSweepRankTableRes ReadUntil(sio::Stream stream, long limit, MineSweepRankTableRes instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new spb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        switch (keyByte) {
          case 10:
            instance.Info.Add(MineSweepRankInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.MyScore = spb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes one tag, length and body per list element, reusing the same scratch stream for each
    /// one; a null or empty list emits nothing for field 1.
    /// </summary>
    public static void Serialize(sio::Stream stream, MineSweepRankTableRes instance) {
      sio::MemoryStream msField = spb::ProtocolParser.Stack.Pop();
      if (instance.Info != null) {
        foreach (MineSweepRankInfo item in instance.Info) {
          stream.WriteByte((byte)10);
          msField.SetLength(0L);
          MineSweepRankInfo.Serialize(msField, item);
          uint itemLength = (uint)msField.Length;
          spb::ProtocolParser.WriteUInt32(stream, itemLength);
          stream.Write(msField.GetBuffer(), 0, (int)itemLength);
        }
      }
      // Written unconditionally, the same way MyScore is in MineSweepDigRes.
      stream.WriteByte((byte)16);
      spb::ProtocolParser.WriteUInt32(stream, instance.MyScore);
      spb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MineSweepRankTableRes instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(sio::Stream stream, MineSweepRankTableRes instance) {
      byte[] data = SerializeToBytes(instance);
      spb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Decoding always leaves this non-null, but a caller-built instance may hold null, and
    /// Serialize then skips it.
    /// </summary>
    public scg::List<MineSweepRankInfo> Info { get; set; }
    public uint MyScore { get; set; }
  }

  /// <summary>
  /// One ranking row: an optional PlayerBaseInfo sub-message (field 1) and a varint Score (field
  /// 2).
  /// </summary>
  [global::System.Serializable]
  public class MineSweepRankInfo {
    public MineSweepRankInfo() {
    }

    public static MineSweepRankInfo Deserialize(sio::Stream stream) {
      MineSweepRankInfo instance = new MineSweepRankInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static MineSweepRankInfo DeserializeLengthDelimited(sio::Stream stream) {
      MineSweepRankInfo instance = new MineSweepRankInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MineSweepRankInfo DeserializeLength(sio::Stream stream, int length) {
      MineSweepRankInfo instance = new MineSweepRankInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MineSweepRankInfo Deserialize(byte[] buffer) {
      MineSweepRankInfo instance = new MineSweepRankInfo();
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    public static MineSweepRankInfo Deserialize(byte[] buffer, MineSweepRankInfo instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Same key dispatch as the other messages. A second occurrence of field 1 merges into the
    /// existing Player, and a second Score overwrites the first.
    /// </summary>
    public static MineSweepRankInfo Deserialize(sio::Stream stream, MineSweepRankInfo instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          case 10:
            if (instance.Player == null) {
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            }
            continue;
          case 16:
            instance.Score = spb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Reached once for each list entry from MineSweepRankTableRes, so the limit keeps one row's
    /// fields from running into the next row.
    /// </summary>
    public static MineSweepRankInfo DeserializeLengthDelimited(sio::Stream stream, MineSweepRankInfo instance) {
      long limit = spb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static MineSweepRankInfo DeserializeLength(sio::Stream stream, int length, MineSweepRankInfo instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Stops exactly at the row's limit and throws on overshoot or early end of stream, the same as
    /// the other ReadUntil methods.
    /// </summary>
    private static MineSweepRankInfo ReadUntil(sio::Stream stream, long limit, MineSweepRankInfo instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new spb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        switch (keyByte) {
          case 10:
            if (instance.Player == null) {
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            }
            continue;
          case 16:
            instance.Score = spb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// A null Player is omitted. Score is always written: with no player and Score 5, the output is
    /// 16, 5.
    /// </summary>
    public static void Serialize(sio::Stream stream, MineSweepRankInfo instance) {
      sio::MemoryStream msField = spb::ProtocolParser.Stack.Pop();
      if (instance.Player != null) {
        stream.WriteByte((byte)10);
        msField.SetLength(0L);
        PlayerBaseInfo.Serialize(msField, instance.Player);
        uint playerLength = (uint)msField.Length;
        spb::ProtocolParser.WriteUInt32(stream, playerLength);
        // Only playerLength bytes of the scratch buffer are copied, because the backing array can
        // be longer.
        stream.Write(msField.GetBuffer(), 0, (int)playerLength);
      }
      stream.WriteByte((byte)16);
      spb::ProtocolParser.WriteUInt32(stream, instance.Score);
      spb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MineSweepRankInfo instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The caller must read the result back with a length-aware reader, such as
    /// DeserializeLengthDelimited, because a prefix now precedes the body.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, MineSweepRankInfo instance) {
      byte[] data = SerializeToBytes(instance);
      spb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Null means no player data was sent; decoding assigns it only when field 1 appears.
    /// </summary>
    public PlayerBaseInfo Player { get; set; }
    public uint Score { get; set; }
  }

  /// <summary>
  /// Request carrying a single varint Id as field 1.
  /// </summary>
  [global::System.Serializable]
  public class MineSweepSingleRewardReq {
    public MineSweepSingleRewardReq() {
    }

    public static MineSweepSingleRewardReq Deserialize(sio::Stream stream) {
      MineSweepSingleRewardReq instance = new MineSweepSingleRewardReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static MineSweepSingleRewardReq DeserializeLengthDelimited(sio::Stream stream) {
      MineSweepSingleRewardReq instance = new MineSweepSingleRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MineSweepSingleRewardReq DeserializeLength(sio::Stream stream, int length) {
      MineSweepSingleRewardReq instance = new MineSweepSingleRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MineSweepSingleRewardReq Deserialize(byte[] buffer) {
      MineSweepSingleRewardReq instance = new MineSweepSingleRewardReq();
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    public static MineSweepSingleRewardReq Deserialize(byte[] buffer, MineSweepSingleRewardReq instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream(buffer)) {
        Deserialize((sio::Stream)ms, instance);
      }
      return instance;
    }

    public static MineSweepSingleRewardReq Deserialize(sio::Stream stream, MineSweepSingleRewardReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // 8 = (1 << 3) | 0: field 1 as a varint. With one known field, a direct comparison
        // replaces the switch used by the other messages.
        if (keyByte == 8) {
          instance.Id = spb::ProtocolParser.ReadUInt32(stream);
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static MineSweepSingleRewardReq DeserializeLengthDelimited(sio::Stream stream, MineSweepSingleRewardReq instance) {
      // A one-byte prefix of 2 covers, for example, the body 8, 5 for Id 5.
      long limit = spb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static MineSweepSingleRewardReq DeserializeLength(sio::Stream stream, int length, MineSweepSingleRewardReq instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static MineSweepSingleRewardReq ReadUntil(sio::Stream stream, long limit, MineSweepSingleRewardReq instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new spb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new sio::EndOfStreamException();
        }
        // Any other key byte is read as a full key and its field is skipped, just as in the
        // unbounded loop.
        if (keyByte == 8) {
          instance.Id = spb::ProtocolParser.ReadUInt32(stream);
          continue;
        }
        spb::Key key = spb::ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0u) {
          throw new spb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        spb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Id is always written as a tag plus a varint. Id 0 gives 8, 0, and Id 300 gives 8, 172, 2,
    /// because 300 needs two seven-bit groups.
    /// </summary>
    public static void Serialize(sio::Stream stream, MineSweepSingleRewardReq instance) {
      sio::MemoryStream msField = spb::ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      spb::ProtocolParser.WriteUInt32(stream, instance.Id);
      spb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(MineSweepSingleRewardReq instance) {
      using (sio::MemoryStream ms = new sio::MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the body with its byte count; for Id 300 that produces 3, 8, 172, 2.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, MineSweepSingleRewardReq instance) {
      byte[] data = SerializeToBytes(instance);
      spb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Defaults to zero, and zero is still written as a present field by Serialize.
    /// </summary>
    public uint Id { get; set; }
  }
}
#endregion Designer generated code
