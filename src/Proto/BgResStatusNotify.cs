/*
 * Encodes and decodes a protobuf message made of four 32-bit varint fields, numbered 1 to 4. Three
 * decode paths share one loop shape: read until end of stream, up to a varint length prefix, or up
 * to a caller-given length. Each path reads a one-byte key and stores a known field. Any other key
 * goes to ProtocolParser, which reads the rest of the key and skips the value. Encoding writes all
 * four fields in number order, zeros included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto  {
  [global::System.Serializable]
  public class BgResStatusNotify
  {
    public BgResStatusNotify() {}
    
    public static BgResStatusNotify Deserialize(Stream stream)
    {
      BgResStatusNotify instance = new BgResStatusNotify();
      BgResStatusNotify.Deserialize(stream, instance);
      return instance;
    }

    public static BgResStatusNotify DeserializeLengthDelimited(Stream stream)
    {
      BgResStatusNotify instance = new BgResStatusNotify();
      BgResStatusNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgResStatusNotify DeserializeLength(Stream stream, int length)
    {
      BgResStatusNotify instance = new BgResStatusNotify();
      BgResStatusNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgResStatusNotify Deserialize(byte[] buffer)
    {
      BgResStatusNotify instance = new BgResStatusNotify();
      using (var ms = new MemoryStream(buffer))
        BgResStatusNotify.Deserialize(ms, instance);
      return instance;
    }

	public static BgResStatusNotify Deserialize(byte[] buffer, BgResStatusNotify instance)
	{
	  using (var ms = new MemoryStream(buffer))
	    BgResStatusNotify.Deserialize(ms, instance);
	  return instance;
	}

    /// <summary>
    /// Fields absent from the input keep their previous values, which matters when an existing
    /// instance is passed in; a field seen twice keeps the last value.
    /// </summary>
    public static BgResStatusNotify Deserialize(Stream stream, BgResStatusNotify instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          // Keys are (field << 3) | 0 for varints: 8, 16, 24 and 32 are fields 1 to 4, e.g.
          // ResidualNum 5 arrives as 24, 5.
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ResStatus = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.NpcGroupId = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Handles unknown fields, known fields with an unexpected wire type, and multi-byte keys
        // for field 16 and up; a decoded field number of 0 is treated as a corrupt stream.
        Key key1 = ProtocolParser.ReadKey((byte) key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static BgResStatusNotify DeserializeLengthDelimited(Stream stream, BgResStatusNotify instance)
    {
      // Turns the relative length prefix into an absolute end position, e.g. a two-byte prefix 200
      // read at offset 10 gives end 212; requires a stream that reports Position.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int key = stream.ReadByte();
        // Running out of stream before the declared end is an error here, unlike the unframed
        // overload.
        if (key == -1)
          throw new EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ResStatus = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.NpcGroupId = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key1 = ProtocolParser.ReadKey((byte)key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static BgResStatusNotify DeserializeLength(Stream stream, int length, BgResStatusNotify instance)
    {
      // The caller supplies the body length; the position arithmetic is done in long, so adding it
      // does not overflow int.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ResStatus = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.NpcGroupId = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key1 = ProtocolParser.ReadKey((byte)key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static void Serialize(Stream stream, BgResStatusNotify instance)
    {
      var msField = ProtocolParser.Stack.Pop();
      // Every field is written unconditionally, so even an all-zero instance serializes to eight
      // bytes: four keys, each followed by a single zero byte.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.ResStatus);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.ResidualNum);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.NpcGroupId);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgResStatusNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        BgResStatusNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, BgResStatusNotify instance)
    {
      // Serializes into a fresh array first so the varint length prefix can precede the body.
      byte[] buffer = BgResStatusNotify.SerializeToBytes(instance);
      uint num = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public uint Id { get; set; }
    public uint ResStatus { get; set; }
    public uint ResidualNum { get; set; }
    public uint NpcGroupId { get; set; }
  }
  
}
