/*
 * Defines four protocol-buffer message classes for requests and responses. Each class has static
 * methods that convert it to and from wire bytes using the SilentOrbit ProtocolParser helpers.
 * Every reader loops over single-byte tags, sends known field tags to the matching property and
 * skips unknown ones. Nested PanelBaseInfo, HeroInfo and BuZhenInfo values are read through their
 * own length-delimited readers. Plain Deserialize reads until the stream ends, while the Length
 * and LengthDelimited variants stop at a byte limit and throw if a field runs past it. Writers
 * emit fields in ascending field order, and the list-bearing writers borrow a scratch MemoryStream
 * from the parser's shared Stack to measure each nested message before writing its length prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

  #region Messages

  /// <summary>
  /// Carries four scalar fields as varints: Kind, From and To as fields 1 to 3, and Hero as field
  /// 4. Example: Kind 1, From 2, To 3 and Hero 300 serialize to the nine bytes 08 01 10 02 18 03 20
  /// AC 02, where 300 needs two varint bytes (0xAC holds the low seven bits with the continuation
  /// bit set, and 0x02 holds the rest).
  /// </summary>
  [global::System.Serializable]
  public class BuZhenChangeReq {

    #region Parsing Members
    /// <summary>
    /// Reads fields from the current position until the stream reports its end, so the stream must
    /// hold exactly one message and nothing after it.
    /// </summary>
    public static BuZhenChangeReq Deserialize(global::System.IO.Stream stream) {
      BuZhenChangeReq result = new BuZhenChangeReq();
      Deserialize(stream, result);
      return result;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, in the form written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static BuZhenChangeReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BuZhenChangeReq result = new BuZhenChangeReq();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    /// <summary>
    /// The caller supplies the body length directly, so no prefix is read from the stream.
    /// </summary>
    public static BuZhenChangeReq DeserializeLength(global::System.IO.Stream stream, int length) {
      BuZhenChangeReq result = new BuZhenChangeReq();
      DeserializeLength(stream, length, result);
      return result;
    }

    /// <summary>
    /// Wraps the whole array in a MemoryStream, so every byte of buffer is treated as part of a
    /// single message.
    /// </summary>
    public static BuZhenChangeReq Deserialize(byte[] buffer) {
      BuZhenChangeReq result = new BuZhenChangeReq();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, result);
      }
      return result;
    }

    /// <summary>
    /// Fills an existing instance; fields absent from buffer keep the values instance already had.
    /// </summary>
    public static BuZhenChangeReq Deserialize(byte[] buffer, BuZhenChangeReq instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// Each tag byte is the field number shifted left three bits plus the wire type, so 0x8, 0x10,
    /// 0x18 and 0x20 are fields 1 to 4 with varint wire type 0. If a field appears twice, the later
    /// value overwrites the earlier one.
    /// </summary>
    public static BuZhenChangeReq Deserialize(global::System.IO.Stream stream, BuZhenChangeReq instance) {
      while (true) {
        // ReadByte returns -1 only at the end of the stream, which is the normal way out of this
        // unbounded loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch(keyByte) {
          case 0x8 + 0: {
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x10 + 0: {
            instance.From = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x18 + 0: {
            instance.To = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x20 + 0: {
            // Hero is read as a 64-bit varint, so it can span more bytes than the 32-bit fields
            // above.
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Any other first byte begins an unknown key or a key longer than one byte. ReadKey
          // finishes decoding the key from this byte, and SkipKey discards its value according to
          // the wire type, so unknown fields are stepped over instead of failing the read.
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            // Valid protobuf data never uses field number 0, so it points to misaligned or corrupt
            // input rather than an unknown field.
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    public static BuZhenChangeReq DeserializeLengthDelimited(global::System.IO.Stream stream, BuZhenChangeReq instance) {
      // The prefix is a varint count of body bytes. Adding the current Position turns it into an
      // absolute end offset, so the stream must support reading Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        // Inside a bounded body, running out of bytes before the limit means the data is
        // truncated, so this is an error and not a normal exit.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0x8 + 0: {
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x10 + 0: {
            instance.From = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x18 + 0: {
            instance.To = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x20 + 0: {
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // A value that straddles the limit leaves Position past it. Example: with limit 10, a Hero
      // tag at offset 8 followed by a two-byte varint ends at offset 11 and triggers this
      // exception.
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    public static BuZhenChangeReq DeserializeLength(global::System.IO.Stream stream, int length, BuZhenChangeReq instance) {
      // Uses the same bounded loop as DeserializeLengthDelimited, but the end offset comes from
      // length. A length of 0 reads nothing and returns instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0x8 + 0: {
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x10 + 0: {
            instance.From = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x18 + 0: {
            instance.To = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x20 + 0: {
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    #endregion

    #region Serialize Members
    /// <summary>
    /// Writes all four fields on every call, each as a tag byte followed by a varint, even when a
    /// value is zero: Kind 0 still produces 08 00. The output carries no length prefix of its own.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BuZhenChangeReq instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.From);
      
      stream.WriteByte(0x18);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.To);
      
      stream.WriteByte(0x20);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hero);
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out exactly the bytes written, giving one
    /// unprefixed message.
    /// </summary>
    public static byte[] SerializeToBytes(BuZhenChangeReq instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built first because its byte count must be known before the varint prefix is
    /// written. A 9-byte body goes out as 09 followed by those 9 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BuZhenChangeReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    #region Properties
    
    /// <summary>
    /// Wire field 1, read and written as an unsigned 32-bit varint.
    /// </summary>
    public uint Kind { get; set; }
    
    /// <summary>
    /// Wire field 2, an unsigned 32-bit varint.
    /// </summary>
    public uint From { get; set; }
    
    /// <summary>
    /// Wire field 3, an unsigned 32-bit varint.
    /// </summary>
    public uint To { get; set; }
    
    /// <summary>
    /// Wire field 4, an unsigned 64-bit varint.
    /// </summary>
    public ulong Hero { get; set; }
    
    #endregion

  }

  /// <summary>
  /// Holds two repeated nested messages, PanelBaseInfo under field 1 and HeroInfo under field 2,
  /// plus an optional BuZhenInfo under field 3. All three are carried as length-delimited values.
  /// </summary>
  [global::System.Serializable]
  public class BuZhenViewRes {

    #region Parsing Members
    public static BuZhenViewRes Deserialize(global::System.IO.Stream stream) {
      BuZhenViewRes result = new BuZhenViewRes();
      Deserialize(stream, result);
      return result;
    }

    public static BuZhenViewRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BuZhenViewRes result = new BuZhenViewRes();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static BuZhenViewRes DeserializeLength(global::System.IO.Stream stream, int length) {
      BuZhenViewRes result = new BuZhenViewRes();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static BuZhenViewRes Deserialize(byte[] buffer) {
      BuZhenViewRes result = new BuZhenViewRes();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, result);
      }
      return result;
    }

    public static BuZhenViewRes Deserialize(byte[] buffer, BuZhenViewRes instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// Missing lists are created first, so after any read List and Info are non-null even when the
    /// stream held none of their entries. Existing entries are kept and new ones appended, so
    /// reusing an instance accumulates items.
    /// </summary>
    public static BuZhenViewRes Deserialize(global::System.IO.Stream stream, BuZhenViewRes instance) {
      if (instance.List == null)
        instance.List = new global::System.Collections.Generic.List<global::Proto.PanelBaseInfo>();
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.HeroInfo>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch(keyByte) {
          // 0xA, 0x12 and 0x1A are fields 1, 2 and 3 with wire type 2. Each is followed by a
          // varint length and the nested bytes, which are handed to the nested type's
          // DeserializeLengthDelimited.
          case 0xA: {
            // Each occurrence of field 1 adds exactly one element, so the list keeps wire order.
            instance.List.Add(global::Proto.PanelBaseInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 0x12: {
            instance.Info.Add(global::Proto.HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 0x1A: {
            // A repeated field 3 does not create a second object: later occurrences are read into
            // the BuZhen already present.
            if (instance.BuZhen == null) {
              instance.BuZhen = global::Proto.BuZhenInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.BuZhenInfo.DeserializeLengthDelimited(stream, instance.BuZhen);
            }
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Follows the same tag handling as Deserialize but stops at the prefixed limit. The lists are
    /// prepared before the prefix is read, so they are non-null even if the read then fails.
    /// </summary>
    public static BuZhenViewRes DeserializeLengthDelimited(global::System.IO.Stream stream, BuZhenViewRes instance) {
      if (instance.List == null)
        instance.List = new global::System.Collections.Generic.List<global::Proto.PanelBaseInfo>();
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.HeroInfo>();
      // The limit covers only this message's body. Nested prefixes inside it are read by the
      // nested readers, which advance the same stream Position toward this limit.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0xA: {
            instance.List.Add(global::Proto.PanelBaseInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 0x12: {
            instance.Info.Add(global::Proto.HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 0x1A: {
            if (instance.BuZhen == null) {
              instance.BuZhen = global::Proto.BuZhenInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.BuZhenInfo.DeserializeLengthDelimited(stream, instance.BuZhen);
            }
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Fails when a nested message or skipped field ends beyond this body's declared length.
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    /// <summary>
    /// The caller-supplied length replaces the varint prefix; otherwise this matches
    /// DeserializeLengthDelimited, including list creation and appending.
    /// </summary>
    public static BuZhenViewRes DeserializeLength(global::System.IO.Stream stream, int length, BuZhenViewRes instance) {
      if (instance.List == null)
        instance.List = new global::System.Collections.Generic.List<global::Proto.PanelBaseInfo>();
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.HeroInfo>();
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0xA: {
            instance.List.Add(global::Proto.PanelBaseInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 0x12: {
            instance.Info.Add(global::Proto.HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 0x1A: {
            if (instance.BuZhen == null) {
              instance.BuZhen = global::Proto.BuZhenInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.BuZhenInfo.DeserializeLengthDelimited(stream, instance.BuZhen);
            }
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    #endregion

    #region Serialize Members
    /// <summary>
    /// Nested messages are written grouped by field number: all List entries, then all Info
    /// entries, then BuZhen if set. A null list, an empty list and a null BuZhen all write nothing,
    /// and on reading these come back as empty lists and a null BuZhen.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BuZhenViewRes instance) {
      // A scratch MemoryStream is borrowed from ProtocolParser.Stack to hold each nested body
      // while it is measured, and it is pushed back at the end.
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      if (instance.List != null) {
        foreach (global::Proto.PanelBaseInfo i in instance.List) {
          stream.WriteByte(0xA);
          // Truncating the shared scratch stream before each element keeps the previous element's
          // bytes out of this element's size and payload.
          ms.SetLength(0);
          global::Proto.PanelBaseInfo.Serialize(ms, i);
          // Tag, varint size, then body must appear in that order so the reader's
          // DeserializeLengthDelimited can compute its limit. Example: a 5-byte element is written
          // as 0A 05 followed by the 5 bytes.
          uint size = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the scratch stream's backing array, which can be longer than its
          // contents, so only the first size bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      
      if (instance.Info != null) {
        foreach (global::Proto.HeroInfo i in instance.Info) {
          stream.WriteByte(0x12);
          ms.SetLength(0);
          global::Proto.HeroInfo.Serialize(ms, i);
          uint size = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      
      // BuZhen is written at most once, after both lists, under tag 0x1A.
      if (instance.BuZhen != null) {
        stream.WriteByte(0x1A);
        ms.SetLength(0);
        global::Proto.BuZhenInfo.Serialize(ms, instance.BuZhen);
        uint size = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        stream.Write(ms.GetBuffer(), 0, (int)size);
      }
      
      // Returns the scratch stream to the shared pool; ms must not be used after this line.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    /// <summary>
    /// Produces the unprefixed bytes of one message, built in a private MemoryStream separate from
    /// the pooled scratch stream.
    /// </summary>
    public static byte[] SerializeToBytes(BuZhenViewRes instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the whole body first so its exact length can go into the varint prefix ahead of
    /// it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BuZhenViewRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Repeated field 1, with elements in the order they appeared on the wire.
    /// </summary>
    public scg::List<global::Proto.PanelBaseInfo> List { get; set; }
    /// <summary>
    /// Repeated field 2, holding HeroInfo entries in wire order.
    /// </summary>
    public scg::List<global::Proto.HeroInfo> Info { get; set; }

    /// <summary>
    /// Optional field 3; null means the field is left out on write.
    /// </summary>
    public global::Proto.BuZhenInfo BuZhen { get; set; }
    #endregion

  }

  /// <summary>
  /// Carries two scalar fields: Position as varint field 1 and Hero as 64-bit varint field 2.
  /// Example: Position 5 and Hero 1 serialize to 08 05 10 01.
  /// </summary>
  [global::System.Serializable]
  public class BuZhenListReq {

    #region Parsing Members
    public static BuZhenListReq Deserialize(global::System.IO.Stream stream) {
      BuZhenListReq result = new BuZhenListReq();
      Deserialize(stream, result);
      return result;
    }

    public static BuZhenListReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BuZhenListReq result = new BuZhenListReq();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static BuZhenListReq DeserializeLength(global::System.IO.Stream stream, int length) {
      BuZhenListReq result = new BuZhenListReq();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static BuZhenListReq Deserialize(byte[] buffer) {
      BuZhenListReq result = new BuZhenListReq();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, result);
      }
      return result;
    }

    public static BuZhenListReq Deserialize(byte[] buffer, BuZhenListReq instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// Tag 0x8 is field 1 and 0x10 is field 2, both varints. instance.Position here is the message
    /// property, not the stream position that the bounded readers compare against.
    /// </summary>
    public static BuZhenListReq Deserialize(global::System.IO.Stream stream, BuZhenListReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch(keyByte) {
          case 0x8 + 0: {
            instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x10 + 0: {
            // Hero is read with the 64-bit varint reader to match the ulong property.
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    public static BuZhenListReq DeserializeLengthDelimited(global::System.IO.Stream stream, BuZhenListReq instance) {
      // The absolute end offset is the varint body length plus the stream position just after that
      // prefix.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0x8 + 0: {
            instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x10 + 0: {
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Raised when the last value read crosses the declared body length.
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    public static BuZhenListReq DeserializeLength(global::System.IO.Stream stream, int length, BuZhenListReq instance) {
      // With length 0 the loop does not run, so instance keeps its current Position and Hero.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0x8 + 0: {
            instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 0x10 + 0: {
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    #endregion

    #region Serialize Members
    /// <summary>
    /// Always writes both fields, even when zero, so a request with default values is still four
    /// bytes: 08 00 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BuZhenListReq instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Position);
      
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hero);
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(BuZhenListReq instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix counts only the body bytes, so a 4-byte body becomes 04 followed by the 4 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BuZhenListReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    #region Properties
    
    /// <summary>
    /// Wire field 1, unrelated to Stream.Position despite the shared name.
    /// </summary>
    public uint Position { get; set; }
    
    /// <summary>
    /// Wire field 2, an unsigned 64-bit varint.
    /// </summary>
    public ulong Hero { get; set; }
    
    #endregion

  }

  /// <summary>
  /// Has a single repeated field: HeroInfo entries under field 1 with tag 0xA. BuZhenViewRes puts
  /// HeroInfo under field 2 and PanelBaseInfo under field 1, so the same bytes map to different
  /// fields in the two classes.
  /// </summary>
  [global::System.Serializable]
  public class BuZhenListRes {

    #region Parsing Members
    public static BuZhenListRes Deserialize(global::System.IO.Stream stream) {
      BuZhenListRes result = new BuZhenListRes();
      Deserialize(stream, result);
      return result;
    }

    public static BuZhenListRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BuZhenListRes result = new BuZhenListRes();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static BuZhenListRes DeserializeLength(global::System.IO.Stream stream, int length) {
      BuZhenListRes result = new BuZhenListRes();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static BuZhenListRes Deserialize(byte[] buffer) {
      BuZhenListRes result = new BuZhenListRes();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, result);
      }
      return result;
    }

    public static BuZhenListRes Deserialize(byte[] buffer, BuZhenListRes instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(stream, instance);
      }
      return instance;
    }

    /// <summary>
    /// An empty stream yields an instance whose Info is an empty, non-null list.
    /// </summary>
    public static BuZhenListRes Deserialize(global::System.IO.Stream stream, BuZhenListRes instance) {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.HeroInfo>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch(keyByte) {
          case 0xA: {
            // Each tag 0xA adds one HeroInfo read from its own length prefix.
            instance.Info.Add(global::Proto.HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    public static BuZhenListRes DeserializeLengthDelimited(global::System.IO.Stream stream, BuZhenListRes instance) {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.HeroInfo>();
      // The limit is the prefixed body length added to the position just after the prefix; every
      // HeroInfo must end within it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0xA: {
            instance.Info.Add(global::Proto.HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }

    public static BuZhenListRes DeserializeLength(global::System.IO.Stream stream, int length, BuZhenListRes instance) {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.HeroInfo>();
      // The caller gives the body length, and the same limit checks as DeserializeLengthDelimited
      // apply.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 0xA: {
            instance.Info.Add(global::Proto.HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          default: {
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0) {
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      if (stream.Position != limit) {
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
      return instance;
    }
    #endregion

    #region Serialize Members
    /// <summary>
    /// Each HeroInfo is measured in the pooled scratch stream and written as 0A, its varint size,
    /// then its body. A null or empty Info writes zero bytes, so an empty response serializes to an
    /// empty array.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BuZhenListRes instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      if (instance.Info != null) {
        foreach (global::Proto.HeroInfo i in instance.Info) {
          stream.WriteByte(0xA);
          // Clearing the scratch stream before each element stops one element's bytes from leaking
          // into the next.
          ms.SetLength(0);
          global::Proto.HeroInfo.Serialize(ms, i);
          uint size = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // Only the first size bytes of the backing array belong to this element.
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(BuZhenListRes instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// An empty response still gets a prefix: a single 00 byte, because the body length is zero.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BuZhenListRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Repeated field 1, created empty by every reader if it was null.
    /// </summary>
    public scg::List<global::Proto.HeroInfo> Info { get; set; }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
