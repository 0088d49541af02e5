/*
 * Defines four protocol buffer message classes that are read from and written to streams and byte
 * arrays through the SilentOrbit ProtocolParser helpers. Each class has the same set of static
 * methods. The Deserialize overloads feed a stream into one of two parse loops: one reads until
 * the stream ends, and one stops at a byte limit taken from a varint length prefix or a given
 * length. Serialize writes every field with its key byte in field order. SerializeToBytes and
 * SerializeLengthDelimited build on Serialize, so the output of SerializeLengthDelimited is meant
 * to be read back by DeserializeLengthDelimited.
 */
namespace Proto {
  using SilentOrbit.ProtocolBuffers;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.IO;
  
  /// <summary>
  /// Message with one signed integer field, Score, carried as protobuf field 1 with varint wire
  /// type.
  /// </summary>
  [global::System.Serializable()]
  public class TowerScoreRewardReq {
    public TowerScoreRewardReq() {
    }
    /// <summary>
    /// Parses a whole stream into a fresh instance and consumes bytes until the stream reports end
    /// of data, so the stream must hold only this message.
    /// </summary>
    public static TowerScoreRewardReq Deserialize(Stream stream) {
      TowerScoreRewardReq instance = new TowerScoreRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count first, then parses exactly that many bytes, so several messages
    /// can sit back to back on one stream.
    /// </summary>
    public static TowerScoreRewardReq DeserializeLengthDelimited(Stream stream) {
      TowerScoreRewardReq instance = new TowerScoreRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses exactly length bytes from the current position into a fresh instance and leaves any
    /// later bytes unread.
    /// </summary>
    public static TowerScoreRewardReq DeserializeLength(Stream stream, int length) {
      TowerScoreRewardReq instance = new TowerScoreRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream, so the whole array is treated as one message with no
    /// length prefix.
    /// </summary>
    public static TowerScoreRewardReq Deserialize(byte[] buffer) {
      TowerScoreRewardReq instance = new TowerScoreRewardReq();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Fills the caller's instance rather than a new one, so a field missing from the buffer keeps
    /// whatever value the instance already held.
    /// </summary>
    public static TowerScoreRewardReq Deserialize(byte[] buffer, TowerScoreRewardReq instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Each pass reads one key byte. A clean end of stream between fields ends the message, while a
    /// stream that ends partway through a value fails inside the ProtocolParser read call. If a
    /// field appears twice, the later value overwrites the earlier one.
    /// </summary>
    public static TowerScoreRewardReq Deserialize(Stream stream, TowerScoreRewardReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          // Key byte 8 is (field 1 << 3) | wire type 0. The value is read as a 64-bit varint and
          // narrowed to int, which turns the ten-byte sign-extended encoding of a negative number
          // back into that number, so 0xFFFFFFFFFFFFFFFF becomes -1.
          case 8:
            instance.Score = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
            continue;
          default:
            // Any other key byte is re-read as a full varint key, so field numbers that need more
            // than one key byte are also handled.
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            // Field number 0 is not valid in protobuf, so a zero here means the bytes are out of
            // step with message boundaries.
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            // Unknown fields are skipped according to their wire type instead of rejected, so a
            // message with extra fields still parses.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// The prefix is read as an unsigned 32-bit varint and cast to int before it is used as the
    /// byte budget.
    /// </summary>
    public static TowerScoreRewardReq DeserializeLengthDelimited(Stream stream, TowerScoreRewardReq instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, ((int)(length)), instance);
    }
    
    /// <summary>
    /// Needs a stream with a usable Position, because the end is found by comparing positions. For
    /// example, starting at position 10 with length 4 gives a limit of 14.
    /// </summary>
    public static TowerScoreRewardReq DeserializeLength(Stream stream, int length, TowerScoreRewardReq instance) {
      long limit = (stream.Position + length);
      while (true) {
        // This check runs before every key. With a length of 0, the loop exits at once and leaves
        // the instance unchanged.
        if ((stream.Position >= limit)) {
          // An exact stop at the limit is the only normal exit. Overshooting means the last field
          // ran across the message boundary.
          if ((stream.Position == limit)) {
            break;
          }
          else {
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded loop, running out of stream before the limit counts as an error,
        // because the prefix promised more bytes.
        if (keyByte == -1) {
          throw new System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 8:
            instance.Score = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes the field even when it is 0, so a default Score still costs two bytes. For example,
    /// Score 5 gives 08 05.
    /// </summary>
    public static void Serialize(Stream stream, TowerScoreRewardReq instance) {
      MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Score
      stream.WriteByte(8);
      // The int is sign-extended to ulong before encoding, so a negative Score such as -1 becomes
      // ten varint bytes instead of five.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Score)));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a copy of exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(TowerScoreRewardReq instance) {
      using (System.IO.MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the message length as a varint and then the message body. For Score 5 the output is
    /// 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TowerScoreRewardReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Defaults to 0 on a new instance, and the parsers leave it at 0 when field 1 never appears.
    /// </summary>
    public int Score {
      get;
      set;
    }
  }
  
  /// <summary>
  /// Message with two signed integer fields, Pos as field 1 and Count as field 2, both varints.
  /// </summary>
  [global::System.Serializable()]
  public class TowerBuyReq {
    public TowerBuyReq() {
    }
    public static TowerBuyReq Deserialize(Stream stream) {
      TowerBuyReq instance = new TowerBuyReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static TowerBuyReq DeserializeLengthDelimited(Stream stream) {
      TowerBuyReq instance = new TowerBuyReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static TowerBuyReq DeserializeLength(Stream stream, int length) {
      TowerBuyReq instance = new TowerBuyReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TowerBuyReq Deserialize(byte[] buffer) {
      TowerBuyReq instance = new TowerBuyReq();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static TowerBuyReq Deserialize(byte[] buffer, TowerBuyReq instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Same unbounded loop as the other classes, with one case for each known key byte, so the two
    /// fields may arrive in either order.
    /// </summary>
    public static TowerBuyReq Deserialize(Stream stream, TowerBuyReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          case 8:
            instance.Pos = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
            continue;
          // Key byte 16 is (field 2 << 3) | wire type 0, and it is narrowed to int in the same way
          // as Pos.
          case 16:
            instance.Count = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static TowerBuyReq DeserializeLengthDelimited(Stream stream, TowerBuyReq instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, ((int)(length)), instance);
    }
    
    /// <summary>
    /// Bounded loop that parses both fields only inside the limit set by the length. It needs a
    /// seekable stream and throws if the stream ends before the limit.
    /// </summary>
    public static TowerBuyReq DeserializeLength(Stream stream, int length, TowerBuyReq instance) {
      long limit = (stream.Position + length);
      while (true) {
        if ((stream.Position >= limit)) {
          if ((stream.Position == limit)) {
            break;
          }
          else {
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 8:
            instance.Pos = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
            continue;
          case 16:
            instance.Count = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Always emits both fields in order. Pos 3 and Count 2 give 08 03 10 02.
    /// </summary>
    public static void Serialize(Stream stream, TowerBuyReq instance) {
      MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Pos
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Pos)));
      // Count
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.Count)));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(TowerBuyReq instance) {
      using (System.IO.MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For Pos 3 and Count 2 the output is 04 08 03 10 02, because the four body bytes are counted
    /// in the prefix.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TowerBuyReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Signed, so a negative value written by Serialize takes ten bytes on the wire.
    /// </summary>
    public int Pos {
      get;
      set;
    }
    
    public int Count {
      get;
      set;
    }
  }
  
  /// <summary>
  /// Message with two unsigned 32-bit fields, Id as field 1 and BuyNum as field 2.
  /// </summary>
  [global::System.Serializable()]
  public class TowerBuyRes {
    public TowerBuyRes() {
    }
    public static TowerBuyRes Deserialize(Stream stream) {
      TowerBuyRes instance = new TowerBuyRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static TowerBuyRes DeserializeLengthDelimited(Stream stream) {
      TowerBuyRes instance = new TowerBuyRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static TowerBuyRes DeserializeLength(Stream stream, int length) {
      TowerBuyRes instance = new TowerBuyRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static TowerBuyRes Deserialize(byte[] buffer) {
      TowerBuyRes instance = new TowerBuyRes();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static TowerBuyRes Deserialize(byte[] buffer, TowerBuyRes instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static TowerBuyRes Deserialize(Stream stream, TowerBuyRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          case 8:
            // Read directly as an unsigned 32-bit varint with no narrowing cast, unlike the int
            // fields in the request classes.
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.BuyNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static TowerBuyRes DeserializeLengthDelimited(Stream stream, TowerBuyRes instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, ((int)(length)), instance);
    }
    
    /// <summary>
    /// Same limit rule as the other bounded loops. Reaching the limit exactly ends the message, and
    /// any overshoot or early end of stream throws.
    /// </summary>
    public static TowerBuyRes DeserializeLength(Stream stream, int length, TowerBuyRes instance) {
      long limit = (stream.Position + length);
      while (true) {
        if ((stream.Position >= limit)) {
          if ((stream.Position == limit)) {
            break;
          }
          else {
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.BuyNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, TowerBuyRes instance) {
      MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Id
      stream.WriteByte(8);
      // Written as a 32-bit varint, so any Id takes at most five bytes after its key. For example,
      // Id 300 gives 08 AC 02.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      // BuyNum
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuyNum);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(TowerBuyRes instance) {
      using (System.IO.MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in full before the prefix is written, because its length must be known
    /// first.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TowerBuyRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Unsigned, so no sign extension happens on write and values above int.MaxValue are stored as
    /// they are.
    /// </summary>
    public uint Id {
      get;
      set;
    }
    
    public uint BuyNum {
      get;
      set;
    }
  }
  
  /// <summary>
  /// Message with one boolean field, Status, carried as field 1 with varint wire type.
  /// </summary>
  [global::System.Serializable()]
  public class GetCommentInfoReq {
    public GetCommentInfoReq() {
    }
    public static GetCommentInfoReq Deserialize(Stream stream) {
      GetCommentInfoReq instance = new GetCommentInfoReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GetCommentInfoReq DeserializeLengthDelimited(Stream stream) {
      GetCommentInfoReq instance = new GetCommentInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GetCommentInfoReq DeserializeLength(Stream stream, int length) {
      GetCommentInfoReq instance = new GetCommentInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GetCommentInfoReq Deserialize(byte[] buffer) {
      GetCommentInfoReq instance = new GetCommentInfoReq();
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static GetCommentInfoReq Deserialize(byte[] buffer, GetCommentInfoReq instance) {
      using (MemoryStream ms = new MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    
    public static GetCommentInfoReq Deserialize(Stream stream, GetCommentInfoReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          case 8:
            // Decoded by ProtocolParser.ReadBool from the varint that follows key byte 8.
            instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GetCommentInfoReq DeserializeLengthDelimited(Stream stream, GetCommentInfoReq instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, ((int)(length)), instance);
    }
    
    /// <summary>
    /// Bounded parse of the single Status field. Unknown fields inside the limit are skipped, and a
    /// length of 0 leaves Status unchanged.
    /// </summary>
    public static GetCommentInfoReq DeserializeLength(Stream stream, int length, GetCommentInfoReq instance) {
      long limit = (stream.Position + length);
      while (true) {
        if ((stream.Position >= limit)) {
          if ((stream.Position == limit)) {
            break;
          }
          else {
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 8:
            instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
            if (key.Field == 0) {
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, GetCommentInfoReq instance) {
      MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Status
      stream.WriteByte(8);
      // Status is always written, so false still produces two bytes, 08 00, and true produces 08
      // 01.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Status);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(GetCommentInfoReq instance) {
      using (System.IO.MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For Status true the output is 02 08 01.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GetCommentInfoReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Defaults to false when field 1 is absent from the parsed bytes.
    /// </summary>
    public bool Status {
      get;
      set;
    }
  }
}
