/*
 * Encodes and decodes a protocol buffer message with one repeated field, number 1, of unsigned
 * 64-bit values stored in the list property Id. All Deserialize overloads route into three stream
 * readers: one runs to end of stream, one first reads a varint length prefix, and one takes the
 * length from the caller. Serialize writes the list as repeated key-plus-varint pairs, and
 * SerializeToBytes and SerializeLengthDelimited wrap it to produce a byte array or a
 * length-prefixed block.
 */
using System;
using System.Collections.Generic;

namespace Proto {

[global::System.Serializable]
public class GetMailRewardReq {

  public GetMailRewardReq(){}
  public static GetMailRewardReq Deserialize(global::System.IO.Stream stream) {
    var instance = new GetMailRewardReq();
    Deserialize(stream, instance);
    return instance;
  }

  public static GetMailRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
    var instance = new GetMailRewardReq();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static GetMailRewardReq DeserializeLength(global::System.IO.Stream stream, int length) {
    var instance = new GetMailRewardReq();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static GetMailRewardReq Deserialize(byte[] buffer) {
    var instance = new GetMailRewardReq();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GetMailRewardReq Deserialize(byte[] buffer, GetMailRewardReq instance) {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GetMailRewardReq Deserialize(global::System.IO.Stream stream, GetMailRewardReq instance) {
    // Id is only created when null, so decoding into an instance that already has values appends
    // to them.
    if (instance.Id == null)
      instance.Id = new List<ulong>();
    while (true) {
      
      // Reading ends only when ReadByte reports end of stream, so everything left in the stream is
      // taken as this message.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte) {
        default:
          {
            // ReadKey decodes the full tag from this first byte, field number 0 throws as a
            // corrupt stream, and SkipKey steps over any unknown field.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        // Key 8 means field 1 with varint wire type; each occurrence adds one value to Id.
        case 8:
          instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static GetMailRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, GetMailRewardReq instance) {
    if (instance.Id == null)
      instance.Id = new List<ulong>();
    // The length prefix becomes an absolute stop position: a prefix of 4 with the stream then at
    // Position 1 gives limit 5.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      // Reaching the limit exactly finishes; being beyond it means a value straddled the declared
      // end, which throws.
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // Hitting end of stream before the limit throws, since the prefix promised more bytes.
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

  public static GetMailRewardReq DeserializeLength(global::System.IO.Stream stream, int length, GetMailRewardReq instance) {
    if (instance.Id == null)
      instance.Id = new List<ulong>();
    // Uses the caller's length instead of a prefix; Position must be available on the stream.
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

  public static void Serialize(global::System.IO.Stream stream, GetMailRewardReq instance) {
    // The popped scratch stream from the shared parser stack is returned at the end even though
    // varint values never use it.
    var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    if (instance.Id != null) {
        foreach (var elem in instance.Id) {
          // Each value is written with its own key byte, so Id [7, 128] becomes 08 07 08 80 01; a
          // null or empty list writes nothing.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
    }
    
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
  }
  

  public static byte[] SerializeToBytes(GetMailRewardReq instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetMailRewardReq instance) {
    // Encoding the whole body first gives its length: [7, 128] writes prefix 05 and then those
    // five bytes.
    byte[] data = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
  

  #region Properties

  /// <summary>
  /// Null on a new instance; every Deserialize overload sets it to at least an empty list.
  /// </summary>
  public List<ulong> Id { get; set; }

  #endregion
}} //Proto
