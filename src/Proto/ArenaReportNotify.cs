/*
 * Reads and writes a protocol buffer message that holds one optional nested ArenaReport as field
 * 1, using SilentOrbit.ProtocolBuffers' ProtocolParser. Each static Deserialize overload creates
 * or reuses an instance and ends in one of three loops: read until the stream ends, read a varint
 * length prefix and then that many bytes, or read a byte count supplied by the caller. Serialize
 * first encodes the report into a scratch MemoryStream borrowed from ProtocolParser.Stack, so it
 * can write the report's length before its bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
using pbd = global::System.Diagnostics;
using pbi = global::System;
using pbio = global::System.IO;

namespace Proto {
  /// <summary>
  /// Report is the only field handled by name; any other field in the input is read and discarded.
  /// </summary>
  [global::System.Serializable]
  public class ArenaReportNotify {
    public ArenaReportNotify() {}
    
    public static ArenaReportNotify Deserialize(pbio::Stream stream) {
      var instance = new ArenaReportNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static ArenaReportNotify DeserializeLengthDelimited(pbio::Stream stream) {
      var instance = new ArenaReportNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ArenaReportNotify DeserializeLength(pbio::Stream stream, int length) {
      var instance = new ArenaReportNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ArenaReportNotify Deserialize(byte[] buffer) {
      var instance = new ArenaReportNotify();
      using (var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance instead of a new one, so a Report already set on it is
    /// extended rather than replaced.
    /// </summary>
    public static ArenaReportNotify Deserialize(byte[] buffer, ArenaReportNotify instance) {
      using(var ms = new pbio::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so the stream must end right after this message.
    /// </summary>
    public static ArenaReportNotify Deserialize(pbio::Stream stream, ArenaReportNotify instance) {
      while (true) {
      int keyByte = stream.ReadByte();
      switch (keyByte) {
        // Key byte 10 is (1 << 3) | 2, meaning field 1 with wire type 2: a length-prefixed nested
        // ArenaReport.
        case 10: {
          // When a report already exists, the new bytes are merged into it, so several field 1
          // entries combine into one report.
          if (instance.Report == null)
             {
            instance.Report = Proto.ArenaReport.DeserializeLengthDelimited(stream);

          } else {
            Proto.ArenaReport.DeserializeLengthDelimited(stream, instance.Report);
          }

          continue;
        }
        case -1: return instance;
        default:
          // Any other byte starts a key that may take more varint bytes; ReadKey finishes reading
          // it and SkipKey discards that field's value.
          var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          pb::ProtocolParser.SkipKey(stream, key);
          continue;
      }
      }
    }
    
    public static ArenaReportNotify DeserializeLengthDelimited(pbio::Stream stream, ArenaReportNotify instance) {
      // The limit becomes an absolute end position. For example, a prefix of 5 read when the
      // stream is at position 10 gives a limit of 15.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          case 10: {
            if (instance.Report == null)
               {
              instance.Report = Proto.ArenaReport.DeserializeLengthDelimited(stream);

            } else {
              Proto.ArenaReport.DeserializeLengthDelimited(stream, instance.Report);
            }

            continue;
          }
          // In a bounded read, reaching the end of the stream before the limit is an error.
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A nested value that runs past the limit leaves Position beyond it, and this check reports
      // that.
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ArenaReportNotify DeserializeLength(pbio::Stream stream, int length, ArenaReportNotify instance) {
      // Works like the length-delimited form, but the caller supplies the byte count; the stream
      // must support Position.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        switch (keyByte) {
          case 10: {
            if (instance.Report == null)
               {
              instance.Report = Proto.ArenaReport.DeserializeLengthDelimited(stream);

            } else {
              Proto.ArenaReport.DeserializeLengthDelimited(stream, instance.Report);
            }

            continue;
          }
          case -1: throw new pbio::EndOfStreamException();
          default:
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0) throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    public static void Serialize(pbio::Stream stream, ArenaReportNotify instance) {
      // msField is a scratch MemoryStream taken from a shared stack and pushed back once the write
      // is done.
      var msField = pb::ProtocolParser.Stack.Pop();
      if (instance.Report != null) {
        stream.WriteByte(10);
        // Clears any bytes left from an earlier use, so the measured length covers only this
        // report.
        msField.SetLength(0);
        Proto.ArenaReport.Serialize(msField, instance.Report);
        var length = (uint)msField.Length;
        pb::ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the underlying array, which can be longer than the data, so only
        // length bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ArenaReportNotify instance) {
      using (var ms = new pbio::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is buffered first so its byte count can be written as a varint prefix,
    /// which DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(pbio::Stream stream, ArenaReportNotify instance) {
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Null means field 1 is absent; Serialize then writes nothing for it.
    /// </summary>
    public Proto.ArenaReport Report { get; set; }

  }

}

#endregion
