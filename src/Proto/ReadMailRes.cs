/*
 * Encodes and decodes a protocol buffer message carrying one embedded MailData in field 1, held in
 * Mail. The Deserialize overloads reach three stream readers that stop at end of stream, at a
 * varint length prefix, or at a caller-given length, and each hands the nested bytes to MailData's
 * length-delimited reader. Serialize requires Mail, encodes it into a borrowed scratch stream to
 * learn its size, then writes the key, that size and the bytes.
 */
using System;
using System.Collections.Generic;

namespace Proto {

[global::System.Serializable]
public class ReadMailRes {

  public ReadMailRes(){}
  public static ReadMailRes Deserialize(global::System.IO.Stream stream) {
    var instance = new ReadMailRes();
    Deserialize(stream, instance);
    return instance;
  }

  public static ReadMailRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
    var instance = new ReadMailRes();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static ReadMailRes DeserializeLength(global::System.IO.Stream stream, int length) {
    var instance = new ReadMailRes();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static ReadMailRes Deserialize(byte[] buffer) {
    var instance = new ReadMailRes();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static ReadMailRes Deserialize(byte[] buffer, ReadMailRes instance) {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static ReadMailRes Deserialize(global::System.IO.Stream stream, ReadMailRes instance) {
    // Mail is not pre-created here; it stays null if field 1 never appears.
    while (true) {
      
      int keyByte = stream.ReadByte();
      // End of stream is the only stop, so the stream must hold just this message.
      if (keyByte == -1)
        break;
      switch (keyByte) {
        default:
          {
            // ReadKey finishes a possibly multi-byte tag, field 0 throws as corruption, and
            // SkipKey passes over any unknown field.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        // 10 is field 1 with wire type 2 (length-delimited). The first occurrence builds a new
        // MailData; a repeat is merged into the existing one instead of replacing it.
        case 10:
          if (instance.Mail == null)
            instance.Mail = MailData.DeserializeLengthDelimited(stream);
          else
            MailData.DeserializeLengthDelimited(stream, instance.Mail);
          continue;
      }
    }

    return instance;
  }

  public static ReadMailRes DeserializeLengthDelimited(global::System.IO.Stream stream, ReadMailRes instance) {
    // The prefix becomes an absolute end: a prefix of 6, with the stream then at Position 1, gives
    // limit 7.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while (true) {
      // Ending exactly at the limit is normal; overshooting means a nested value crossed the
      // declared end.
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      // Running out of bytes before the limit throws as a truncated message.
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte) {
        default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 10:
          if (instance.Mail == null)
            instance.Mail = MailData.DeserializeLengthDelimited(stream);
          else
            MailData.DeserializeLengthDelimited(stream, instance.Mail);
          continue;
      }
    }

    return instance;
  }

  public static ReadMailRes DeserializeLength(global::System.IO.Stream stream, int length, ReadMailRes instance) {
    // The caller's length sets the limit, and no prefix is read.
    long limit = stream.Position + length;
    while (true) {
      if (stream.Position >= limit) {
        if (stream.Position == limit)
          break;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte) {
        default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        case 10:
          if (instance.Mail == null)
            instance.Mail = MailData.DeserializeLengthDelimited(stream);
          else
            MailData.DeserializeLengthDelimited(stream, instance.Mail);
          continue;
      }
    }

    return instance;
  }

  public static void Serialize(global::System.IO.Stream stream, ReadMailRes instance) {
    var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    // A null Mail throws before any byte reaches the output stream.
    if (instance.Mail == null)
      throw new ArgumentNullException("Mail", "Required by proto specification.");
    
    stream.WriteByte(10);
    // The shared scratch stream may still hold bytes from an earlier use, so it is emptied before
    // MailData writes into it.
    msField.SetLength(0);
    MailData.Serialize(msField, instance.Mail);
    // The stream's Length, not the size of its backing array, is the nested message's byte count.
    uint msFieldPosition = (uint)msField.Length;
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldPosition);
    // GetBuffer exposes the whole backing array, which can be longer than the data, so only
    // msFieldPosition bytes are copied; a 3-byte MailData produces 0A 03 and then those three
    // bytes.
    stream.Write(msField.GetBuffer(), 0, (int)msFieldPosition);
    
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
  }
  

  public static byte[] SerializeToBytes(ReadMailRes instance) {
    using (var ms = new global::System.IO.MemoryStream()) {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, ReadMailRes instance) {
    // The message is encoded fully before its varint length is written in front of it.
    byte[] data = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
  

  #region Properties

  /// <summary>
  /// Null until set or decoded; Serialize refuses null.
  /// </summary>
  public MailData Mail { get; set; }

  #endregion
}} //Proto
