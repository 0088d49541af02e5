/*
 * Encodes and decodes a response that pairs a 64-bit player identifier and a kind code with an
 * optional player info block and a list of battle players, using the Protocol Buffers wire format.
 * Scalar fields are varints. The nested messages are length-delimited and decoded by the
 * PlayerBaseInfo and BattlePlayer readers. The three deserializer families share one dispatch loop
 * and differ only in where they stop. Serialize builds each nested message in a pooled scratch
 * stream so that its length prefix can be written first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  [global::System.Serializable]
  public class ITGetBattlePlayerRes {
    /// <summary>
    /// Wire field 1, a varint, always written.
    /// </summary>
    public ulong PlayerId { get; set; }

    /// <summary>
    /// Wire field 2, a varint, always written.
    /// </summary>
    public uint Kind { get; set; }

    /// <summary>
    /// Wire field 3, a length-delimited message, written only when non-null.
    /// </summary>
    public PlayerBaseInfo Target { get; set; }

    /// <summary>
    /// Wire field 4, repeated. The deserializers create the list when it is null and append each
    /// element. An empty list writes nothing and reads back as an empty list, not null.
    /// </summary>
    public List<BattlePlayer> Players { get; set; }

    public static ITGetBattlePlayerRes Deserialize(Stream stream) {
      var instance = new ITGetBattlePlayerRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITGetBattlePlayerRes DeserializeLengthDelimited(Stream stream) {
      ITGetBattlePlayerRes instance = new ITGetBattlePlayerRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITGetBattlePlayerRes DeserializeLength(Stream stream, int length) {
      ITGetBattlePlayerRes instance = new ITGetBattlePlayerRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITGetBattlePlayerRes Deserialize(byte[] buffer) {
      ITGetBattlePlayerRes instance = new ITGetBattlePlayerRes();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static ITGetBattlePlayerRes Deserialize(byte[] buffer, ITGetBattlePlayerRes instance) {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the stream up to its end as a single message and merges the result into the
    /// supplied instance.
    /// </summary>
    public static ITGetBattlePlayerRes Deserialize(Stream stream, ITGetBattlePlayerRes instance) {
      if(instance.Players == null)
        instance.Players = new List<BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          default:
            // Keys outside the cases below, including multi-byte keys, are completed and skipped
            // by wire type. Field 0 is rejected because protobuf never uses it.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          // Key 8 is field 1 as a varint (1 << 3 | 0).
          case 8:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 16 is field 2 as a varint (2 << 3 | 0).
          case 16:
            instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 26 is field 3 with wire type 2 (3 << 3 | 2). An existing Target is merged into
          // rather than replaced.
          case 26:
            if (instance.Target == null)
              instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          // Key 34 is field 4 with wire type 2 (4 << 3 | 2). Each occurrence decodes one
          // length-prefixed player and appends it.
          case 34:
            instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      return instance;
    }

    public static ITGetBattlePlayerRes DeserializeLengthDelimited(Stream stream, ITGetBattlePlayerRes instance) {
      if(instance.Players == null)
        instance.Players = new List<BattlePlayer>();
      // The end offset is the varint length plus the current Position. For example, a prefix of 40
      // at Position 3 stops reading at 43.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the body was truncated, so it throws instead of
        // returning a partial message.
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
          case 8:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if (instance.Target == null)
              instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 34:
            instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      // Catches a nested read that consumed bytes beyond this message's declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ITGetBattlePlayerRes DeserializeLength(Stream stream, int length, ITGetBattlePlayerRes instance) {
      if(instance.Players == null)
        instance.Players = new List<BattlePlayer>();
      // The length comes from the caller rather than from a prefix in the stream.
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
          case 8:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if (instance.Target == null)
              instance.Target = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 34:
            instance.Players.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// The scratch stream is borrowed from the library's shared stack and returned at the end.
    /// Nested messages are built in it so that their lengths can be written before their bytes.
    /// </summary>
    public static void Serialize(Stream stream, ITGetBattlePlayerRes instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both scalar fields are emitted even when zero, so a zero Kind still costs the two bytes 16
      // and 0.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(16);
      pb.ProtocolParser.WriteUInt32(stream, instance.Kind);
      if (instance.Target != null) {
        stream.WriteByte(26);
        // The scratch stream is cleared before each nested message, and only the first Length
        // bytes of its buffer are copied, because GetBuffer may return spare capacity.
        msField.SetLength(0);
        PlayerBaseInfo.Serialize(msField, instance.Target);
        uint keyLen = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLen);
        stream.Write(msField.GetBuffer(), 0, (int)keyLen);
      }
      if (instance.Players != null) {
        // Each player is written as its own field-4 record with its own length prefix. The scratch
        // stream is reset and reused for every element.
        foreach (var instanceItem in instance.Players) {
          stream.WriteByte(34);
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, instanceItem);
          uint keyLen = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyLen);
          stream.Write(msField.GetBuffer(), 0, (int)keyLen);
        }
      }
      // Returns the scratch stream to the shared stack for later calls.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ITGetBattlePlayerRes instance) {
      using (var ms = new MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
    }

    public static void SerializeLengthDelimited(Stream stream, ITGetBattlePlayerRes instance) {
      // The body is serialized into an array first because the varint length prefix must come
      // before it.
      byte[] buffer = ITGetBattlePlayerRes.SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}

#endregion
