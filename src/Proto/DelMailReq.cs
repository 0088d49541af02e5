/*
 * Encodes and decodes a protocol buffer message whose one field, number 1, is a repeated list of
 * unsigned 64-bit ids held in Ids. The Deserialize overloads funnel into three stream readers that
 * differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length. Serialize writes each id as its own tagged varint, and the byte-array and
 * length-prefixed writers wrap it.
 */
using System;
using System.Collections.Generic;

namespace Proto {

[global::System.Serializable]
public class DelMailReq {

  public DelMailReq(){}
  public static DelMailReq Deserialize(global::System.IO.Stream stream) {
    var instance = new DelMailReq();
    Deserialize(stream, instance);
    return instance;
  }

  public static DelMailReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
    var instance = new DelMailReq();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static DelMailReq DeserializeLength(global::System.IO.Stream stream, int length) {
    var instance = new DelMailReq();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static DelMailReq Deserialize(byte[] buffer) {
    var instance = new DelMailReq();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static DelMailReq Deserialize(byte[] buffer, DelMailReq instance) {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Ids is created only if null; existing entries stay, so decoding twice into one instance
  /// concatenates the two lists.
  /// </summary>
  public static DelMailReq Deserialize(global::System.IO.Stream stream, DelMailReq instance) {
    if (instance.Ids == null)
      instance.Ids = new List<ulong>();
    while (true) {
      
      // End of stream is the only stop, so a message followed by other data needs one of the
      // length-bounded readers below.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte) {
        default:
          {
            // ReadKey finishes a tag that may span several bytes, field 0 is rejected as corrupt,
            // and SkipKey discards an unknown field by its wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        // 8 is field 1 with wire type 0 (varint); each occurrence appends one id.
        case 8:
          instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
      }
    }

    return instance;
  }

  public static DelMailReq DeserializeLengthDelimited(global::System.IO.Stream stream, DelMailReq instance) {
    if (instance.Ids == null)
      instance.Ids = new List<ulong>();
    // The limit is absolute: a prefix of 5, with the stream then at Position 1, gives limit 6.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      // Stopping exactly on the limit ends the message; passing it means a value ran over the
      // declared length.
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // Running out of bytes before the limit is an error here, unlike in the unbounded reader.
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

  public static DelMailReq DeserializeLength(global::System.IO.Stream stream, int length, DelMailReq instance) {
    if (instance.Ids == null)
      instance.Ids = new List<ulong>();
    // No prefix is read; the caller's byte count, added to the current Position, sets the limit.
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

  public static void Serialize(global::System.IO.Stream stream, DelMailReq instance) {
    // The scratch stream borrowed from the shared parser stack is pushed back at the end; varint
    // fields never write to it.
    var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    if (instance.Ids != null) {
        foreach (var elem in instance.Ids) {
          // Ids [5, 300] encodes as 08 05 08 AC 02; a null or empty list writes no bytes.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
    }
    
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
  }
  

  public static byte[] SerializeToBytes(DelMailReq instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, DelMailReq instance) {
    // Encoding first makes the size known: [5, 300] yields the prefix 05 and then the five bytes.
    byte[] data = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
  

  #region Properties

  /// <summary>
  /// Every Deserialize overload leaves this non-null, at least empty.
  /// </summary>
  public List<ulong> Ids { get; set; }

  #endregion
}} //Proto
