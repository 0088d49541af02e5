/*
 * Encodes and decodes a twelve-field record as Protocol Buffers wire data through the SilentOrbit
 * ProtocolParser helpers. Field numbers run 1 to 12, so every key is a single byte and each decode
 * loop matches known fields by that byte alone, passing anything else to ReadKey and SkipKey. As
 * in the other record types, decoding reads to end of stream, to a varint length prefix, or to a
 * caller-given length. SerializeLengthDelimited writes the layout DeserializeLengthDelimited
 * reads. Only Name is required when writing.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Proto
{
  [global::System.Serializable]
  public partial class FamilyMember
  {
    /// <summary>
    /// All numbers start at zero and Name starts null; decoding assigns only the fields present in
    /// the input.
    /// </summary>
    public FamilyMember() { }

    /// <summary>
    /// Consumes the stream to its end, so any bytes after the record would be decoded as more
    /// fields.
    /// </summary>
    public static FamilyMember Deserialize(global::System.IO.Stream stream)
    {
      FamilyMember instance = new FamilyMember();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyMember DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyMember instance = new FamilyMember();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyMember DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyMember instance = new FamilyMember();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyMember Deserialize(byte[] buffer)
    {
      FamilyMember instance = new FamilyMember();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields not present in the buffer keep their current values.
    /// </summary>
    public static FamilyMember Deserialize(byte[] buffer, FamilyMember instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Stops on end of stream; a field number seen twice keeps the last value read.
    /// </summary>
    public static FamilyMember Deserialize(global::System.IO.Stream stream, FamilyMember instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each key byte is field number shifted left by 3 OR wire type; for example 40 is (5 << 3)
        // | 0, field 5 as a varint, and 18 is field 2 as length-delimited.
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Post = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            // Ability here is read as a 64-bit varint.
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.Con = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.HighPost = ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.Online = ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.Activity = ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.AddTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Vip = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Reached for any field number above 12 or for a known field sent with an unexpected
            // wire type; either way the value is skipped.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Field 0 is never valid in the wire format, so the stream is treated as corrupt.
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            // Exits the switch only; the loop continues with the next key.
            break;
        }
      }
      return instance;
    }

    public static FamilyMember DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyMember instance)
    {
      // Turns the varint byte count into an absolute end position: a prefix of 25 read ending at
      // position 3 gives a limit of 28.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit is a truncated record and throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Post = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.Con = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.HighPost = ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.Online = ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.Activity = ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.AddTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Vip = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      // If the last value read ran past the limit, the position overshoots and this throws.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyMember DeserializeLength(global::System.IO.Stream stream, int length, FamilyMember instance)
    {
      // The limit is measured from the current position; a length of 0 leaves the instance
      // untouched.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Post = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Ability = ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.Con = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.HighPost = ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.Online = ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.Activity = ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.AddTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Vip = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      // Catches a value that ran past the caller-supplied limit.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }



    /// <summary>
    /// Writes all twelve fields in field-number order, always including zero values.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyMember instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      // Name is the only field checked, and a null one throws after Id has already been written to
      // the stream.
      if(instance.Name == null)
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(18);
      // Written as a varint byte count followed by the UTF-8 bytes.
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Level);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.Post);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, instance.Ability);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt32(stream, instance.Con);
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, instance.Status);
      stream.WriteByte(64);
      ProtocolParser.WriteUInt32(stream, instance.HighPost);
      stream.WriteByte(72);
      ProtocolParser.WriteUInt32(stream, instance.Online);
      stream.WriteByte(80);
      ProtocolParser.WriteUInt32(stream, instance.Activity);
      stream.WriteByte(88);
      ProtocolParser.WriteUInt32(stream, instance.AddTime);
      stream.WriteByte(96);
      ProtocolParser.WriteUInt32(stream, instance.Vip);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Encodes into a new in-memory buffer and returns a copy of its bytes.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyMember instance)
    {
      using(var _ms = new MemoryStream())
      {
        Serialize(_ms, instance);
        return _ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyMember instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The varint byte count lets a reader of a shared stream know where this record ends.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public ulong Id { get; set; }

    /// <summary>
    /// Must be non-null before calling Serialize.
    /// </summary>
    public string Name { get; set; }

    public uint Level { get; set; }

    public uint Post { get; set; }

    /// <summary>
    /// Stored as ulong, and both read and written as a 64-bit varint.
    /// </summary>
    public ulong Ability { get; set; }

    public uint Con { get; set; }

    public uint Status { get; set; }

    public uint HighPost { get; set; }

    public uint Online { get; set; }

    public uint Activity { get; set; }

    public uint AddTime { get; set; }

    public uint Vip { get; set; }

  }

}
