/*
 * Encodes and decodes a six-field message in the protocol buffer wire format through the
 * SilentOrbit.ProtocolBuffers parser, keeping the values in plain auto-properties. The Deserialize
 * overloads all lead into one of three loops that differ only in where they stop: at end of
 * stream, at a varint length prefix read from the stream, or at a length the caller passes.
 * Serialize writes every field in field-number order. SerializeLengthDelimited adds the prefix
 * that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
  [Serializable]
  public class BgPlaceFlagNotify
  {
    
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold this one message and
    /// nothing after it.
    /// </summary>
    public static BgPlaceFlagNotify Deserialize(Stream stream)
    {
      var instance = new BgPlaceFlagNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, in the form written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static BgPlaceFlagNotify DeserializeLengthDelimited(Stream stream)
    {
      BgPlaceFlagNotify instance = new BgPlaceFlagNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BgPlaceFlagNotify DeserializeLength(Stream stream, int length)
    {
      BgPlaceFlagNotify instance = new BgPlaceFlagNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static BgPlaceFlagNotify Deserialize(byte[] buffer)
    {
      BgPlaceFlagNotify instance = new BgPlaceFlagNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into an existing instance. Properties missing from the buffer keep their old values,
    /// and a field that appears twice ends with the later value.
    /// </summary>
    public static BgPlaceFlagNotify Deserialize(byte[] buffer, BgPlaceFlagNotify instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static BgPlaceFlagNotify Deserialize(Stream stream, BgPlaceFlagNotify instance)
    {
      while (true)
      {
        // A key is (field number << 3) | wire type, so 8, 16, 24, 32, 40 and 48 are fields 1 to 6
        // as varints. End of stream at a key boundary ends the message normally.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) break;
        switch (keyByte)
        {
          case 8:
            instance.FlagId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            // Field 2 is decoded as a 64-bit varint, while the other five fields use 32-bit
            // varints.
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.TeamSide = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.TotalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.RebornFlagId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.RebornStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Any other byte ends up here. ReadKey finishes decoding the key, which may take more
        // bytes, and SkipKey discards the value according to its wire type, so unknown fields are
        // ignored.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 cannot occur in valid input, so it is reported as corrupt data instead of
        // being skipped.
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static BgPlaceFlagNotify DeserializeLengthDelimited(Stream stream, BgPlaceFlagNotify instance)
    {
      // The prefix counts bytes from just after itself. For example, a one-byte prefix 0x0C read
      // from position 0 leaves Position at 1, which gives a limit of 13.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Going past it means a value ran across
        // the boundary, and that is raised as an error.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.FlagId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.TeamSide = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.TotalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.RebornFlagId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.RebornStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static BgPlaceFlagNotify DeserializeLength(Stream stream, int length, BgPlaceFlagNotify instance)
    {
      // This is the same bounded loop as DeserializeLengthDelimited, but the caller supplies the
      // byte count and no prefix is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.FlagId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.TeamSide = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.TotalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.RebornFlagId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.RebornStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, BgPlaceFlagNotify instance)
    {
      // This Pop is paired with the Push at the end, which returns the buffer to the parser's
      // shared stack.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Every field is written even when it is zero. For example, FlagId 5 becomes 08 05, and a
      // PlayerId of 300 becomes 10 AC 02.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FlagId);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TeamSide);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalNum);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RebornFlagId);
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RebornStamp);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    
    public static byte[] SerializeToBytes(BgPlaceFlagNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    
    public static void SerializeLengthDelimited(Stream stream, BgPlaceFlagNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The body is serialized first because its length must come before it. A 20-byte body adds
      // one prefix byte, and a 200-byte body adds two.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public uint FlagId { get; set; }

    public ulong PlayerId { get; set; }

    public uint TeamSide { get; set; }

    public uint TotalNum { get; set; }

    public uint RebornFlagId { get; set; }

    public uint RebornStamp { get; set; }

  }
  
}
