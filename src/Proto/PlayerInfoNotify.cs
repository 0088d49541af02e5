/*
 * Reads and writes PlayerInfoNotify, whose only content is a nested PlayerInfo message in field 1,
 * stored as length-delimited bytes. The readers loop over tags, hand each nested body to
 * PlayerInfo's length-delimited reader, and skip any other field. The writer borrows a
 * MemoryStream from ProtocolParser.Stack and serializes the nested message into it to learn its
 * size. It then writes that size and the bytes and returns the stream to the stack. The byte-array
 * and length-prefixed helpers build on that writer.
 */
namespace Proto {
  [global::System.Serializable]
  public class PlayerInfoNotify {
    public PlayerInfoNotify() {}

    public static PlayerInfoNotify Deserialize(global::System.IO.Stream stream) {
      var instance = new PlayerInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
    public static PlayerInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new PlayerInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static PlayerInfoNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new PlayerInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static PlayerInfoNotify Deserialize(byte[] buffer) {
      var instance = new PlayerInfoNotify();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merges into the given instance; an existing Player is updated in place, not replaced.
    /// </summary>
    public static PlayerInfoNotify Deserialize(byte[] buffer, PlayerInfoNotify instance) {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until end of stream. Byte 10 is field 1 with wire type 2 (1&lt;&lt;3|2), meaning a
    /// varint length followed by that many bytes.
    /// </summary>
    public static PlayerInfoNotify Deserialize(global::System.IO.Stream stream, PlayerInfoNotify instance) {
      while(true) {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num) {
          case 10: {
            // The first occurrence creates a PlayerInfo. A later one, or one already present on a
            // reused instance, is merged into the existing object, so fields it lacks stay as they
            // were.
            if (instance.Player == null)
              instance.Player = global::Proto.PlayerInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          }
        }
        // Any other byte begins a key for ReadKey. Field 0 throws, and other fields are skipped
        // according to their wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch (key.Field) {
          default: {
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// Sets the end to the position after the prefix plus its value. A prefix of 00 yields an empty
    /// notification with Player left as it was.
    /// </summary>
    public static PlayerInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerInfoNotify instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // Exiting only on an exact match catches a nested body whose stated length runs past this
        // message's end.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 10: {
            if (instance.Player == null)
              instance.Player = global::Proto.PlayerInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          }
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch (key.Field) {
          default: {
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// Bounded by a caller-given length instead of a prefix read here; otherwise identical to the
    /// loop above.
    /// </summary>
    public static PlayerInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerInfoNotify instance) {
      long limit = stream.Position + length;
      while(true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 10: {
            if (instance.Player == null)
              instance.Player = global::Proto.PlayerInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          }
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch (key.Field) {
          default: {
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, PlayerInfoNotify instance) {
      // The borrowed stream is scratch space for the nested body, so its size is known before the
      // length prefix is written.
      var msField_Player = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Player writes nothing, so such an instance serializes to zero bytes.
      if (instance.Player != null) {
        stream.WriteByte(10);
        // Clears whatever an earlier use left in the borrowed stream, which would otherwise be
        // counted in the length.
        msField_Player.SetLength(0);
        global::Proto.PlayerInfo.Serialize(msField_Player, instance.Player);
        var length = (uint)msField_Player.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the whole backing array, which may exceed Length, so only the first
        // length bytes are copied.
        stream.Write(msField_Player.GetBuffer(), 0, (int)length);
      }
      // Returned on both paths so the next caller can reuse the stream.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_Player);
    }
    public static byte[] SerializeToBytes(PlayerInfoNotify instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// For a null Player the body is empty, so the output is the single byte 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerInfoNotify instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public PlayerInfo Player { get; set; }
  }

}
#pragma warning restore 1591, 0612, 3021
