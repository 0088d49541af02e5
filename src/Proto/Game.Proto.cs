/*
 * Defines five team-related message types, each a plain property bag with static helpers that
 * convert it to and from the Protocol Buffers wire format through SilentOrbit's ProtocolParser.
 * Every type has the same shape. Thin factory overloads create a fresh instance and pass it to one
 * of three stream readers: read to the end of the stream, read a varint length prefix and then
 * that many bytes, or read a byte count the caller supplies. Each reader walks tag bytes,
 * assigning known fields and skipping the rest. Writing goes the other way: Serialize emits every
 * field in field-number order, SerializeToBytes captures that output in an array, and
 * SerializeLengthDelimited puts the array's length in front so the length-delimited reader can
 * find where the message ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  /// <summary>
  /// Notification message with two varint fields: Kind as field 1 and TeamId as field 2. Both are
  /// value properties, so an instance built with the constructor holds zero in each until a reader
  /// or a caller sets them.
  /// </summary>
  [Serializable]
  public class TeamDismissNotify {
    public TeamDismissNotify() {}
    /// <summary>
    /// Reads the whole rest of the stream as one message into a new instance. Use the
    /// length-delimited or length-bounded readers when the stream holds anything after this
    /// message.
    /// </summary>
    public static TeamDismissNotify Deserialize(Stream stream) {
      var instance = new TeamDismissNotify();
      return Deserialize(stream, instance);
    }

    /// <summary>
    /// Creates an instance and fills it from a varint length prefix followed by that many bytes.
    /// The return value of the instance overload is ignored because that overload fills this same
    /// object.
    /// </summary>
    public static TeamDismissNotify DeserializeLengthDelimited(Stream stream) {
      TeamDismissNotify instance = new TeamDismissNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Creates an instance and reads exactly length bytes from the current position into it.
    /// </summary>
    public static TeamDismissNotify DeserializeLength(Stream stream, int length) {
      TeamDismissNotify instance = new TeamDismissNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream and reads it to its end, so the whole array must be one
    /// message.
    /// </summary>
    public static TeamDismissNotify Deserialize(byte[] buffer) {
      TeamDismissNotify instance = new TeamDismissNotify();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the buffer into an existing instance. Fields present in the buffer overwrite its
    /// properties, and fields absent from the buffer keep the values the instance already had.
    /// </summary>
    public static TeamDismissNotify Deserialize(byte[] buffer, TeamDismissNotify instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reader for an unbounded message. It loops one tag at a time until ReadByte reports end of
    /// stream, so a clean end between fields is the normal exit and returns the instance as filled
    /// so far.
    /// </summary>
    public static TeamDismissNotify Deserialize(Stream stream, TeamDismissNotify instance) {
      while(true)
      {
        // Each tag is (field number << 3) | wire type. For field numbers 1 to 15 the tag fits in
        // one byte, which is why the switch can match on the raw byte.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Byte 8 is field 1 with wire type 0 (varint), and byte 16 is field 2 with wire type 0. A
        // field that appears twice is assigned twice, so the later value wins.
        switch (keyByte)
        {
          // Any other byte goes to ReadKey, which decodes the full key, and SkipKey then skips the
          // value according to its wire type. This includes the first byte of a multi-byte tag and
          // a known field number sent with a different wire type, such as byte 10 for field 1.
          // Unknown fields therefore do not stop the read.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            // Field number 0 is not valid in the protobuf format. A zero here means the stream is
            // misaligned or corrupt, so reading stops with an exception instead of skipping.
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            // Field 1, read as a varint into a 32-bit unsigned value.
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            // Field 2, read as a varint into a 64-bit unsigned value.
            instance.TeamId = ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count and then parses exactly that region, which lets several messages
    /// be read one after another from the same stream. It uses Stream.Position, so the stream must
    /// support seeking.
    /// </summary>
    public static TeamDismissNotify DeserializeLengthDelimited(Stream stream, TeamDismissNotify instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      // The prefix counts bytes from the byte after itself; adding Position turns it into an
      // absolute end offset. For example, a prefix of 5 read at offset 0 leaves Position at 1, so
      // the message spans offsets 1 to 5 and length becomes 6.
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the end offset means the prefix promised more than the
        // stream holds. Here that is an error, unlike in the unbounded reader, where end of stream
        // is the normal exit.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.TeamId = ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      // A field whose value runs past the end offset leaves Position beyond it, and that overshoot
      // is rejected. A prefix of 0 skips the loop and returns the instance unchanged.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Same bounded parse as the length-delimited reader, but the caller supplies the byte count. A
    /// length of 0 reads nothing. A negative length puts limit before Position, so the loop is
    /// skipped and the final check throws.
    /// </summary>
    public static TeamDismissNotify DeserializeLength(Stream stream, int length, TeamDismissNotify instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.TeamId = ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      // For example, length 4 starting at offset 10 gives limit 14; a last field that ends at
      // offset 15 fails this check.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Writes both fields every time, each as its tag byte followed by a varint, so zero values
    /// still take two bytes each. For example, Kind 3 and TeamId 300 produce 08 03 10 AC 02. The
    /// value 300 splits into the 7-bit groups 0x2C (sent with the continuation bit as 0xAC) and
    /// 0x02. No length prefix is written.
    /// </summary>
    public static void Serialize(Stream stream, TeamDismissNotify instance) {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.TeamId);
      ProtocolParser.Stack.Push(ms);
    }
    /// <summary>
    /// Serializes into a fresh MemoryStream and returns an array holding exactly the bytes written,
    /// in the form Deserialize(byte[]) reads back.
    /// </summary>
    public static byte[] SerializeToBytes(TeamDismissNotify instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serializes into a buffer first because the length prefix must come before the body and is
    /// only known after encoding. The output is the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TeamDismissNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Field 1; written even when it is zero.
    /// </summary>
    public uint Kind { get; set; }
    /// <summary>
    /// Field 2; written even when it is zero.
    /// </summary>
    public ulong TeamId { get; set; }
  }
  
  /// <summary>
  /// Request message with one varint field, Kind as field 1. It is read and written by the same
  /// rules as TeamDismissNotify, without the TeamId field.
  /// </summary>
  [Serializable]
  public class TeamStopReq {
    public TeamStopReq() {}
    public static TeamStopReq Deserialize(Stream stream) {
      var instance = new TeamStopReq();
      return Deserialize(stream, instance);
    }

    public static TeamStopReq DeserializeLengthDelimited(Stream stream) {
      TeamStopReq instance = new TeamStopReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamStopReq DeserializeLength(Stream stream, int length) {
      TeamStopReq instance = new TeamStopReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamStopReq Deserialize(byte[] buffer) {
      TeamStopReq instance = new TeamStopReq();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TeamStopReq Deserialize(byte[] buffer, TeamStopReq instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded reader. Only tag byte 8 is recognised, so every other field, field 2 included, is
    /// decoded by ReadKey and skipped.
    /// </summary>
    public static TeamStopReq Deserialize(Stream stream, TeamStopReq instance) {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by a varint length prefix, with the same end-offset arithmetic and overshoot check
    /// as TeamDismissNotify.
    /// </summary>
    public static TeamStopReq DeserializeLengthDelimited(Stream stream, TeamStopReq instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
        }
      }
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by a byte count the caller supplies. Zero reads nothing and leaves Kind unchanged.
    /// </summary>
    public static TeamStopReq DeserializeLength(Stream stream, int length, TeamStopReq instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
        }
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Emits tag 8 and the varint of Kind, so Kind 0 encodes as 08 00.
    /// </summary>
    public static void Serialize(Stream stream, TeamStopReq instance) {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(TeamStopReq instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Length prefix, then body. With Kind 5 the output is 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TeamStopReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public uint Kind { get; set; }
  }
  
  /// <summary>
  /// Notification carrying only Kind as field 1. Its wire layout is identical to TeamStopReq, so
  /// bytes written by one parse as the other.
  /// </summary>
  [Serializable]
  public class TeamStopNotify {
    public TeamStopNotify() {}
    public static TeamStopNotify Deserialize(Stream stream) {
      var instance = new TeamStopNotify();
      return Deserialize(stream, instance);
    }

    public static TeamStopNotify DeserializeLengthDelimited(Stream stream) {
      TeamStopNotify instance = new TeamStopNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamStopNotify DeserializeLength(Stream stream, int length) {
      TeamStopNotify instance = new TeamStopNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamStopNotify Deserialize(byte[] buffer) {
      TeamStopNotify instance = new TeamStopNotify();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TeamStopNotify Deserialize(byte[] buffer, TeamStopNotify instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads tags until the stream ends. Any tag other than byte 8 is decoded and skipped.
    /// </summary>
    public static TeamStopNotify Deserialize(Stream stream, TeamStopNotify instance) {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by the varint prefix. It throws if the stream ends early or if the last field runs
    /// past the computed end.
    /// </summary>
    public static TeamStopNotify DeserializeLengthDelimited(Stream stream, TeamStopNotify instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
        }
      }
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by the caller's byte count, with the same early-end and overshoot checks.
    /// </summary>
    public static TeamStopNotify DeserializeLength(Stream stream, int length, TeamStopNotify instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
        }
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Kind is written even when it is zero, so every serialized instance takes between two and six
    /// bytes.
    /// </summary>
    public static void Serialize(Stream stream, TeamStopNotify instance) {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(TeamStopNotify instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Produces a length prefix followed by the body, which DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TeamStopNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public uint Kind { get; set; }
  }
  
  /// <summary>
  /// Request message with Kind (field 1, varint), TeamId (field 2, varint) and Name (field 3,
  /// length-delimited UTF-8 string). Name starts as null and stays null after reading any input
  /// that lacks field 3. Serialize throws on a null Name.
  /// </summary>
  [Serializable]
  public class TeamChangeNameReq {
    public TeamChangeNameReq() {}
    public static TeamChangeNameReq Deserialize(Stream stream) {
      var instance = new TeamChangeNameReq();
      return Deserialize(stream, instance);
    }

    public static TeamChangeNameReq DeserializeLengthDelimited(Stream stream) {
      TeamChangeNameReq instance = new TeamChangeNameReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamChangeNameReq DeserializeLength(Stream stream, int length) {
      TeamChangeNameReq instance = new TeamChangeNameReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamChangeNameReq Deserialize(byte[] buffer) {
      TeamChangeNameReq instance = new TeamChangeNameReq();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TeamChangeNameReq Deserialize(byte[] buffer, TeamChangeNameReq instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Byte 26 is field 3 with wire type 2 (length-delimited). ReadString reads a varint byte count
    /// and then that many bytes as the string, so an empty name arrives as 1A 00.
    /// </summary>
    public static TeamChangeNameReq Deserialize(Stream stream, TeamChangeNameReq instance) {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.TeamId = ProtocolParser.ReadUInt64(stream);
            break;
          case 26:
            // A repeated field 3 replaces the earlier Name; it does not append to it.
            instance.Name = ProtocolParser.ReadString(stream);
            break;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by a varint length prefix. A string whose declared length runs past the end offset
    /// trips the overshoot check below.
    /// </summary>
    public static TeamChangeNameReq DeserializeLengthDelimited(Stream stream, TeamChangeNameReq instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.TeamId = ProtocolParser.ReadUInt64(stream);
            break;
          case 26:
            instance.Name = ProtocolParser.ReadString(stream);
            break;
        }
      }
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by a byte count the caller supplies, with the same three recognised tags.
    /// </summary>
    public static TeamChangeNameReq DeserializeLength(Stream stream, int length, TeamChangeNameReq instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.TeamId = ProtocolParser.ReadUInt64(stream);
            break;
          case 26:
            instance.Name = ProtocolParser.ReadString(stream);
            break;
        }
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Writes Kind and TeamId before checking Name. When a null Name throws, the tags and values of
    /// those two fields are already in the stream.
    /// </summary>
    public static void Serialize(Stream stream, TeamChangeNameReq instance) {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.TeamId);
      if (instance.Name == null)
        throw new ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(26);
      // Name is encoded as UTF-8, and WriteBytes puts the byte count in front, so the prefix
      // counts bytes, not characters. For example, two characters that take three UTF-8 bytes each
      // are sent as 1A 06 followed by six bytes.
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
      ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(TeamChangeNameReq instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Produces a length prefix followed by the body. It throws the same ArgumentNullException as
    /// Serialize when Name is null.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TeamChangeNameReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Field 1; written even when it is zero.
    /// </summary>
    public uint Kind { get; set; }
    /// <summary>
    /// Field 2; written even when it is zero.
    /// </summary>
    public ulong TeamId { get; set; }
    /// <summary>
    /// Field 3; must be non-null before serializing.
    /// </summary>
    public string Name { get; set; }
  }
  
  /// <summary>
  /// Notification carrying Kind as field 1 and Name as field 2. Unlike TeamChangeNameReq there is
  /// no TeamId, so Name is field 2 and its tag byte is 18 ((2 &lt;&lt; 3) | 2) instead of 26.
  /// </summary>
  [Serializable]
  public class TeamChangeNameNotify {
    public TeamChangeNameNotify() {}
    public static TeamChangeNameNotify Deserialize(Stream stream) {
      var instance = new TeamChangeNameNotify();
      return Deserialize(stream, instance);
    }

    public static TeamChangeNameNotify DeserializeLengthDelimited(Stream stream) {
      TeamChangeNameNotify instance = new TeamChangeNameNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamChangeNameNotify DeserializeLength(Stream stream, int length) {
      TeamChangeNameNotify instance = new TeamChangeNameNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamChangeNameNotify Deserialize(byte[] buffer) {
      TeamChangeNameNotify instance = new TeamChangeNameNotify();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TeamChangeNameNotify Deserialize(byte[] buffer, TeamChangeNameNotify instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Byte 18 reads a length-delimited string into Name. If a TeamChangeNameReq payload is read
    /// here, its TeamId (tag 16) and Name (tag 26) are both skipped, because neither byte matches.
    /// </summary>
    public static TeamChangeNameNotify Deserialize(Stream stream, TeamChangeNameNotify instance) {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            break;
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by a varint length prefix, with the same end-offset arithmetic and overshoot check
    /// as the other types.
    /// </summary>
    public static TeamChangeNameNotify DeserializeLengthDelimited(Stream stream, TeamChangeNameNotify instance) {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            break;
        }
      }
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by a byte count the caller supplies. Zero leaves Kind and Name as they were.
    /// </summary>
    public static TeamChangeNameNotify DeserializeLength(Stream stream, int length, TeamChangeNameNotify instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
          case 8:
            instance.Kind = ProtocolParser.ReadUInt32(stream);
            break;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            break;
        }
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Name must be non-null. The check runs after Kind has already been written to the stream.
    /// </summary>
    public static void Serialize(Stream stream, TeamChangeNameNotify instance) {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      if (instance.Name == null)
        throw new ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(18);
      // Writes the UTF-8 byte count and then the bytes, so a Name of "ab" is written as 12 02 61
      // 62.
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
      ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(TeamChangeNameNotify instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Produces a length prefix followed by the body, which DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, TeamChangeNameNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Field 1; written even when it is zero.
    /// </summary>
    public uint Kind { get; set; }
    /// <summary>
    /// Field 2; null unless set by a caller or a reader.
    /// </summary>
    public string Name { get; set; }
  }
}
