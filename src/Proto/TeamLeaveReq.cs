/*
 * Reads and writes a one-field request in the protocol buffers wire format, carrying a uint Kind
 * as field 1, a varint. The overloads that take no instance create one and pass it to the matching
 * loop. SerializeToBytes and SerializeLengthDelimited both build on Serialize, and each writer
 * pairs with the reader of the same framing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using sio = global::System.IO;
using scg = global::System.Collections.Generic;
namespace Proto {
  
  [global::System.Serializable]
  public class TeamLeaveReq {
    public TeamLeaveReq() {}
    /// <summary>
    /// A new instance means Kind is 0 when the stream holds no field 1.
    /// </summary>
    public static TeamLeaveReq Deserialize(sio::Stream stream)
    {
      var instance = new TeamLeaveReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static TeamLeaveReq DeserializeLengthDelimited(sio::Stream stream)
    {
      var instance = new TeamLeaveReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamLeaveReq DeserializeLength(sio::Stream stream, int length)
    {
      var instance = new TeamLeaveReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TeamLeaveReq Deserialize(byte[] buffer)
    {
      var instance = new TeamLeaveReq();
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static TeamLeaveReq Deserialize(byte[] buffer, TeamLeaveReq instance)
    {
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until the stream ends. If Kind appears more than once the last value wins, and on a
    /// reused instance Kind is left unchanged when absent.
    /// </summary>
    public static TeamLeaveReq Deserialize(sio::Stream stream, TeamLeaveReq instance)
    {
      int b;
      while ((b = stream.ReadByte()) != -1)
      {
        switch (b)
        {
          // Byte 8 is the key for field 1 with varint wire type, (1 << 3) | 0.
          case 8:
            instance.Kind = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            // Other keys, including ones wider than one byte, are skipped by wire type so unknown
            // fields are tolerated. Field 0 is rejected as corrupt input.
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
    /// Reads up to a varint length prefix. With prefix 2 read at position 10, the position becomes
    /// 11 and limit 13, enough for the two bytes 08 05. Running out of stream before the limit
    /// throws EndOfStreamException, and ending past it throws the limit error below.
    /// </summary>
    public static TeamLeaveReq DeserializeLengthDelimited(sio::Stream stream, TeamLeaveReq instance)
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
    /// The caller passes the body length, so the limit is the current position plus length and no
    /// prefix is read.
    /// </summary>
    public static TeamLeaveReq DeserializeLength(sio::Stream stream, int length, TeamLeaveReq instance)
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
    /// Always writes Kind, so even Kind 0 produces the two bytes 08 00, and Kind 200 gives 08 C8
    /// 01.
    /// </summary>
    public static void Serialize(sio::Stream stream, TeamLeaveReq instance)
    {
      // The buffer popped from ProtocolParser.Stack is pushed back after writing so the shared
      // stack keeps its size.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(TeamLeaveReq instance)
    {
      using (var ms = new sio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in its own array so its length can be written first as a varint. Kind 5
    /// goes out as 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, TeamLeaveReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties
    
    public uint Kind { get; set; }
    
    #endregion
  }
  
}
#endregion Designer generated code
