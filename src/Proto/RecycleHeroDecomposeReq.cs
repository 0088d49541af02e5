/*
 * Encodes and decodes a request made of a repeated list of 64-bit ids (field 1), a bool (field 2)
 * and an unsigned integer (field 3) in protocol buffer form. Every Deserialize path first makes
 * sure Id is a list, then appends each id it reads, so deserializing into a reused instance adds
 * to the ids it already has. Serialize writes one key and value pair per id, then both scalars
 * unconditionally.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using pbd = global::System.Diagnostics;
using pbi = global::System;
using pbio = global::System.IO;

namespace Proto {
  [global::System.Serializable]
  public class RecycleHeroDecomposeReq {
    public RecycleHeroDecomposeReq() {}
    
    public static RecycleHeroDecomposeReq Deserialize(pbio::Stream stream) {
      var instance = new RecycleHeroDecomposeReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static RecycleHeroDecomposeReq DeserializeLengthDelimited(pbio::Stream stream) {
      var instance = new RecycleHeroDecomposeReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static RecycleHeroDecomposeReq DeserializeLength(pbio::Stream stream, int length) {
      var instance = new RecycleHeroDecomposeReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static RecycleHeroDecomposeReq Deserialize(byte[] buffer) {
      var instance = new RecycleHeroDecomposeReq();
      using (var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance; ids in the buffer are added after the ones already in its
    /// list.
    /// </summary>
    public static RecycleHeroDecomposeReq Deserialize(byte[] buffer, RecycleHeroDecomposeReq instance) {
      using(var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Creating the list before the loop means Id is never null after a deserialize, even when the
    /// input holds no ids.
    /// </summary>
    public static RecycleHeroDecomposeReq Deserialize(pbio::Stream stream, RecycleHeroDecomposeReq instance) {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<ulong>();
      while (true) {
      int keyByte = stream.ReadByte();
      switch (keyByte) {
        case -1: return instance;
        default:
          var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          pb::ProtocolParser.SkipKey(stream, key);
          continue;
        // Key 8 is field 1 as a varint, and each occurrence adds one element in the order it
        // appears. A packed field 1 (key byte 10) matches no case, so the default branch skips it.
        case  8: {
          instance.Id.Add(pb::ProtocolParser.ReadUInt64(stream));

          continue;
        }
        // Key 16 is field 2, a varint-encoded bool.
        case 16: {
          instance.Confirm = pb::ProtocolParser.ReadBool(stream);

          continue;
        }
        // Key 24 is field 3, read as a 32-bit varint.
        case 24: {
          instance.Kind = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
      }
      }
    }
    
    public static RecycleHeroDecomposeReq DeserializeLengthDelimited(pbio::Stream stream, RecycleHeroDecomposeReq instance) {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<ulong>();
      // The list is prepared before the length prefix is read, so Id is a list even if reading
      // later throws.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          // Running out of stream before the limit is an error in bounded reads.
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case  8: {
            instance.Id.Add(pb::ProtocolParser.ReadUInt64(stream));

            continue;
          }
          case 16: {
            instance.Confirm = pb::ProtocolParser.ReadBool(stream);

            continue;
          }
          case 24: {
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
        }
      }
      
      // Detects a value that ran past the declared length.
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static RecycleHeroDecomposeReq DeserializeLength(pbio::Stream stream, int length, RecycleHeroDecomposeReq instance) {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<ulong>();
      // The caller gives the byte count; the end position is counted from the current Position.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case  8: {
            instance.Id.Add(pb::ProtocolParser.ReadUInt64(stream));

            continue;
          }
          case 16: {
            instance.Confirm = pb::ProtocolParser.ReadBool(stream);

            continue;
          }
          case 24: {
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
        }
      }
      
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    /// <summary>
    /// Ids are written unpacked, with key byte 8 before each value, so three ids give three keys. A
    /// null or empty Id writes nothing for field 1.
    /// </summary>
    public static void Serialize(pbio::Stream stream, RecycleHeroDecomposeReq instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      if (instance.Id != null) {
        foreach (var i in instance.Id) {
          stream.WriteByte(8);
          pb::ProtocolParser.WriteUInt64(stream, i);
        }
      }
      // Confirm and Kind are always written, so false and 0 appear on the wire as explicit values.
      stream.WriteByte(16);
      pb::ProtocolParser.WriteBool(stream, instance.Confirm);
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
      // Pushes back the scratch stream popped at the start, keeping the shared stack balanced.
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(RecycleHeroDecomposeReq instance) {
      using (var ms = new pbio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The message is turned into bytes first, so its length can be written as a varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(pbio::Stream stream, RecycleHeroDecomposeReq instance) {
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Repeated field 1; list order is the order on the wire.
    /// </summary>
    public System.Collections.Generic.List<ulong> Id { get; set; }
    public bool Confirm { get; set; }
    /// <summary>
    /// Field 3.
    /// </summary>
    public uint Kind { get; set; }

  }

}

#endregion
