/*
 * Converts an enemy record, made of one optional player info block and a list of battle players,
 * to and from the Protocol Buffers wire format. Every deserializer reads key bytes in a loop and
 * dispatches on them. Unknown fields are skipped, and the nested messages are decoded by the
 * PlayerBaseInfo and BattlePlayer readers. The Deserialize variants differ only in where reading
 * stops: at the end of the stream, at a varint length prefix read first, or at a length the caller
 * supplies. Serialize writes each nested message into a pooled scratch MemoryStream so that its
 * length can be written before its bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  [global::System.Serializable]
  public class EnemyPlayer {
    /// <summary>
    /// Wire field 1, a length-delimited message. It is written only when non-null, so after a round
    /// trip it stays null if it was null.
    /// </summary>
    public PlayerBaseInfo Target { get; set; }

    /// <summary>
    /// Wire field 2, repeated. Each element travels as its own length-delimited record. Every
    /// deserializer creates this list when it is null and appends to it, so reading twice into one
    /// instance accumulates entries.
    /// </summary>
    public List<BattlePlayer> Players { get; set; }

    public static EnemyPlayer Deserialize(Stream stream) {
      var instance = new EnemyPlayer();
      Deserialize(stream, instance);
      return instance;
    }

    public static EnemyPlayer DeserializeLengthDelimited(Stream stream) {
      EnemyPlayer instance = new EnemyPlayer();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static EnemyPlayer DeserializeLength(Stream stream, int length) {
      EnemyPlayer instance = new EnemyPlayer();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static EnemyPlayer Deserialize(byte[] buffer) {
      EnemyPlayer instance = new EnemyPlayer();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static EnemyPlayer Deserialize(byte[] buffer, EnemyPlayer instance) {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Treats everything up to the end of the stream as one message, and a clean end of stream is
    /// the only normal exit. Values read here are merged into the given instance rather than
    /// replacing it.
    /// </summary>
    public static EnemyPlayer Deserialize(Stream stream, EnemyPlayer instance) {
      if(instance.Players == null)
        instance.Players = new List<BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          default:
            // This path handles any key that is not one of the single-byte cases below. ReadKey
            // consumes the rest of a multi-byte key, and SkipKey then skips the value according to
            // its wire type, so unknown fields are tolerated.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          // Key 10 is field 1 shifted left by 3 with wire type 2 (1 << 3 | 2). If a Target already
          // exists, the incoming data is merged into it instead of replacing it.
          case 10:
            if (instance.Target == null)
              instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 18:
            // Key 18 is field 2 with wire type 2 (2 << 3 | 2). Each occurrence adds one player.
            instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      return instance;
    }

    public static EnemyPlayer DeserializeLengthDelimited(Stream stream, EnemyPlayer instance) {
      if(instance.Players == null)
        instance.Players = new List<BattlePlayer>();
      // The varint prefix gives the byte count of the body, and the end offset is computed from
      // Position. For example, a prefix of 20 read when Position is 5 makes the limit 25. This
      // needs a stream whose Position is readable.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded body, reaching end of stream before the limit is an error rather than a
        // normal end.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            if (instance.Target == null)
              instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 18:
            instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      // Reaching this check with Position greater than the limit means the last field ran past the
      // declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static EnemyPlayer DeserializeLength(Stream stream, int length, EnemyPlayer instance) {
      if(instance.Players == null)
        instance.Players = new List<BattlePlayer>();
      // Same bounded loop as the length-delimited reader, but the caller supplies the length
      // instead of a prefix read from the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            if (instance.Target == null)
              instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 18:
            instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, EnemyPlayer instance) {
      // The scratch stream is borrowed from the library's shared stack and pushed back at the end.
      // Each nested message is serialized into it first so that its byte length is known before
      // its bytes are written.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Target != null) {
        stream.WriteByte(10);
        // The scratch stream is reset before every nested message so that the previous message's
        // bytes are not counted or copied.
        msField.SetLength(0);
        PlayerBaseInfo.Serialize(msField, instance.Target);
        uint keyLen = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLen);
        // GetBuffer can return an array longer than the written data, so only keyLen bytes are
        // copied.
        stream.Write(msField.GetBuffer(), 0, (int)keyLen);
      }
      if (instance.Players != null) {
        foreach (var instanceItem in instance.Players) {
          stream.WriteByte(18);
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, instanceItem);
          uint keyLen = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLen);
          stream.Write(msField.GetBuffer(), 0, (int)keyLen);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(EnemyPlayer instance) {
      using (var ms = new MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
    }

    public static void SerializeLengthDelimited(Stream stream, EnemyPlayer instance) {
      // The body is built as a separate array first because the varint length prefix must be
      // written before it.
      byte[] buffer = EnemyPlayer.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}

#endregion
