/*
 * Wraps one optional nested CteamReport message in protocol buffer wire format. On reading, the
 * nested bytes go to CteamReport's length-delimited reader, which is bounded by the prefix in
 * front of them. On writing, the report is first encoded into a pooled scratch stream to learn its
 * size, and then the key, the size and the bytes are written. Both directions go through the
 * SilentOrbit ProtocolParser and its shared stream pool.
 */
namespace Proto {
  [global::System.Serializable]
  public class CteamArenaFightRes {
    public CteamArenaFightRes() {
    }

    public static CteamArenaFightRes Deserialize(global::System.IO.Stream stream) {
      CteamArenaFightRes result = new CteamArenaFightRes();
      Deserialize(stream, result);
      return result;
    }

    public static CteamArenaFightRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CteamArenaFightRes result = new CteamArenaFightRes();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CteamArenaFightRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CteamArenaFightRes result = new CteamArenaFightRes();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CteamArenaFightRes Deserialize(byte[] buffer) {
      CteamArenaFightRes instance = new CteamArenaFightRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamArenaFightRes Deserialize(byte[] buffer, CteamArenaFightRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamArenaFightRes Deserialize(global::System.IO.Stream stream, CteamArenaFightRes instance) {
      // A limit of -1 lets the loop run to the end of the stream.
      return Deserialize(stream, instance, -1);
    }

    public static CteamArenaFightRes DeserializeLengthDelimited(global::System.IO.Stream stream, CteamArenaFightRes instance) {
      // Turns the relative length prefix into an absolute end offset by adding the position just
      // after the prefix.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      Deserialize(stream, instance, limit);
      return instance;
    }

    public static CteamArenaFightRes DeserializeLength(global::System.IO.Stream stream, int length, CteamArenaFightRes instance) {
      long limit = stream.Position + length;
      return Deserialize(stream, instance, limit);
    }

    /// <summary>
    /// Handles field 1 and skips any other key by its wire type.
    /// </summary>
    static CteamArenaFightRes Deserialize(global::System.IO.Stream stream, CteamArenaFightRes instance, long limit) {
      while (true) {
        // Ending exactly on the limit finishes the message; passing it means the nested report's
        // length overran this message's length.
        if (limit >= 0 && stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // The end of the stream is a normal finish only when unbounded.
        if (keyByte == -1) {
          if (limit >= 0)
            throw new global::System.IO.EndOfStreamException();
          break;
        }
        // Key 10 is field 1 with wire type 2, length-delimited (1<<3|2), which is how embedded
        // messages are encoded.
        switch (keyByte) {
          case 10:
            // A new report is created only when none exists; otherwise the existing report object
            // is passed in to be filled in place instead of replaced.
            if (instance.Info == null) {
              instance.Info = Proto.CteamReport.DeserializeLengthDelimited(stream);
            } else {
              Proto.CteamReport.DeserializeLengthDelimited(stream, instance.Info);
            }
            continue;
        }

        // Field number 0 cannot occur in valid data, so it signals a misaligned stream.
        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (field.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
      }
      return instance;
    }

    /// <summary>
    /// Writes nothing when Info is null, which gives an empty message that reads back with Info
    /// null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CteamArenaFightRes instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Info != null) {
        stream.WriteByte(10);
        // Clears bytes left in the pooled stream from earlier use, so only this report is
        // measured.
        msField.SetLength(0);
        Proto.CteamReport.Serialize(msField, instance.Info);
        // The size must be known before the body because the varint length precedes it on the
        // wire.
        uint size = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        // GetBuffer exposes the stream's whole internal array, which can be longer than the data,
        // so only size bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)size);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CteamArenaFightRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CteamArenaFightRes instance) {
      // Serializes to a byte array first so its length can be written ahead of it.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    // Info = 1
    public Proto.CteamReport Info { get; set; }
  }

}
