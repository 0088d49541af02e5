/*
 * Reads and writes a three-field team message in the protocol buffers wire format: a uint Kind and
 * two ulong ids as fields 1, 2 and 3, each a varint. Every Deserialize overload ends in one of
 * three loops. One reads to the end of the stream, one stops at a varint length prefix, and one
 * stops at a length the caller gives. Serialize writes the fields in order, and
 * SerializeLengthDelimited puts a length in front of that output. Bytes from
 * SerializeLengthDelimited are read back with DeserializeLengthDelimited, and bytes from
 * SerializeToBytes with Deserialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using sio = global::System.IO;
using scg = global::System.Collections.Generic;
namespace Proto {
  
  [global::System.Serializable]
  public class TeamLeaveNotify {
    public TeamLeaveNotify() {}
    /// <summary>
    /// Returns a fresh instance, so any field absent from the stream stays 0.
    /// </summary>
    public static TeamLeaveNotify Deserialize(sio::Stream stream)
    {
      var instance = new TeamLeaveNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static TeamLeaveNotify DeserializeLengthDelimited(sio::Stream stream)
    {
      var instance = new TeamLeaveNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamLeaveNotify DeserializeLength(sio::Stream stream, int length)
    {
      var instance = new TeamLeaveNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using covers only the Deserialize call, so the MemoryStream is closed before the
    /// instance is returned.
    /// </summary>
    public static TeamLeaveNotify Deserialize(byte[] buffer)
    {
      var instance = new TeamLeaveNotify();
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static TeamLeaveNotify Deserialize(byte[] buffer, TeamLeaveNotify instance)
    {
      using (var ms = new sio::MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Consumes the stream to its end, so it fits only when the message fills the rest of the
    /// stream. Fields go onto the given instance without a reset: a field missing from the input
    /// keeps its old value, and a field seen twice keeps the last one.
    /// </summary>
    public static TeamLeaveNotify Deserialize(sio::Stream stream, TeamLeaveNotify instance)
    {
      int b;
      while ((b = stream.ReadByte()) != -1)
      {
        switch (b)
        {
          // A key is the field number shifted left by three plus the wire type, so byte 8 is field
          // 1 as a varint, and 16 and 24 are fields 2 and 3.
          case 8:
            instance.Kind = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayerId = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.NewCaptainId = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Any other byte is decoded as a full key, which may span more bytes. Its value is
            // skipped so unknown fields don't stop the read, and field number 0 is rejected as
            // invalid.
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
    /// The prefix gives the body length, and limit is that length added to the position just after
    /// the prefix. A prefix of 7 read at position 0 leaves position 1 and gives limit 8. The stream
    /// must support Position.
    /// </summary>
    public static TeamLeaveNotify DeserializeLengthDelimited(sio::Stream stream, TeamLeaveNotify instance)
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
          case 16:
            instance.PlayerId = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.NewCaptainId = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      // A value that starts before the limit but runs past it ends the loop with Position beyond
      // limit, and that case is rejected here.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Same loop as the length-delimited form, but the caller supplies the body length, so no
    /// prefix is read.
    /// </summary>
    public static TeamLeaveNotify DeserializeLength(sio::Stream stream, int length, TeamLeaveNotify instance)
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
          case 16:
            instance.PlayerId = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.NewCaptainId = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes all three fields even when they are zero. Kind 1, PlayerId 300 and NewCaptainId 0
    /// give 08 01 10 AC 02 18 00, seven bytes, where AC 02 is the varint for 300.
    /// </summary>
    public static void Serialize(sio::Stream stream, TeamLeaveNotify instance)
    {
      // The buffer taken from ProtocolParser.Stack is pushed back at the end so the shared stack
      // keeps its size.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NewCaptainId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(TeamLeaveNotify instance)
    {
      using (var ms = new sio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in a separate array because its length must be written before it. The
    /// seven-byte example above goes out as 07 followed by those bytes.
    /// </summary>
    public static void SerializeLengthDelimited(sio::Stream stream, TeamLeaveNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #region Properties
    
    public uint Kind { get; set; }
    
    public ulong PlayerId { get; set; }
    
    public ulong NewCaptainId { get; set; }
    
    #endregion
  }
  
}
#endregion Designer generated code
