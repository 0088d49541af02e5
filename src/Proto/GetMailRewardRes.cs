/*
 * Converts between a protocol buffer byte stream and a message whose one field, number 1, is a
 * repeated list of unsigned 64-bit values in Id. The public Deserialize overloads lead to three
 * stream readers that stop at end of stream, at the end given by a varint length prefix, or after
 * a caller-supplied byte count. Serialize writes each value as its own key and varint, and the two
 * wrapper writers turn that into a byte array or a length-prefixed block.
 */
using System;
using System.Collections.Generic;

namespace Proto {

[global::System.Serializable]
public class GetMailRewardRes {

  public GetMailRewardRes(){}
  public static GetMailRewardRes Deserialize(global::System.IO.Stream stream) {
    var instance = new GetMailRewardRes();
    Deserialize(stream, instance);
    return instance;
  }

  public static GetMailRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
    var instance = new GetMailRewardRes();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static GetMailRewardRes DeserializeLength(global::System.IO.Stream stream, int length) {
    var instance = new GetMailRewardRes();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static GetMailRewardRes Deserialize(byte[] buffer) {
    var instance = new GetMailRewardRes();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GetMailRewardRes Deserialize(byte[] buffer, GetMailRewardRes instance) {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GetMailRewardRes Deserialize(global::System.IO.Stream stream, GetMailRewardRes instance) {
    // The list is made only when absent; values already in it are kept and new ones are added
    // after them.
    if (instance.Id == null)
      instance.Id = new List<ulong>();
    while (true) {
      
      // With no length bound, the loop runs until end of stream, so the stream must contain just
      // this message.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte) {
        default:
          {
            // ReadKey reads the rest of a possibly multi-byte tag, field 0 throws as corruption,
            // and SkipKey discards unknown fields according to their wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        // 8 encodes field 1 with wire type 0 (varint); one value is appended per key seen.
        case 8:
          instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static GetMailRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetMailRewardRes instance) {
    if (instance.Id == null)
      instance.Id = new List<ulong>();
    // The prefix plus the current position gives an absolute end: prefix 2 with the stream then at
    // Position 1 gives limit 3.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      // Ending exactly at the limit finishes normally; overshooting means a value crossed the
      // declared end and throws.
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // End of stream before the limit is a truncated message and throws here.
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
          instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static GetMailRewardRes DeserializeLength(global::System.IO.Stream stream, int length, GetMailRewardRes instance) {
    if (instance.Id == null)
      instance.Id = new List<ulong>();
    // No length prefix is read; the caller's count, from the current Position, marks the end.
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
          instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static void Serialize(global::System.IO.Stream stream, GetMailRewardRes instance) {
    // A scratch stream is taken from the shared parser stack and pushed back at the end; the
    // varint-only body never writes to it.
    var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    if (instance.Id != null) {
        foreach (var elem in instance.Id) {
          // Repeated, not packed: Id [3, 4] becomes 08 03 08 04, and an empty or null list
          // produces no bytes.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
    }
    
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
  }
  

  public static byte[] SerializeToBytes(GetMailRewardRes instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetMailRewardRes instance) {
    // The body is encoded first so its length can lead: [3, 4] gives prefix 04 followed by the
    // four bytes.
    byte[] data = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
  

  #region Properties

  /// <summary>
  /// Any Deserialize overload leaves it non-null; left null, Serialize simply writes nothing for
  /// it.
  /// </summary>
  public List<ulong> Id { get; set; }

  #endregion
}} //Proto
