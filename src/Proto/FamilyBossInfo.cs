/*
 * Defines three message classes that convert between objects and the protocol buffer wire format
 * using the SilentOrbit ProtocolParser helpers. Each class offers the same set of static entry
 * points. The Deserialize overloads that create a new object or take a byte array all lead to a
 * stream-reading method that loops over field keys, and the length-bounded variants stop at a
 * computed stream position instead of at the end of the stream. Serialize writes each field as a
 * key byte followed by a varint, SerializeToBytes captures that output in a memory buffer, and
 * SerializeLengthDelimited prefixes the buffer with its length so DeserializeLengthDelimited can
 * read it back. Keys that a class does not know are skipped, so messages carrying extra fields
 * still parse.
 */
#region Designer generated code

namespace Proto {

  #region Messages
  /// <summary>
  /// Message with one unsigned field, carried under protocol buffer field number 1.
  /// </summary>
  [global::System.Serializable]
  public class FamilyBossNextStartTimeNotify {

    /// <summary>
    /// Zero until a field 1 entry is read; Serialize writes it even when it is zero, so the
    /// serialized output is never empty.
    /// </summary>
    public uint Nextstarttime { get; set; }

    /// <summary>
    /// Reads to the end of the stream, so the stream must hold only this message; any trailing
    /// bytes would be parsed as more fields.
    /// </summary>
    public static FamilyBossNextStartTimeNotify Deserialize(global::System.IO.Stream stream) {
      FamilyBossNextStartTimeNotify instance = new FamilyBossNextStartTimeNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix first, as written by SerializeLengthDelimited, and leaves the
    /// stream positioned just after the message.
    /// </summary>
    public static FamilyBossNextStartTimeNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossNextStartTimeNotify instance = new FamilyBossNextStartTimeNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// The caller supplies the byte count instead of having it read from a prefix.
    /// </summary>
    public static FamilyBossNextStartTimeNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossNextStartTimeNotify instance = new FamilyBossNextStartTimeNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The array is wrapped in a MemoryStream that is disposed once parsing ends; an empty array
    /// yields an object with all defaults.
    /// </summary>
    public static FamilyBossNextStartTimeNotify Deserialize(byte[] buffer) {
      FamilyBossNextStartTimeNotify instance = new FamilyBossNextStartTimeNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    /// <summary>
    /// Fills a caller-supplied object and overwrites only the fields present in the buffer; fields
    /// absent from the buffer keep their current values.
    /// </summary>
    public static FamilyBossNextStartTimeNotify Deserialize(byte[] buffer, FamilyBossNextStartTimeNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
        return instance;
      }
    }
    /// <summary>
    /// Loops one key at a time until ReadByte returns -1; reaching the end there is the normal
    /// finish, not an error.
    /// </summary>
    public static FamilyBossNextStartTimeNotify Deserialize(global::System.IO.Stream stream, FamilyBossNextStartTimeNotify instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key byte 8 is field number 1 shifted left by three with wire type 0 (varint), so the
        // common one-byte key is matched without decoding it; a second field 1 entry overwrites
        // the earlier value.
        switch (keyByte) {
          case 8:
            instance.Nextstarttime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Any other key, including multi-byte keys for high field numbers or field 1 with another
        // wire type, is decoded in full and its value skipped.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is not allowed by the format, so it signals a corrupt or misaligned
        // stream.
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // Skipping unknown fields lets data that carries extra fields still parse into this class.
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    public static FamilyBossNextStartTimeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossNextStartTimeNotify instance) {
      // The prefix is read as an unsigned varint and widened to long before Position is added, so
      // the end offset cannot overflow; the stream must support Position.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Ending exactly on the limit is success. Being past it means a value ran over the
        // declared length, for example a prefix of 2 when the last value needs 3 bytes.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of data before the limit is an error rather than a
        // normal end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Nextstarttime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    public static FamilyBossNextStartTimeNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossNextStartTimeNotify instance) {
      // Example: Position 10 and length 3 give a limit of 13, so parsing stops after the bytes at
      // offsets 10 to 12.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Nextstarttime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes key byte 8 and then the value as a varint. For a Nextstarttime of 300 the output is
    /// 08 AC 02: the low seven bits 0x2C get the continuation bit and become AC, and the remaining
    /// 2 follows.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyBossNextStartTimeNotify instance) {
      // Takes an entry from the parser's shared Stack and pushes it back before returning, so the
      // stack holds the same contents once the body completes.
      var msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      //Nextstarttime
      {
        stream.WriteByte((byte)8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nextstarttime);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies its contents out; for the 300 example the
    /// result is the three bytes 08 AC 02.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyBossNextStartTimeNotify instance) {
      byte[] bytes = null;
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        bytes = ms.ToArray();
      }
      return bytes;
    }
    /// <summary>
    /// Writes the byte count as a varint before the bytes, so the 300 example becomes 03 08 AC 02,
    /// which is the layout DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossNextStartTimeNotify instance)
    {
      byte[] buffer = FamilyBossNextStartTimeNotify.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message with no fields: every key read is skipped, and serializing it writes nothing.
  /// </summary>
  [global::System.Serializable]
  public class FamilyBossInfoReq {

    public static FamilyBossInfoReq Deserialize(global::System.IO.Stream stream) {
      FamilyBossInfoReq instance = new FamilyBossInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossInfoReq instance = new FamilyBossInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static FamilyBossInfoReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossInfoReq instance = new FamilyBossInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static FamilyBossInfoReq Deserialize(byte[] buffer) {
      FamilyBossInfoReq instance = new FamilyBossInfoReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    public static FamilyBossInfoReq Deserialize(byte[] buffer, FamilyBossInfoReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
        return instance;
      }
    }
    /// <summary>
    /// With no known fields, each key is decoded and its value skipped until the stream ends,
    /// leaving the object unchanged.
    /// </summary>
    public static FamilyBossInfoReq Deserialize(global::System.IO.Stream stream, FamilyBossInfoReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    /// <summary>
    /// The length prefix still bounds how many bytes are consumed, even though all of them are
    /// skipped.
    /// </summary>
    public static FamilyBossInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossInfoReq instance) {
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    public static FamilyBossInfoReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossInfoReq instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// No field is written, so SerializeToBytes returns an empty array and SerializeLengthDelimited
    /// writes the single byte 00 as its length prefix.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyBossInfoReq instance) {
      var msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }
    public static byte[] SerializeToBytes(FamilyBossInfoReq instance) {
      byte[] bytes = null;
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        bytes = ms.ToArray();
      }
      return bytes;
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossInfoReq instance)
    {
      byte[] buffer = FamilyBossInfoReq.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message holding one boss's state in six fields numbered 1 to 6; Buffids is the only repeated
  /// field.
  /// </summary>
  [global::System.Serializable]
  public class FamilyBossInfo {

    public uint Bossid { get; set; }

    public uint Npcgroupid { get; set; }

    public uint Hp { get; set; }

    public uint Maxhp { get; set; }

    /// <summary>
    /// Null on a new object. Every Deserialize path creates an empty list when it is null before
    /// reading, and Serialize treats null as an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Buffids { get; set; }

    public uint Relivetimestamp { get; set; }

    public static FamilyBossInfo Deserialize(global::System.IO.Stream stream) {
      FamilyBossInfo instance = new FamilyBossInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyBossInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyBossInfo instance = new FamilyBossInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static FamilyBossInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyBossInfo instance = new FamilyBossInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static FamilyBossInfo Deserialize(byte[] buffer) {
      FamilyBossInfo instance = new FamilyBossInfo();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }
    public static FamilyBossInfo Deserialize(byte[] buffer, FamilyBossInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
        return instance;
      }
    }
    /// <summary>
    /// The list is created before the loop so that field 5 entries can be appended; an existing
    /// list is kept, so parsing into a reused object appends to any IDs already there.
    /// </summary>
    public static FamilyBossInfo Deserialize(global::System.IO.Stream stream, FamilyBossInfo instance) {
      if (instance.Buffids == null)
        instance.Buffids = new global::System.Collections.Generic.List<uint>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each key byte is the field number times eight with wire type 0, so 8, 16, 24, 32, 40 and
        // 48 stand for fields 1 to 6. Single-valued fields keep the last value read, while every
        // key 40 entry adds one item to Buffids.
        switch (keyByte) {
          case 8:
            instance.Bossid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Npcgroupid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Hp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Maxhp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Only one value is read per key here, so each list item must arrive with its own key
          // 40.
          case 40:
            instance.Buffids.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 48:
            instance.Relivetimestamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    public static FamilyBossInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyBossInfo instance) {
      // Same list rule as the unbounded reader: the list is created if null and appended to
      // otherwise.
      if (instance.Buffids == null)
        instance.Buffids = new global::System.Collections.Generic.List<uint>();
      // The limit covers the whole message body, including all Buffids entries.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Bossid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Npcgroupid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Hp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Maxhp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Buffids.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 48:
            instance.Relivetimestamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    public static FamilyBossInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossInfo instance) {
      if (instance.Buffids == null)
        instance.Buffids = new global::System.Collections.Generic.List<uint>();
      // The stream Position plus the caller's length sets where the body ends; a negative length
      // puts the limit behind Position, and the loop then throws on its first check.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Bossid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Npcgroupid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Hp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Maxhp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Buffids.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 48:
            instance.Relivetimestamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Fields are written in number order. The five single-valued fields are always written, even
    /// when zero, so an object with an empty list still produces ten bytes, two per field.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyBossInfo instance) {
      var msInner = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      //Bossid
      {
        stream.WriteByte((byte)8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Bossid);
      }
      //Npcgroupid
      {
        stream.WriteByte((byte)16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Npcgroupid);
      }
      //Hp
      {
        stream.WriteByte((byte)24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hp);
      }
      //Maxhp
      {
        stream.WriteByte((byte)32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Maxhp);
      }
      //Buffids
      if (instance.Buffids != null)
        foreach (var item in instance.Buffids) {
          // Each ID gets its own key 40 rather than one length-prefixed block, so a Buffids of [5,
          // 7] is written as 28 05 28 07.
          stream.WriteByte((byte)40);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, item);
        }
      //Relivetimestamp
      {
        // Field 6 follows the list, so a reader meets the list items between Maxhp and
        // Relivetimestamp; the readers accept fields in any order.
        stream.WriteByte((byte)48);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Relivetimestamp);
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInner);
    }
    /// <summary>
    /// The returned array is the message body alone, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyBossInfo instance) {
      byte[] bytes = null;
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        bytes = ms.ToArray();
      }
      return bytes;
    }
    /// <summary>
    /// Buffering the whole message first gives the exact length for the prefix before any byte
    /// reaches the target stream.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyBossInfo instance)
    {
      byte[] buffer = FamilyBossInfo.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }

  #endregion

}

#endregion Designer generated code
