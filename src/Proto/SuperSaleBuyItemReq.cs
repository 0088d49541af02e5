/*
 * Converts a message carrying one unsigned 32-bit Itemid to and from the protocol buffer wire
 * format, as field 1 in varint form. Three decode loops share the same field handling: read to end
 * of stream, read a varint byte count first, or take the count from the caller. The byte[] and
 * single-argument overloads forward to them with a MemoryStream or a new instance. Serialize
 * writes the field unconditionally, and the other writers build on it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [Serializable]
  public class SuperSaleBuyItemReq
  {
    /// <summary>
    /// Stays 0 on a new instance when the input has no field 1.
    /// </summary>
    public uint Itemid { get; set; }

    public static SuperSaleBuyItemReq Deserialize(Stream stream) => SuperSaleBuyItemReq.Deserialize(stream, new SuperSaleBuyItemReq());

    public static SuperSaleBuyItemReq DeserializeLengthDelimited(Stream stream) => SuperSaleBuyItemReq.DeserializeLengthDelimited(stream, new SuperSaleBuyItemReq());

    public static SuperSaleBuyItemReq DeserializeLength(Stream stream, int length) => SuperSaleBuyItemReq.DeserializeLength(stream, length, new SuperSaleBuyItemReq());

    public static SuperSaleBuyItemReq Deserialize(byte[] buffer)
    {
      SuperSaleBuyItemReq instance = new SuperSaleBuyItemReq();
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        SuperSaleBuyItemReq.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    /// <summary>
    /// Only fields present in the buffer overwrite the given instance; an Itemid already set is
    /// kept otherwise.
    /// </summary>
    public static SuperSaleBuyItemReq Deserialize(byte[] buffer, SuperSaleBuyItemReq instance)
    {
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        SuperSaleBuyItemReq.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    public static SuperSaleBuyItemReq Deserialize(Stream stream, SuperSaleBuyItemReq instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          // The unbounded form treats end of stream as the message's end and returns what it has
          // read.
          case -1:
            return instance;
          // Byte 8 is field 1 as a varint. For example, 08 07 sets Itemid to 7; if the key appears
          // again, the later value replaces the earlier one.
          case 8:
            instance.Itemid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Other keys may span several bytes, so ReadKey finishes decoding them. Field 0 is
            // malformed and throws; other unknown fields are skipped by wire type.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static SuperSaleBuyItemReq DeserializeLengthDelimited(Stream stream, SuperSaleBuyItemReq instance)
    {
      // The end position is the prefix value added to the position after the prefix, so prefix 2
      // read at position 0 gives an end of 3.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          // Inside a bounded message, end of stream means the message was cut off.
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Itemid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Overshooting the limit means a field ran past the declared length, and this check rejects
      // it.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static SuperSaleBuyItemReq DeserializeLength(Stream stream, int length, SuperSaleBuyItemReq instance)
    {
      // The limit comes straight from the caller; no prefix is consumed.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Itemid = ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(Stream stream, SuperSaleBuyItemReq instance)
    {
      // The borrowed stack buffer is only taken and returned; the single varint needs no scratch
      // space.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // Always emitted, even for Itemid 0, which is written as 08 00.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Itemid);
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(SuperSaleBuyItemReq instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        SuperSaleBuyItemReq.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, SuperSaleBuyItemReq instance)
    {
      // The body is built first so that its byte count can precede it; Itemid 7 gives 02 08 07.
      byte[] bytes = SuperSaleBuyItemReq.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
