/*
 * Converts a battle report record to and from the protocol buffer wire format through the
 * SilentOrbit ProtocolParser helpers. The readers differ only in where a message ends: at end of
 * stream, at a varint length prefix, or at a length the caller supplies. All of them share one
 * switch that maps each single-byte key to a property and skips keys it does not know. Writing
 * emits the fields in ascending field-number order, requires AtkName and leaves out the other
 * strings when they are null. The byte-array overloads wrap the data in a MemoryStream and hand it
 * to the stream-based reader or writer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class FamilyExpeBattleReportInfo  {
    public FamilyExpeBattleReportInfo() {}

    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold exactly this one
    /// message; bytes of a following message would be parsed as more fields of this one.
    /// </summary>
    public static FamilyExpeBattleReportInfo Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyExpeBattleReportInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyExpeBattleReportInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new FamilyExpeBattleReportInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyExpeBattleReportInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new FamilyExpeBattleReportInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyExpeBattleReportInfo Deserialize(byte[] buffer) {
      var instance = new FamilyExpeBattleReportInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance, so properties absent from the buffer keep whatever values
    /// the instance already held.
    /// </summary>
    public static FamilyExpeBattleReportInfo Deserialize(byte[] buffer, FamilyExpeBattleReportInfo instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses fields until ReadByte returns -1; reaching the end between two fields is the normal
    /// way out of this loop.
    /// </summary>
    public static FamilyExpeBattleReportInfo Deserialize(global::System.IO.Stream stream, FamilyExpeBattleReportInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each key byte is (field number << 3) | wire type: 10 is field 1 with wire type 2
        // (length-prefixed string), and 40 is field 5 with wire type 0 (varint). Fields 4 and 8
        // have no case, so they fall to the default branch and are skipped. When a field repeats,
        // the last value read wins.
        switch (keyByte)
        {
          case 10:
            instance.AtkName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.DefName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.DefOpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.DefDistId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.IsAtkWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 90:
            instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 96:
            instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Keys that match no case, including multi-byte keys for higher field numbers, go to
            // ReadKey, which is given the first byte already consumed together with the stream.
            // Field 0 is never valid in protocol buffers, so it is treated as corrupt input rather
            // than skipped.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // SkipKey moves past the unknown field's value according to its wire type, so a sender
            // may include fields this reader does not know.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// The message is framed by a varint byte count, and limit becomes the absolute stream position
    /// where the message ends. For example, if the prefix 0x05 sits at position 0, Position is 1
    /// after reading it and limit is 6. The stream must support Position.
    /// </summary>
    public static FamilyExpeBattleReportInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleReportInfo instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The loop returns only when Position lands exactly on limit. An end of stream before
        // limit throws, and a field whose value runs past limit is caught on the next pass as
        // "Read past max limit".
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.AtkName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 18:
              instance.DefName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.DefOpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 40:
              instance.DefDistId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 48:
              instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 56:
              instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 72:
              instance.IsAtkWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 80:
              instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 90:
              instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 96:
              instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    /// <summary>
    /// This is the same bounded loop as the length-delimited reader, but the byte count comes from
    /// the caller instead of a prefix in the stream, so length must equal the encoded size of this
    /// message.
    /// </summary>
    public static FamilyExpeBattleReportInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeBattleReportInfo instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.AtkName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 18:
              instance.DefName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.DefOpName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 40:
              instance.DefDistId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 48:
              instance.Coin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 56:
              instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 72:
              instance.IsAtkWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 80:
              instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 90:
              instance.ReportId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 96:
              instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    public static void Serialize(global::System.IO.Stream stream, FamilyExpeBattleReportInfo instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // AtkName is checked before anything is written, so a missing value throws
      // ArgumentNullException and the stream is left untouched.
      if (instance.AtkName == null)
        throw new global::System.ArgumentNullException("AtkName", "Required by proto specification.");
      stream.WriteByte(10);
      // WriteBytes writes a varint length followed by the UTF-8 bytes; for AtkName "ab" the output
      // starts 0A 02 61 62.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.AtkName));
      // Optional strings are omitted entirely when null, so a reader starting from a new instance
      // leaves them null. An empty string is still written, as a zero-length field.
      if (instance.DefName != null)
      {
        stream.WriteByte(18);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DefName));
      }

      if (instance.DefOpName != null)
      {
        stream.WriteByte(26);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DefOpName));
      }

      // Numeric and boolean fields are written unconditionally, even when zero or false, as a tag
      // byte followed by a varint; for example, Coin 0 becomes the two bytes 30 00.
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DefDistId);
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Coin);
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Con);
      stream.WriteByte(72);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsAtkWin);
      stream.WriteByte(80);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stamp);
      if (instance.ReportId != null)
      {
        stream.WriteByte(90);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
      }

      stream.WriteByte(96);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Damage);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
    /// <summary>
    /// Serializes into a growable MemoryStream and copies out only the written bytes with ToArray.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyExpeBattleReportInfo instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized to an array first because the varint length prefix has to precede it,
    /// and the size is not known until encoding finishes. DeserializeLengthDelimited reads this
    /// framing back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleReportInfo instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Required on write; Serialize throws when it is null.
    /// </summary>
    public string AtkName { get; set; }
  
    public string DefName { get; set; }
  
    public string DefOpName { get; set; }
  
    public uint DefDistId { get; set; }
  
    public uint Coin { get; set; }
  
    public uint Con { get; set; }
  
    /// <summary>
    /// Encoded under key 72 (field 9) as a varint 0 or 1.
    /// </summary>
    public bool IsAtkWin { get; set; }
  
    public uint Stamp { get; set; }
  
    public string ReportId { get; set; }
  
    public uint Damage { get; set; }
  
  }
  
  #endregion
  
}
