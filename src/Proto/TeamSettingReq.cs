/*
 * Reads and writes a request in the protocol buffers wire format, carrying a uint Kind as field 1
 * and an optional nested TeamSetting as field 2. The nested setting travels as a length-delimited
 * field. Reading hands it to TeamSetting.DeserializeLengthDelimited. Writing serializes it into a
 * scratch buffer from ProtocolParser.Stack to learn its size before copying it out. Each of the
 * three reader loops stops at a different bound, and each writer pairs with the reader of the same
 * framing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using sio = global::System.IO;
using scg = global::System.Collections.Generic;
namespace Proto {
  
  [global::System.Serializable]
  public class TeamSettingReq {
    public TeamSettingReq() {}
    public static TeamSettingReq Deserialize(sio::Stream stream)
    {
      var instance = new TeamSettingReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static TeamSettingReq DeserializeLengthDelimited(sio::Stream stream)
    {
      var instance = new TeamSettingReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamSettingReq DeserializeLength(sio::Stream stream, int length)
    {
      var instance = new TeamSettingReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TeamSettingReq Deserialize(byte[] buffer)
    {
      var instance = new TeamSettingReq();
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static TeamSettingReq Deserialize(byte[] buffer, TeamSettingReq instance)
    {
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static TeamSettingReq Deserialize(sio::Stream stream, TeamSettingReq instance)
    {
      int b;
      while ((b = stream.ReadByte()) != -1)
      {
        switch (b)
        {
          case 8:
            instance.Kind = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 18 is field 2 with wire type 2, (2 << 3) | 2. A missing Setting is created, and an
          // existing one is filled in place. A second field 2 therefore merges into the first, its
          // present fields overwriting, rather than replacing it.
          case 18:
            if (instance.Setting == null)
              instance.Setting = Proto.TeamSetting.DeserializeLengthDelimited(stream);
            else
              Proto.TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
            continue;
          default:
          {
            // Other keys are skipped by wire type, and field 0 is rejected.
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
    /// With a prefix of 10 read at position 0, the position moves to 1 and limit becomes 11. The
    /// nested setting's own prefix bounds its read inside this one, and if it runs past the outer
    /// limit the check at the end throws.
    /// </summary>
    public static TeamSettingReq DeserializeLengthDelimited(sio::Stream stream, TeamSettingReq instance)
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
            instance.Kind = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.Setting == null)
              instance.Setting = Proto.TeamSetting.DeserializeLengthDelimited(stream);
            else
              Proto.TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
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
    /// The caller supplies the body length, so no prefix is read before the loop.
    /// </summary>
    public static TeamSettingReq DeserializeLength(sio::Stream stream, int length, TeamSettingReq instance)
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
            instance.Kind = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.Setting == null)
              instance.Setting = Proto.TeamSetting.DeserializeLengthDelimited(stream);
            else
              Proto.TeamSetting.DeserializeLengthDelimited(stream, instance.Setting);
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
    /// Kind is always written, but Setting only when it is not null, so a null Setting and an
    /// absent field 2 look the same on the wire. Kind 2 with a setting of true, 10, 0 gives 08 02
    /// 12 06 08 01 10 0A 18 00.
    /// </summary>
    public static void Serialize(sio::Stream stream, TeamSettingReq instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
      if (instance.Setting != null)
      {
        stream.WriteByte(18);
        // SetLength(0) clears whatever an earlier use of this pooled stream left, so Length below
        // counts only this setting.
        msField.SetLength(0);
        // TeamSetting.Serialize pops its own buffer from the same stack while this one is still
        // held.
        Proto.TeamSetting.Serialize(msField, instance.Setting);
        uint size = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        // GetBuffer returns the whole backing array, which can be longer than the data, so only
        // size bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)size);
      }
      // Returning the buffer keeps the stack the same size for the next caller.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(TeamSettingReq instance)
    {
      using (var ms = new sio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole request is built in its own array first so its length can lead. The ten-byte
    /// example goes out with prefix 0A.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, TeamSettingReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties
    
    public uint Kind { get; set; }
    
    /// <summary>
    /// Stays null when field 2 is absent, and Serialize leaves out a null Setting.
    /// </summary>
    public Proto.TeamSetting Setting { get; set; }
    
    #endregion
  }
  
}
#endregion Designer generated code
