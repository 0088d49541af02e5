/*
 * Reads and writes a protocol buffer message holding a single repeated field, number 1, of
 * unsigned 64-bit ids kept in Ids. Each Deserialize overload ends in one of three stream loops,
 * which stop at end of stream, after a varint length prefix's worth of bytes, or after a length
 * the caller passes. Serialize emits every id with its own key byte, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.Collections.Generic;

namespace Proto {

[global::System.Serializable]
public class DelMailRes {

  public DelMailRes(){}
  public static DelMailRes Deserialize(global::System.IO.Stream stream) {
    var instance = new DelMailRes();
    Deserialize(stream, instance);
    return instance;
  }

  public static DelMailRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
    var instance = new DelMailRes();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static DelMailRes DeserializeLength(global::System.IO.Stream stream, int length) {
    var instance = new DelMailRes();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static DelMailRes Deserialize(byte[] buffer) {
    var instance = new DelMailRes();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static DelMailRes Deserialize(byte[] buffer, DelMailRes instance) {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static DelMailRes Deserialize(global::System.IO.Stream stream, DelMailRes instance) {
    // A missing list is created, but an existing one is kept and appended to, so reusing an
    // instance merges results.
    if (instance.Ids == null)
      instance.Ids = new List<ulong>();
    while (true) {
      
      // Only end of stream stops this loop, so the stream must hold exactly one message.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte) {
        default:
          {
            // Other keys: ReadKey completes a tag that may be longer than one byte, field 0
            // throws, and SkipKey passes over the unknown value.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        // Key 8 is field 1 encoded as a varint; one id is added per occurrence.
        case 8:
          instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static DelMailRes DeserializeLengthDelimited(global::System.IO.Stream stream, DelMailRes instance) {
    if (instance.Ids == null)
      instance.Ids = new List<ulong>();
    // The prefix is turned into an absolute end position: length 3 read with the stream then at
    // Position 2 gives limit 5.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      // Ending exactly at the limit is normal; overshooting it means the last value crossed the
      // declared boundary.
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // A stream that ends before the limit is treated as truncated and throws.
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte) {
        default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 8:
          instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static DelMailRes DeserializeLength(global::System.IO.Stream stream, int length, DelMailRes instance) {
    if (instance.Ids == null)
      instance.Ids = new List<ulong>();
    // The caller gives the length directly, so no prefix is consumed; the stream must support
    // Position.
    long limit = stream.Position + length;
    while (true) {
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte) {
        default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 8:
          instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static void Serialize(global::System.IO.Stream stream, DelMailRes instance) {
    // A scratch stream is popped from the shared parser stack and pushed back afterwards; only
    // varints are written here, so it stays unused.
    var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    if (instance.Ids != null) {
        foreach (var elem in instance.Ids) {
          // One key byte per id: Ids [1, 2] becomes 08 01 08 02, and an empty or null list becomes
          // zero bytes.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
    }
    
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
  }
  

  public static byte[] SerializeToBytes(DelMailRes instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, DelMailRes instance) {
    // The body is encoded fully before the prefix so its length is known; [1, 2] gives 04 then
    // four bytes.
    byte[] data = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
  

  #region Properties

  /// <summary>
  /// Never null after any Deserialize overload; null on a new instance, where Serialize writes
  /// nothing for it.
  /// </summary>
  public List<ulong> Ids { get; set; }

  #endregion
}} //Proto
