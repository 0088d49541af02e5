/*
 * Encodes and decodes a request carrying two 64-bit identifiers and a 32-bit kind code in the
 * Protocol Buffers wire format. All three fields are plain varints, so there are no nested
 * messages to merge. The deserializers loop over key bytes and differ only in their stop
 * condition: end of stream, a varint length prefix, or a caller-given length. Fields with keys
 * other than the three known ones are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  [global::System.Serializable]
  public class ITGetBattlePlayerReq {
    /// <summary>
    /// Wire field 1, encoded as a varint.
    /// </summary>
    public ulong PlayerId { get; set; }

    /// <summary>
    /// Wire field 2, encoded as a varint.
    /// </summary>
    public ulong TargetId { get; set; }

    /// <summary>
    /// Wire field 3, encoded as a varint.
    /// </summary>
    public uint Kind { get; set; }

    public static ITGetBattlePlayerReq Deserialize(Stream stream) {
      var instance = new ITGetBattlePlayerReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITGetBattlePlayerReq DeserializeLengthDelimited(Stream stream) {
      ITGetBattlePlayerReq instance = new ITGetBattlePlayerReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITGetBattlePlayerReq DeserializeLength(Stream stream, int length) {
      ITGetBattlePlayerReq instance = new ITGetBattlePlayerReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITGetBattlePlayerReq Deserialize(byte[] buffer) {
      ITGetBattlePlayerReq instance = new ITGetBattlePlayerReq();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static ITGetBattlePlayerReq Deserialize(byte[] buffer, ITGetBattlePlayerReq instance) {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream ends. A field that appears twice keeps its last value, because each
    /// case overwrites the property.
    /// </summary>
    public static ITGetBattlePlayerReq Deserialize(Stream stream, ITGetBattlePlayerReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          default:
            // A key byte that matches none of the cases is completed by ReadKey and then skipped
            // by its wire type. Field number 0 is never valid in protobuf, so it aborts decoding.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          // Key 8 is field 1 with wire type 0 (1 << 3 | 0), which is a varint.
          case 8:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TargetId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Key 24 is field 3 with wire type 0 (3 << 3 | 0).
            instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      return instance;
    }

    public static ITGetBattlePlayerReq DeserializeLengthDelimited(Stream stream, ITGetBattlePlayerReq instance) {
      // Length prefix plus current Position gives the offset where this message must end. For
      // example, a prefix of 14 read at Position 0 makes the limit 14.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
            instance.TargetId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      // A varint that straddled the limit leaves Position past it, and this check turns that into
      // an error.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ITGetBattlePlayerReq DeserializeLength(Stream stream, int length, ITGetBattlePlayerReq instance) {
      // The caller passes the body length directly, so no prefix is read.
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
            instance.TargetId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Kind = pb.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, ITGetBattlePlayerReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // All three fields are written unconditionally, even when zero. For example, PlayerId 0
      // becomes the two bytes 8 and 0.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(16);
      pb.ProtocolParser.WriteUInt64(stream, instance.TargetId);
      stream.WriteByte(24);
      pb.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ITGetBattlePlayerReq instance) {
      using (var ms = new MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
    }

    /// <summary>
    /// The body is serialized to an array first so that its length can be written as the varint
    /// prefix ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ITGetBattlePlayerReq instance) {
      byte[] buffer = ITGetBattlePlayerReq.SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}

#endregion
