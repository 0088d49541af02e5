/*
 * Reads and writes a team setting in the protocol buffers wire format: a bool as field 1, then a
 * uint and a ulong as fields 2 and 3, all varints. The three reader loops differ only in where
 * they stop: at the end of the stream, at a varint length prefix, or at a length the caller gives.
 * TeamSettingReq uses the length-prefixed loop when it nests this type. Serialize writes all three
 * fields in order, and SerializeLengthDelimited puts the output's length in front of it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using sio = global::System.IO;
using scg = global::System.Collections.Generic;
namespace Proto {
  
  [global::System.Serializable]
  public class TeamSetting {
    public TeamSetting() {}
    public static TeamSetting Deserialize(sio::Stream stream)
    {
      var instance = new TeamSetting();
      Deserialize(stream, instance);
      return instance;
    }

    public static TeamSetting DeserializeLengthDelimited(sio::Stream stream)
    {
      var instance = new TeamSetting();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamSetting DeserializeLength(sio::Stream stream, int length)
    {
      var instance = new TeamSetting();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TeamSetting Deserialize(byte[] buffer)
    {
      var instance = new TeamSetting();
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static TeamSetting Deserialize(byte[] buffer, TeamSetting instance)
    {
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Loops until ReadByte returns -1. On a reused instance a field that is not present keeps its
    /// earlier value, and a repeated field takes the last value read.
    /// </summary>
    public static TeamSetting Deserialize(sio::Stream stream, TeamSetting instance)
    {
      int b;
      while ((b = stream.ReadByte()) != -1)
      {
        switch (b)
        {
          // Key 8 is field 1 as a varint, and its value is read as the bool.
          case 8:
            instance.Autoagreeall = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Autoagreelevel = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Autoagreeability = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Unrecognized keys are decoded in full and their values skipped according to wire
            // type. A field number of 0 can't occur in valid input and throws.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }

    /// <summary>
    /// The limit is the body length from the prefix plus the position after reading it. Reading
    /// therefore stops at the end of this message even when more data follows, which lets it sit
    /// inside another message. A prefix of 6 read at position 3 leaves position 4 and limit 10.
    /// </summary>
    public static TeamSetting DeserializeLengthDelimited(sio::Stream stream, TeamSetting instance)
    {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      int b;
      while (stream.Position < limit)
      {
        if ((b = stream.ReadByte()) == -1)
          throw new sio::EndOfStreamException();
        switch (b)
        {
          case 8:
            instance.Autoagreeall = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Autoagreelevel = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Autoagreeability = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      // Reached when the last value read overshot the limit, so the prefix and the body disagree.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// The same bounded loop, with a caller-given length in place of a prefix.
    /// </summary>
    public static TeamSetting DeserializeLength(sio::Stream stream, int length, TeamSetting instance)
    {
      long limit = stream.Position + length;
      int b;
      while (stream.Position < limit)
      {
        if ((b = stream.ReadByte()) == -1)
          throw new sio::EndOfStreamException();
        switch (b)
        {
          case 8:
            instance.Autoagreeall = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Autoagreelevel = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Autoagreeability = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes every field even at its default. Autoagreeall true, Autoagreelevel 10 and
    /// Autoagreeability 0 give 08 01 10 0A 18 00, six bytes.
    /// </summary>
    public static void Serialize(sio::Stream stream, TeamSetting instance)
    {
      // The buffer from ProtocolParser.Stack is pushed back once the fields are written.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.Autoagreeall);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Autoagreelevel);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Autoagreeability);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(TeamSetting instance)
    {
      using (var ms = new sio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built first so its size is known. The six-byte example goes out as 06 08 01 10
    /// 0A 18 00.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, TeamSetting instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties
    
    public bool Autoagreeall { get; set; }
    
    public uint Autoagreelevel { get; set; }
    
    public ulong Autoagreeability { get; set; }
    
    #endregion
  }
  
}
#endregion Designer generated code
