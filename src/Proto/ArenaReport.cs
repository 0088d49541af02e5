/*
 * Converts an eight-field arena report to and from the protocol buffers wire format. It holds
 * bools and unsigned 32-bit numbers, a UTF-8 string, and a nested PlayerBaseInfo message. The
 * three Deserialize paths share one field switch and differ only in how they find the end of the
 * message, and the nested player is read through PlayerBaseInfo's own length-delimited reader.
 * Serialize always writes the scalars but writes the string and player only when they are
 * non-null. It encodes the player into a pooled scratch stream first so the player's length can be
 * written before its bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
  [global::System.Serializable]
  public class ArenaReport {
    public ArenaReport() {}
    public static ArenaReport Deserialize(global::System.IO.Stream stream) {
      ArenaReport instance = new ArenaReport();
      Deserialize(stream, instance);
      return instance;
    }
    public static ArenaReport DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ArenaReport instance = new ArenaReport();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ArenaReport DeserializeLength(global::System.IO.Stream stream, int length) {
      ArenaReport instance = new ArenaReport();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static ArenaReport Deserialize(byte[] buffer) {
      ArenaReport instance = new ArenaReport();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static ArenaReport Deserialize(byte[] buffer, ArenaReport instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fields missing from the input keep their earlier values, so passing an existing instance
    /// merges the input into it.
    /// </summary>
    public static ArenaReport Deserialize(global::System.IO.Stream stream, ArenaReport instance) {
      while(true) {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch(keyByte) {
          case 8:
            instance.IsAttacker = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.IsWin = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.IsNew = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.CreateTime = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          // 50 is field 6 with wire type 2 (6 × 8 + 2), a length-prefixed value that is read here
          // as a string.
          case 50:
            instance.ReportId = pb::ProtocolParser.ReadString(stream);
            continue;
          // 58 is field 7, length-delimited. An existing Player is filled in place, so its own
          // missing fields keep their old values; otherwise a new one is created.
          case 58:
            if(instance.Player == null)
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          // 64 is field 8 as a varint (8 × 8 + 0). Field numbers 16 and above would need a
          // two-byte key and would go through the default branch.
          case 64:
            instance.IsRankChange = pb::ProtocolParser.ReadBool(stream);
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static ArenaReport DeserializeLengthDelimited(global::System.IO.Stream stream, ArenaReport instance) {
      // The limit is absolute: a prefix of 20 read at Position 5 means the report ends at 25, and
      // the nested player read has to finish inside it.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new pb::ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.IsAttacker = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.IsWin = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.IsNew = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.CreateTime = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.ReportId = pb::ProtocolParser.ReadString(stream);
            continue;
          case 58:
            if(instance.Player == null)
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          case 64:
            instance.IsRankChange = pb::ProtocolParser.ReadBool(stream);
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static ArenaReport DeserializeLength(global::System.IO.Stream stream, int length, ArenaReport instance) {
      long limit = stream.Position + length;
      while(true) {
        // Bounded like the length-delimited overload, except that the caller supplies the byte
        // count.
        if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new pb::ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.IsAttacker = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.IsWin = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.IsNew = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 40:
            instance.CreateTime = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.ReportId = pb::ProtocolParser.ReadString(stream);
            continue;
          case 58:
            if(instance.Player == null)
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          case 64:
            instance.IsRankChange = pb::ProtocolParser.ReadBool(stream);
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ArenaReport instance) {
      // A pooled scratch stream for the nested player. It goes back to the pool at the end whether
      // or not Player was written.
      var msPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Key bytes mirror the cases in Deserialize. False or zero values are still written, so a
      // false bool becomes its key followed by 0.
      stream.WriteByte(8);
      pb::ProtocolParser.WriteBool(stream, instance.IsAttacker);
      stream.WriteByte(16);
      pb::ProtocolParser.WriteBool(stream, instance.IsWin);
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Rank);
      stream.WriteByte(32);
      pb::ProtocolParser.WriteBool(stream, instance.IsNew);
      stream.WriteByte(40);
      pb::ProtocolParser.WriteUInt32(stream, instance.CreateTime);
      // A null ReportId is left out entirely, so a reader sees the field as absent and keeps its
      // own value.
      if(instance.ReportId != null) {
        stream.WriteByte(50);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
      }
      if(instance.Player != null) {
        stream.WriteByte(58);
        // Emptied first because pooled streams can still hold earlier content.
        msPlayer.SetLength(0);
        PlayerBaseInfo.Serialize(msPlayer, instance.Player);
        // The nested length must be known before the nested bytes go out, which is why the player
        // is encoded into the scratch stream first. GetBuffer can be longer than the content, so
        // only lengthPlayer bytes are copied.
        uint lengthPlayer = (uint)msPlayer.Length;
        pb::ProtocolParser.WriteUInt32(stream, lengthPlayer);
        stream.Write(msPlayer.GetBuffer(), 0, (int)lengthPlayer);
      }
      stream.WriteByte(64);
      pb::ProtocolParser.WriteBool(stream, instance.IsRankChange);
      // Pushed back after use so later Serialize calls, including nested ones, can pop it again.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msPlayer);
    }
    public static byte[] SerializeToBytes(ArenaReport instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ArenaReport instance) {
      // Serializes into a separate array first so the varint prefix can carry the exact body
      // length.
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool IsAttacker { get; set; }
    public bool IsWin { get; set; }
    public uint Rank { get; set; }
    public bool IsNew { get; set; }
    public uint CreateTime { get; set; }
    public string ReportId { get; set; }
    public PlayerBaseInfo Player { get; set; }
    public bool IsRankChange { get; set; }
  }
}

#endregion
