/*
 * Holds a list of CTeamRankInfo entries plus three unsigned integers in protocol buffer wire
 * format. Each list entry travels as its own length-prefixed occurrence of field 1. Reading
 * appends one CTeamRankInfo for each occurrence, and writing emits the entries in list order
 * before the scalar fields. Every Deserialize path passes through a check that creates Info when
 * it is null, so Info is never null after reading, and reading into an existing instance adds to
 * whatever the list already held.
 */
namespace Proto {
  [global::System.Serializable]
  public class CteamArenaRankRes {
    public CteamArenaRankRes() {
    }

    public static CteamArenaRankRes Deserialize(global::System.IO.Stream stream) {
      CteamArenaRankRes result = new CteamArenaRankRes();
      Deserialize(stream, result);
      return result;
    }

    public static CteamArenaRankRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CteamArenaRankRes result = new CteamArenaRankRes();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CteamArenaRankRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CteamArenaRankRes result = new CteamArenaRankRes();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CteamArenaRankRes Deserialize(byte[] buffer) {
      CteamArenaRankRes instance = new CteamArenaRankRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamArenaRankRes Deserialize(byte[] buffer, CteamArenaRankRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamArenaRankRes Deserialize(global::System.IO.Stream stream, CteamArenaRankRes instance) {
      return Deserialize(stream, instance, -1);
    }

    public static CteamArenaRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, CteamArenaRankRes instance) {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.CTeamRankInfo>();
      // Adds the position after the prefix to make the length an absolute end offset; a prefix of
      // 50 read at offset 0 gives a limit of 51.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      Deserialize(stream, instance, limit);
      return instance;
    }

    public static CteamArenaRankRes DeserializeLength(global::System.IO.Stream stream, int length, CteamArenaRankRes instance) {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.CTeamRankInfo>();
      // Same bounded read, with the caller's length in place of a prefix.
      long limit = stream.Position + length;
      return Deserialize(stream, instance, limit);
    }

    static CteamArenaRankRes Deserialize(global::System.IO.Stream stream, CteamArenaRankRes instance, long limit) {
      // Makes sure Info is a list even when the input has no entries, so callers can iterate over
      // it without a null check.
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.CTeamRankInfo>();
      while (true) {
        // Ending exactly at the limit is normal; overshooting means an entry's length ran past
        // this message's length.
        if (limit >= 0 && stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Missing data is an error only inside a length-limited read.
        if (keyByte == -1) {
          if (limit >= 0)
            throw new global::System.IO.EndOfStreamException();
          break;
        }
        // Key 10 is field 1, length-delimited; 16, 24 and 32 are fields 2, 3 and 4 as varints.
        switch (keyByte) {
          case 10:
            // Each entry's own length prefix bounds its read, so one CTeamRankInfo body cannot
            // consume the fields after it. The list is not cleared first, so entries accumulate.
            instance.Info.Add(Proto.CTeamRankInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Rank = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Score = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Frank = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Other keys are parsed in full so that SkipKey knows how many bytes to pass over; field 0
        // means corrupt data.
        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (field.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
      }
      return instance;
    }

    /// <summary>
    /// Two entries produce key 10 twice, each followed by that entry's size and bytes, and then
    /// keys 16, 24 and 32 with their values.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CteamArenaRankRes instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes no entries, and that reads back as an empty list, not null.
      if (instance.Info != null)
        foreach (var instanceInfo in instance.Info) {
          stream.WriteByte(10);
          // Reset for each entry so the measured size covers only that entry;
          // CTeamRankInfo.Serialize takes its own pooled stream, so this one is not disturbed
          // while the entry is written.
          msField.SetLength(0);
          Proto.CTeamRankInfo.Serialize(msField, instanceInfo);
          uint size = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // Copies only size bytes, because the internal buffer returned by GetBuffer can be
          // longer than the data.
          stream.Write(msField.GetBuffer(), 0, (int)size);
      }
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Frank);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CteamArenaRankRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CteamArenaRankRes instance) {
      // The body must be complete before its length can be written ahead of it.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    // Info = 1
    public global::System.Collections.Generic.List<Proto.CTeamRankInfo> Info { get; set; }

    // Rank = 2
    public uint Rank { get; set; }

    // Score = 3
    public uint Score { get; set; }

    // Frank = 4
    public uint Frank { get; set; }
  }

}
