/*
 * Three message types convert between objects and the Protocol Buffers wire format. The first is a
 * request with a play mode, a list of SkillTimePoint entries and several counters. The second is a
 * response with star counts, a result and a list of Reward entries. The third is a request pairing
 * an id with a float. Each type reads either until the stream ends or until a byte limit,
 * dispatching each one-byte key to a field setter and skipping keys it does not match. Nested
 * messages are written through a scratch MemoryStream borrowed from the shared
 * ProtocolParser.Stack, so their length is known before their bytes are copied out.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
using sopb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
  /// <summary>
  /// Request message whose six fields use field numbers 1 to 6; the repeated Stp field (2) holds
  /// nested SkillTimePoint messages, and the other fields are varint-encoded unsigned integers.
  /// </summary>
  [global::System.Serializable]
  public class FightShenYuanEndReq {
    public FightShenYuanEndReq() {
    }

    /// <summary>
    /// Reads until the stream reports end, so the stream must hold this message and nothing after
    /// it.
    /// </summary>
    public static FightShenYuanEndReq Deserialize(global::System.IO.Stream stream) {
      FightShenYuanEndReq instance = new FightShenYuanEndReq();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix in front of the message body, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static FightShenYuanEndReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FightShenYuanEndReq instance = new FightShenYuanEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The length is counted from the current stream position, and no prefix is read.
    /// </summary>
    public static FightShenYuanEndReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FightShenYuanEndReq instance = new FightShenYuanEndReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole buffer is treated as one message with no length prefix.
    /// </summary>
    public static FightShenYuanEndReq Deserialize(byte[] buffer) {
      FightShenYuanEndReq instance = new FightShenYuanEndReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills the given instance, so values already in it are overwritten field by field and new Stp
    /// items are appended to any already present.
    /// </summary>
    public static FightShenYuanEndReq Deserialize(byte[] buffer, FightShenYuanEndReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// A key byte is (field number &lt;&lt; 3) | wire type: 8 = field 1 varint, 18 = (2 &lt;&lt; 3)
    /// | 2 = field 2 length-delimited, and 24, 32, 40 and 48 are fields 3 to 6 as varints. A known
    /// field sent with another wire type, or any key needing more than one byte, falls through to
    /// false so the caller skips it.
    /// </summary>
    private static bool ReadField(global::System.IO.Stream stream, int keyByte, FightShenYuanEndReq instance) {
      switch (keyByte) {
        case 8:
          instance.PlayMode = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 18:
          // Each occurrence adds one element, and the nested reader consumes its own length prefix
          // and body.
          instance.Stp.Add(global::Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
          return true;
        case 24:
          instance.Positon = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 32:
          instance.Layer = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 40:
          instance.CBtlRet = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 48:
          instance.CBtlDamage = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
      }
      return false;
    }

    /// <summary>
    /// ReadKey takes the already consumed first byte and reads any continuation bytes of a
    /// multi-byte key; SkipKey then advances past the value according to its wire type. Field
    /// number 0 is invalid in the format, so it is treated as a corrupt stream.
    /// </summary>
    private static void SkipUnknown(global::System.IO.Stream stream, int keyByte) {
      sopb::Key key = sopb::ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new sopb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      sopb::ProtocolParser.SkipKey(stream, key);
    }

    public static FightShenYuanEndReq Deserialize(global::System.IO.Stream stream, FightShenYuanEndReq instance) {
      // Ensures ReadField can call Add on Stp; an existing list is kept and appended to.
      if (instance.Stp == null) {
        instance.Stp = new scg::List<global::Proto.SkillTimePoint>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        // End of stream between fields is the normal end of an unprefixed message.
        if (keyByte == -1) {
          break;
        }
        if (!ReadField(stream, keyByte, instance)) {
          SkipUnknown(stream, keyByte);
        }
      }
      return instance;
    }

    public static FightShenYuanEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanEndReq instance) {
      // Example: a prefix of 10 read from position 0 leaves Position at 1, giving a limit of 11;
      // reading stops only when Position equals 11 exactly.
      long limit = sopb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static FightShenYuanEndReq DeserializeLength(global::System.IO.Stream stream, int length, FightShenYuanEndReq instance) {
      // Uses stream.Position, so the stream must support reporting its position; Position throws
      // NotSupportedException on non-seekable streams.
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static FightShenYuanEndReq ReadUntil(global::System.IO.Stream stream, long limit, FightShenYuanEndReq instance) {
      if (instance.Stp == null) {
        instance.Stp = new scg::List<global::Proto.SkillTimePoint>();
      }
      while (true) {
        // Landing exactly on the limit ends the message, while going past it means a field ran
        // over the boundary.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new sopb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of bytes before the limit is truncated input
        // and an error.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        if (!ReadField(stream, keyByte, instance)) {
          SkipUnknown(stream, keyByte);
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes in field-number order and writes every scalar even when it is zero, each preceded by
    /// its key byte; each Stp item gets its own key 18, a varint length and its bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FightShenYuanEndReq instance) {
      // The scratch stream is shared through ProtocolParser.Stack and is pushed back after the
      // last field so later calls can reuse it.
      global::System.IO.MemoryStream msField = sopb::ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      sopb::ProtocolParser.WriteUInt32(stream, instance.PlayMode);
      if (instance.Stp != null) {
        foreach (global::Proto.SkillTimePoint item in instance.Stp) {
          stream.WriteByte((byte)18);
          // Cleared before each item so the measured length covers only the current
          // SkillTimePoint.
          msField.SetLength(0);
          global::Proto.SkillTimePoint.Serialize(msField, item);
          uint length = (uint)msField.Length;
          sopb::ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the underlying array, which can be longer than the data written, so
          // only the first length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      stream.WriteByte((byte)24);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Positon);
      stream.WriteByte((byte)32);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Layer);
      stream.WriteByte((byte)40);
      sopb::ProtocolParser.WriteUInt32(stream, instance.CBtlRet);
      stream.WriteByte((byte)48);
      sopb::ProtocolParser.WriteUInt32(stream, instance.CBtlDamage);
      sopb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FightShenYuanEndReq instance) {
      // The message is built in a fresh stream, and ToArray copies out only the bytes written.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanEndReq instance) {
      // Serializes first to learn the byte count, then writes that count as a varint prefix
      // followed by the bytes.
      byte[] data = SerializeToBytes(instance);
      sopb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint PlayMode { get; set; }
    /// <summary>
    /// Serialize writes no items when this is null, and every deserialize path replaces null with
    /// an empty list.
    /// </summary>
    public scg::List<global::Proto.SkillTimePoint> Stp { get; set; }
    public uint Positon { get; set; }
    public uint Layer { get; set; }
    public uint CBtlRet { get; set; }
    public uint CBtlDamage { get; set; }
  }

  /// <summary>
  /// Response message with fields 1 to 7; field 5 is the repeated BtlReward list of nested Reward
  /// messages, and the others are varint unsigned integers.
  /// </summary>
  [global::System.Serializable]
  public class FightShenYuanEndRes {
    public FightShenYuanEndRes() {
    }

    public static FightShenYuanEndRes Deserialize(global::System.IO.Stream stream) {
      FightShenYuanEndRes instance = new FightShenYuanEndRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FightShenYuanEndRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FightShenYuanEndRes instance = new FightShenYuanEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FightShenYuanEndRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FightShenYuanEndRes instance = new FightShenYuanEndRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FightShenYuanEndRes Deserialize(byte[] buffer) {
      FightShenYuanEndRes instance = new FightShenYuanEndRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static FightShenYuanEndRes Deserialize(byte[] buffer, FightShenYuanEndRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Keys 8, 16, 24, 32, 48 and 56 are varint fields 1, 2, 3, 4, 6 and 7; 42 = (5 &lt;&lt; 3) | 2
    /// is field 5, a length-delimited Reward appended to BtlReward.
    /// </summary>
    private static bool ReadField(global::System.IO.Stream stream, int keyByte, FightShenYuanEndRes instance) {
      switch (keyByte) {
        case 8:
          instance.Star = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 16:
          instance.Result = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 24:
          instance.Nowstar = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 32:
          instance.CanRevive = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 42:
          instance.BtlReward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
          return true;
        case 48:
          instance.FriendHelpNum = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 56:
          instance.Totalstar = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
      }
      return false;
    }

    private static void SkipUnknown(global::System.IO.Stream stream, int keyByte) {
      sopb::Key key = sopb::ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new sopb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      sopb::ProtocolParser.SkipKey(stream, key);
    }

    public static FightShenYuanEndRes Deserialize(global::System.IO.Stream stream, FightShenYuanEndRes instance) {
      // Creates BtlReward only when null, so deserializing into a reused instance adds to its
      // existing rewards.
      if (instance.BtlReward == null) {
        instance.BtlReward = new scg::List<global::Proto.Reward>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        if (!ReadField(stream, keyByte, instance)) {
          SkipUnknown(stream, keyByte);
        }
      }
      return instance;
    }

    public static FightShenYuanEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanEndRes instance) {
      // The varint prefix gives the body length, and adding the position after the prefix turns it
      // into an absolute end offset.
      long limit = sopb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static FightShenYuanEndRes DeserializeLength(global::System.IO.Stream stream, int length, FightShenYuanEndRes instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static FightShenYuanEndRes ReadUntil(global::System.IO.Stream stream, long limit, FightShenYuanEndRes instance) {
      // Same list preparation as the unbounded reader, since either path can be the first to touch
      // the instance.
      if (instance.BtlReward == null) {
        instance.BtlReward = new scg::List<global::Proto.Reward>();
      }
      while (true) {
        // Stops only on an exact landing at the limit; overshooting or hitting end of stream first
        // is an error.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new sopb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        if (!ReadField(stream, keyByte, instance)) {
          SkipUnknown(stream, keyByte);
        }
      }
      return instance;
    }

    /// <summary>
    /// BtlReward items are written between CanRevive and FriendHelpNum so the output keeps
    /// field-number order 1 to 7.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FightShenYuanEndRes instance) {
      global::System.IO.MemoryStream msField = sopb::ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Star);
      stream.WriteByte((byte)16);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Result);
      stream.WriteByte((byte)24);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Nowstar);
      stream.WriteByte((byte)32);
      sopb::ProtocolParser.WriteUInt32(stream, instance.CanRevive);
      if (instance.BtlReward != null) {
        foreach (global::Proto.Reward item in instance.BtlReward) {
          stream.WriteByte((byte)42);
          // Reset per Reward so each length prefix counts only that item's bytes.
          msField.SetLength(0);
          global::Proto.Reward.Serialize(msField, item);
          uint length = (uint)msField.Length;
          sopb::ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      stream.WriteByte((byte)48);
      sopb::ProtocolParser.WriteUInt32(stream, instance.FriendHelpNum);
      stream.WriteByte((byte)56);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Totalstar);
      sopb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FightShenYuanEndRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanEndRes instance) {
      // The length prefix cannot be written until the body has been fully built in memory.
      byte[] data = SerializeToBytes(instance);
      sopb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Star { get; set; }
    public uint Result { get; set; }
    public uint Nowstar { get; set; }
    public uint CanRevive { get; set; }
    /// <summary>
    /// Null means no rewards are written; deserialization always leaves it non-null.
    /// </summary>
    public scg::List<global::Proto.Reward> BtlReward { get; set; }
    public uint FriendHelpNum { get; set; }
    public uint Totalstar { get; set; }
  }

  /// <summary>
  /// Request with a varint Id (field 1) and a float Param (field 2); the float needs binary reader
  /// and writer helpers next to the varint routines.
  /// </summary>
  [global::System.Serializable]
  public class ShenYuanBuyBuffReq {
    public ShenYuanBuyBuffReq() {
    }

    public static ShenYuanBuyBuffReq Deserialize(global::System.IO.Stream stream) {
      ShenYuanBuyBuffReq instance = new ShenYuanBuyBuffReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ShenYuanBuyBuffReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ShenYuanBuyBuffReq instance = new ShenYuanBuyBuffReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ShenYuanBuyBuffReq DeserializeLength(global::System.IO.Stream stream, int length) {
      ShenYuanBuyBuffReq instance = new ShenYuanBuyBuffReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ShenYuanBuyBuffReq Deserialize(byte[] buffer) {
      ShenYuanBuyBuffReq instance = new ShenYuanBuyBuffReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static ShenYuanBuyBuffReq Deserialize(byte[] buffer, ShenYuanBuyBuffReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Key 21 = (2 &lt;&lt; 3) | 5 is field 2 with the 32-bit fixed wire type, so ReadSingle takes
    /// exactly four bytes, little-endian as BinaryReader always reads and as the format stores
    /// fixed32 values.
    /// </summary>
    private static bool ReadField(global::System.IO.Stream stream, global::System.IO.BinaryReader reader, int keyByte, ShenYuanBuyBuffReq instance) {
      switch (keyByte) {
        case 8:
          instance.Id = sopb::ProtocolParser.ReadUInt32(stream);
          return true;
        case 21:
          instance.Param = reader.ReadSingle();
          return true;
      }
      return false;
    }

    private static void SkipUnknown(global::System.IO.Stream stream, int keyByte) {
      sopb::Key key = sopb::ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0) {
        throw new sopb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      }
      sopb::ProtocolParser.SkipKey(stream, key);
    }

    public static ShenYuanBuyBuffReq Deserialize(global::System.IO.Stream stream, ShenYuanBuyBuffReq instance) {
      // The reader wraps the same stream, so its reads advance the Position the key loop checks.
      // It is not disposed, because disposing a BinaryReader closes the underlying stream by
      // default.
      global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        if (!ReadField(stream, reader, keyByte, instance)) {
          SkipUnknown(stream, keyByte);
        }
      }
      return instance;
    }

    public static ShenYuanBuyBuffReq DeserializeLengthDelimited(global::System.IO.Stream stream, ShenYuanBuyBuffReq instance) {
      global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
      // The reader is created before the prefix is read but is not used until ReadField meets key
      // 21.
      long limit = sopb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, reader, limit, instance);
    }

    public static ShenYuanBuyBuffReq DeserializeLength(global::System.IO.Stream stream, int length, ShenYuanBuyBuffReq instance) {
      global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
      long limit = stream.Position + length;
      return ReadUntil(stream, reader, limit, instance);
    }

    /// <summary>
    /// Same limit rules as the other messages; there is no list to prepare, so nothing is set
    /// before the loop.
    /// </summary>
    private static ShenYuanBuyBuffReq ReadUntil(global::System.IO.Stream stream, global::System.IO.BinaryReader reader, long limit, ShenYuanBuyBuffReq instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new sopb::ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        if (!ReadField(stream, reader, keyByte, instance)) {
          SkipUnknown(stream, keyByte);
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, ShenYuanBuyBuffReq instance) {
      // BinaryWriter.Write(float) emits four little-endian bytes, the layout ReadSingle expects on
      // the reading side.
      global::System.IO.BinaryWriter writer = new global::System.IO.BinaryWriter(stream);
      global::System.IO.MemoryStream msField = sopb::ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      sopb::ProtocolParser.WriteUInt32(stream, instance.Id);
      // Key 21 must precede the raw four float bytes so a reader sees field 2 with the fixed32
      // wire type.
      stream.WriteByte((byte)21);
      writer.Write(instance.Param);
      sopb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ShenYuanBuyBuffReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenYuanBuyBuffReq instance) {
      byte[] data = SerializeToBytes(instance);
      sopb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Id { get; set; }
    /// <summary>
    /// Carried as a 32-bit float on the wire, so values keep single precision only.
    /// </summary>
    public float Param { get; set; }
  }
}

#endregion Designer generated code
