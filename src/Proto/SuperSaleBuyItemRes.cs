/*
 * Converts a message of three unsigned 32-bit fields (Youhuizhi, Finishtime, Rechargeid) to and
 * from the protocol buffer wire format, as fields 1, 2 and 3 in varint form. The three decode
 * loops differ only in how they find the end: end of stream, a varint byte-count prefix, or a
 * caller-given length. Fields may arrive in any order, and each key sets only its own property.
 * Serialize writes all three in field order, and SerializeToBytes and SerializeLengthDelimited
 * wrap it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [Serializable]
  public class SuperSaleBuyItemRes
  {
    /// <summary>
    /// Field 1; stays 0 on a new instance when it is absent from the input.
    /// </summary>
    public uint Youhuizhi { get; set; }

    public uint Finishtime { get; set; }

    public uint Rechargeid { get; set; }

    public static SuperSaleBuyItemRes Deserialize(Stream stream) => SuperSaleBuyItemRes.Deserialize(stream, new SuperSaleBuyItemRes());

    public static SuperSaleBuyItemRes DeserializeLengthDelimited(Stream stream) => SuperSaleBuyItemRes.DeserializeLengthDelimited(stream, new SuperSaleBuyItemRes());

    public static SuperSaleBuyItemRes DeserializeLength(Stream stream, int length) => SuperSaleBuyItemRes.DeserializeLength(stream, length, new SuperSaleBuyItemRes());

    public static SuperSaleBuyItemRes Deserialize(byte[] buffer)
    {
      SuperSaleBuyItemRes instance = new SuperSaleBuyItemRes();
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        SuperSaleBuyItemRes.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    /// <summary>
    /// A field missing from the buffer leaves that property of the given instance as it was.
    /// </summary>
    public static SuperSaleBuyItemRes Deserialize(byte[] buffer, SuperSaleBuyItemRes instance)
    {
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        SuperSaleBuyItemRes.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    public static SuperSaleBuyItemRes Deserialize(Stream stream, SuperSaleBuyItemRes instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          // Running out of bytes ends an unbounded message normally.
          case -1:
            return instance;
          // Byte 8 is field 1, wire type 0 ((1 << 3) | 0).
          case 8:
            instance.Youhuizhi = ProtocolParser.ReadUInt32(stream);
            continue;
          // Byte 16 is field 2 ((2 << 3) | 0), also a varint.
          case 16:
            instance.Finishtime = ProtocolParser.ReadUInt32(stream);
            continue;
          // Byte 24 is field 3 ((3 << 3) | 0). A repeated key overwrites the earlier value.
          case 24:
            instance.Rechargeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Keys that aren't one of the three single-byte ones are decoded in full. Field 0 is
            // rejected, and unknown fields are skipped according to their wire type.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static SuperSaleBuyItemRes DeserializeLengthDelimited(Stream stream, SuperSaleBuyItemRes instance)
    {
      // The end position is the prefix value plus the position after the prefix. With the 6-byte
      // body below, a prefix of 06 at position 0 puts the end at 7.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          // Bytes ending before the declared limit means the message is truncated.
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Youhuizhi = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Finishtime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rechargeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // If a varint crossed the limit, Position ends beyond num and the message is rejected.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static SuperSaleBuyItemRes DeserializeLength(Stream stream, int length, SuperSaleBuyItemRes instance)
    {
      // The same bounded loop, with the byte count supplied by the caller instead of a prefix.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Youhuizhi = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Finishtime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rechargeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, SuperSaleBuyItemRes instance)
    {
      // The stack buffer is borrowed and returned, but none of the three varints needs it.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // All three fields are written even when 0. For example, Youhuizhi 5, Finishtime 0 and
      // Rechargeid 1 give 08 05 10 00 18 01.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Youhuizhi);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt32(stream, instance.Finishtime);
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt32(stream, instance.Rechargeid);
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(SuperSaleBuyItemRes instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        SuperSaleBuyItemRes.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, SuperSaleBuyItemRes instance)
    {
      // Serializing to an array first gives the byte count for the prefix; the example body above
      // becomes 06 08 05 10 00 18 01.
      byte[] bytes = SuperSaleBuyItemRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
