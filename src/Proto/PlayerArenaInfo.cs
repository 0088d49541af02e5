/*
 * Encodes and decodes a flat protocol buffer message of ten scalar fields for one player's arena
 * entry: two strings and eight unsigned integers. The Deserialize overloads create or reuse an
 * instance and dispatch on single key bytes, each equal to (field << 3) | wire type. They loop
 * either until the stream ends or until a varint or caller-given length is used up. Serialize
 * writes every field in field-number order with no nested buffering, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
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
  public class PlayerArenaInfo {
    public PlayerArenaInfo() {}
    
    public static PlayerArenaInfo Deserialize(pbio::Stream stream) {
      var instance = new PlayerArenaInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerArenaInfo DeserializeLengthDelimited(pbio::Stream stream) {
      var instance = new PlayerArenaInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerArenaInfo DeserializeLength(pbio::Stream stream, int length) {
      var instance = new PlayerArenaInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerArenaInfo Deserialize(byte[] buffer) {
      var instance = new PlayerArenaInfo();
      using (var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance, so any field missing from the buffer keeps the value it already
    /// had.
    /// </summary>
    public static PlayerArenaInfo Deserialize(byte[] buffer, PlayerArenaInfo instance) {
      using(var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// A field absent from the input is not reset, so a reused instance can end up mixing old and
    /// new values.
    /// </summary>
    public static PlayerArenaInfo Deserialize(pbio::Stream stream, PlayerArenaInfo instance) {
      while (true) {
      int keyByte = stream.ReadByte();
      switch (keyByte) {
        case -1: return instance;
        // A default label placed first does not change matching in C#; only key bytes that no case
        // matches reach ReadKey and SkipKey.
        default:
          var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          pb::ProtocolParser.SkipKey(stream, key);
          continue;
        // Key 8 is field 1 with varint wire type, read as a 64-bit value.
        case  8: {
          instance.Uid = pb::ProtocolParser.ReadUInt64(stream);

          continue;
        }
        // Key 18 is field 2 with wire type 2; ReadString reads a varint byte length and then that
        // many UTF-8 bytes.
        case 18: {
          instance.Name = pb::ProtocolParser.ReadString(stream);

          continue;
        }
        // Key 24 is field 3 and key 32 is field 4, both varints read as 32-bit values.
        case 24: {
          instance.Rank = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
        case 32: {
          instance.Level = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
        // Key 40 is field 5, the second field read as a 64-bit varint.
        case 40: {
          instance.Ability = pb::ProtocolParser.ReadUInt64(stream);

          continue;
        }
        // Key 50 is (6 << 3) | 2, the second length-prefixed string.
        case 50: {
          instance.FamilyName = pb::ProtocolParser.ReadString(stream);

          continue;
        }
        // Keys 56, 64, 72 and 80 are fields 7 to 10, each a varint read as a 32-bit value.
        case 56: {
          instance.StcNpcId = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
        case 64: {
          instance.YesterdayRank = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
        case 72: {
          instance.MilitaryRank = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
        case 80: {
          instance.Dist = pb::ProtocolParser.ReadUInt32(stream);

          continue;
        }
      }
      }
    }
    
    public static PlayerArenaInfo DeserializeLengthDelimited(pbio::Stream stream, PlayerArenaInfo instance) {
      // Sets the absolute end of this message: the varint length plus the position just after that
      // varint.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          // Reaching the end of the stream inside the limit is an error, unlike the unbounded
          // Deserialize, which returns.
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case  8: {
            instance.Uid = pb::ProtocolParser.ReadUInt64(stream);

            continue;
          }
          case 18: {
            instance.Name = pb::ProtocolParser.ReadString(stream);

            continue;
          }
          case 24: {
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 32: {
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 40: {
            instance.Ability = pb::ProtocolParser.ReadUInt64(stream);

            continue;
          }
          case 50: {
            instance.FamilyName = pb::ProtocolParser.ReadString(stream);

            continue;
          }
          case 56: {
            instance.StcNpcId = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 64: {
            instance.YesterdayRank = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 72: {
            instance.MilitaryRank = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 80: {
            instance.Dist = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
        }
      }
      
      // Detects a field whose value ran beyond the declared length.
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static PlayerArenaInfo DeserializeLength(pbio::Stream stream, int length, PlayerArenaInfo instance) {
      // The caller gives the byte count, so there is no prefix to read; the end position is
      // counted from where the stream is now.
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
            instance.Uid = pb::ProtocolParser.ReadUInt64(stream);

            continue;
          }
          case 18: {
            instance.Name = pb::ProtocolParser.ReadString(stream);

            continue;
          }
          case 24: {
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 32: {
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 40: {
            instance.Ability = pb::ProtocolParser.ReadUInt64(stream);

            continue;
          }
          case 50: {
            instance.FamilyName = pb::ProtocolParser.ReadString(stream);

            continue;
          }
          case 56: {
            instance.StcNpcId = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 64: {
            instance.YesterdayRank = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 72: {
            instance.MilitaryRank = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
          case 80: {
            instance.Dist = pb::ProtocolParser.ReadUInt32(stream);

            continue;
          }
        }
      }
      
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    /// <summary>
    /// Numeric fields are written every time, even when zero, so they are explicit after a round
    /// trip. The two strings are written only when they are not null.
    /// </summary>
    public static void Serialize(pbio::Stream stream, PlayerArenaInfo instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      // Every field number is below 16, so each key fits in one byte; for example, 80 = (10 << 3)
      // | 0.
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.Uid);
      if (instance.Name != null) {
        stream.WriteByte(18);
        // WriteBytes puts the UTF-8 byte count before the bytes, and ReadString reverses this; a
        // character that takes two bytes in UTF-8 adds 2 to the prefix.
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Rank);
      stream.WriteByte(32);
      pb::ProtocolParser.WriteUInt32(stream, instance.Level);
      stream.WriteByte(40);
      pb::ProtocolParser.WriteUInt64(stream, instance.Ability);
      if (instance.FamilyName != null) {
        stream.WriteByte(50);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
      }
      stream.WriteByte(56);
      pb::ProtocolParser.WriteUInt32(stream, instance.StcNpcId);
      stream.WriteByte(64);
      pb::ProtocolParser.WriteUInt32(stream, instance.YesterdayRank);
      stream.WriteByte(72);
      pb::ProtocolParser.WriteUInt32(stream, instance.MilitaryRank);
      stream.WriteByte(80);
      pb::ProtocolParser.WriteUInt32(stream, instance.Dist);
      // Returns the borrowed scratch stream to ProtocolParser.Stack, keeping pops and pushes
      // matched.
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(PlayerArenaInfo instance) {
      using (var ms = new pbio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Buffers the full encoding so its length can be written as a varint before it.
    /// </summary>
    public static void SerializeLengthDelimited(pbio::Stream stream, PlayerArenaInfo instance) {
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Field 1, a 64-bit varint.
    /// </summary>
    public ulong Uid { get; set; }
    /// <summary>
    /// Field 2; a null value is left out on write.
    /// </summary>
    public string Name { get; set; }
    public uint Rank { get; set; }
    public uint Level { get; set; }
    /// <summary>
    /// Field 5, a 64-bit varint like Uid.
    /// </summary>
    public ulong Ability { get; set; }
    /// <summary>
    /// Field 6; like Name, it is skipped on write when null.
    /// </summary>
    public string FamilyName { get; set; }
    public uint StcNpcId { get; set; }
    public uint YesterdayRank { get; set; }
    public uint MilitaryRank { get; set; }
    /// <summary>
    /// Field 10, the last key (80) written by Serialize.
    /// </summary>
    public uint Dist { get; set; }

  }

}

#endregion
