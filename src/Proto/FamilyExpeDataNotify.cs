/*
 * Encodes and decodes a message with one unsigned field, SingleTimes, stored as protocol buffer
 * field 1 in varint form. The three readers differ only in how they find the end of the message:
 * end of stream, a varint length prefix, or a length the caller gives. The byte-array overloads
 * wrap the data in a MemoryStream. The writer emits key 8 and the value unconditionally, so the
 * field is present in the output even when the value is zero.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class FamilyExpeDataNotify  {
    public FamilyExpeDataNotify() {}

    public static FamilyExpeDataNotify Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyExpeDataNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyExpeDataNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new FamilyExpeDataNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyExpeDataNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new FamilyExpeDataNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyExpeDataNotify Deserialize(byte[] buffer) {
      var instance = new FamilyExpeDataNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyExpeDataNotify Deserialize(byte[] buffer, FamilyExpeDataNotify instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// If the stream holds no key 8, SingleTimes keeps its prior value: 0 for a new instance, or
    /// whatever a caller-supplied instance held.
    /// </summary>
    public static FamilyExpeDataNotify Deserialize(global::System.IO.Stream stream, FamilyExpeDataNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0. If the field appears
          // more than once, the last value read wins.
          case 8:
            instance.SingleTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key, including a multi-byte key, is decoded with ReadKey and skipped; a
            // field number of 0 is rejected as corrupt input.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyExpeDataNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeDataNotify instance)
    {
      // The prefix gives the body length, and adding the position after the prefix turns it into
      // an absolute end. For the 3-byte body shown in Serialize, framed at position 0, limit is 1
      // + 3 = 4.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.SingleTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    public static FamilyExpeDataNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeDataNotify instance)
    {
      // The caller's length takes the place of a prefix, so it must match the encoded size: the
      // loop returns only when Position lands exactly on limit.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.SingleTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    public static void Serialize(global::System.IO.Stream stream, FamilyExpeDataNotify instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // For example, SingleTimes = 300 encodes as 08 AC 02. In 7-bit groups, 300 is 0x2C with the
      // continuation bit set (0xAC), followed by 0x02. A value of 0 encodes as 08 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SingleTimes);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
    public static byte[] SerializeToBytes(FamilyExpeDataNotify instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For the 300 example the output is 03 08 AC 02: the body length, then the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeDataNotify instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    public uint SingleTimes { get; set; }
  
  }
  
  #endregion
  
}
