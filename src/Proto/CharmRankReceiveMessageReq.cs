/*
 * Reads and writes a message type that has no fields of its own, using the SilentOrbit protocol
 * buffer helpers. Each Deserialize overload creates or takes an instance and walks the input key
 * by key, skipping every field it meets. The overloads differ only in where reading stops: at end
 * of stream, at a varint length read first, or at a byte count the caller gives. Serialize writes
 * nothing, so SerializeToBytes gives an empty array and SerializeLengthDelimited writes only a
 * zero length prefix. Bytes written with a length prefix must be read back with
 * DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  [global::System.Serializable]
  public class CharmRankReceiveMessageReq {
    public CharmRankReceiveMessageReq() {}
    
    /// <summary>
    /// Reads until the stream runs out, so the stream must hold this message alone. Use the
    /// length-delimited form when more data follows.
    /// </summary>
    public static CharmRankReceiveMessageReq Deserialize(Stream stream) {
      CharmRankReceiveMessageReq instance = new CharmRankReceiveMessageReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CharmRankReceiveMessageReq DeserializeLengthDelimited(Stream stream) {
      CharmRankReceiveMessageReq instance = new CharmRankReceiveMessageReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CharmRankReceiveMessageReq DeserializeLength(Stream stream, int length) {
      CharmRankReceiveMessageReq instance = new CharmRankReceiveMessageReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CharmRankReceiveMessageReq Deserialize(byte[] buffer) {
      CharmRankReceiveMessageReq instance = new CharmRankReceiveMessageReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the caller's instance rather than a new one. Since this type has no fields, the
    /// instance comes back unchanged.
    /// </summary>
    public static CharmRankReceiveMessageReq Deserialize(byte[] buffer, CharmRankReceiveMessageReq instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CharmRankReceiveMessageReq Deserialize(Stream stream, CharmRankReceiveMessageReq instance) {
      while (true)
      {
        // End of stream is the normal way out here, so an empty buffer gives an empty instance
        // without error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // ReadKey decodes the field number and wire type, reading more bytes when the key varint
        // runs past this first byte.
        var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          // Field number 0 is not valid in protobuf, so a zero key means the stream is misaligned
          // or corrupt.
          case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
            // Every field is unknown to this type and is skipped by its wire type, so a sender
            // that adds fields still parses.
            pb.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }
    
    public static CharmRankReceiveMessageReq DeserializeLengthDelimited(Stream stream, CharmRankReceiveMessageReq instance) {
      // The prefix is a varint byte count, and adding the position just after it gives the
      // absolute end. Example: a prefix of 3 that ends at position 1 gives a limit of 4.
      long limit = pb.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Landing exactly on the limit ends the message. Passing it means a skipped field ran
        // across the boundary, and that throws.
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
    
    public static CharmRankReceiveMessageReq DeserializeLength(Stream stream, int length, CharmRankReceiveMessageReq instance) {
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
    
    
    public static void Serialize(Stream stream, CharmRankReceiveMessageReq instance) {
      var msField = pb.ProtocolParser.Stack.Pop();
      pb.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(CharmRankReceiveMessageReq instance) {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes written, which here is none, so the result is empty.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CharmRankReceiveMessageReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}

#endregion
