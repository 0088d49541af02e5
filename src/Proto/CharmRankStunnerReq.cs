/*
 * Encodes and decodes a request message that declares no fields, through the SilentOrbit
 * ProtocolParser helpers. Every Deserialize variant consumes keys one after another and skips each
 * field, so any content a sender includes is read past and dropped. The variants differ in their
 * stop rule: end of stream, a varint length read first, or an explicit byte count. Serialize emits
 * no bytes, so the length-delimited writer outputs a single zero length byte.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  [global::System.Serializable]
  public class CharmRankStunnerReq {
    public CharmRankStunnerReq() {}
    
    /// <summary>
    /// Consumes the rest of the stream, so do not use it when other messages follow on the same
    /// stream.
    /// </summary>
    public static CharmRankStunnerReq Deserialize(Stream stream) {
      CharmRankStunnerReq instance = new CharmRankStunnerReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CharmRankStunnerReq DeserializeLengthDelimited(Stream stream) {
      CharmRankStunnerReq instance = new CharmRankStunnerReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CharmRankStunnerReq DeserializeLength(Stream stream, int length) {
      CharmRankStunnerReq instance = new CharmRankStunnerReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream so the whole array is treated as one message.
    /// </summary>
    public static CharmRankStunnerReq Deserialize(byte[] buffer) {
      CharmRankStunnerReq instance = new CharmRankStunnerReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CharmRankStunnerReq Deserialize(byte[] buffer, CharmRankStunnerReq instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CharmRankStunnerReq Deserialize(Stream stream, CharmRankStunnerReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // Running out of input is the normal exit for this unbounded form.
        if (keyByte == -1)
          break;
        var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          // A valid encoder never writes field number 0, so parsing stops with an error.
          case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
            // SkipKey moves past the field's value according to its wire type, so the stream stays
            // aligned on the next key.
            pb.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }
    
    public static CharmRankStunnerReq DeserializeLengthDelimited(Stream stream, CharmRankStunnerReq instance) {
      // The limit is absolute: the prefix value plus the position right after the prefix. Example:
      // a prefix of 5 that ends at position 10 gives a limit of 15.
      long limit = pb.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        // Reaching end of input before the limit means the message is truncated, and this throws.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
            pb.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }
    
    public static CharmRankStunnerReq DeserializeLength(Stream stream, int length, CharmRankStunnerReq instance) {
      // A length of 0 returns at once. A negative length puts the limit behind the current
      // position, so the first check throws.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
            pb.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }
    
    
    public static void Serialize(Stream stream, CharmRankStunnerReq instance) {
      // The scratch stream is only borrowed and then returned. Nothing is written, so the output
      // is empty.
      var msField = pb.ProtocolParser.Stack.Pop();
      pb.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(CharmRankStunnerReq instance) {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CharmRankStunnerReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      // Writes the byte count as a varint, here always 0, before the empty body.
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}

#endregion
