/*
 * Converts a message with one unsigned 32-bit count, Allcount, to and from the protocol buffer
 * wire format, where it is field 1 in varint form. Deserialize reads until the stream ends,
 * DeserializeLengthDelimited reads a varint byte count first, and DeserializeLength takes the
 * count from the caller. All three share the same key handling. Serialize always writes the field,
 * and SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [Serializable]
  public class SuperSaleAllCountNotify
  {
    /// <summary>
    /// Stays 0 on a new instance when the input lacks field 1; a reused instance keeps its previous
    /// value in that case.
    /// </summary>
    public uint Allcount { get; set; }

    public static SuperSaleAllCountNotify Deserialize(Stream stream) => SuperSaleAllCountNotify.Deserialize(stream, new SuperSaleAllCountNotify());

    public static SuperSaleAllCountNotify DeserializeLengthDelimited(Stream stream) => SuperSaleAllCountNotify.DeserializeLengthDelimited(stream, new SuperSaleAllCountNotify());

    public static SuperSaleAllCountNotify DeserializeLength(Stream stream, int length) => SuperSaleAllCountNotify.DeserializeLength(stream, length, new SuperSaleAllCountNotify());

    public static SuperSaleAllCountNotify Deserialize(byte[] buffer)
    {
      SuperSaleAllCountNotify instance = new SuperSaleAllCountNotify();
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        SuperSaleAllCountNotify.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so only fields present in the buffer change.
    /// </summary>
    public static SuperSaleAllCountNotify Deserialize(byte[] buffer, SuperSaleAllCountNotify instance)
    {
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        SuperSaleAllCountNotify.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    public static SuperSaleAllCountNotify Deserialize(Stream stream, SuperSaleAllCountNotify instance)
    {
      while (true)
      {
        // The single-byte key is checked first; the only known key, 8, never needs more than one
        // byte.
        int num = stream.ReadByte();
        switch (num)
        {
          // Without a length limit, end of stream is the normal end of the message.
          case -1:
            return instance;
          // Byte 8 is field 1 with wire type 0 ((1 << 3) | 0), a varint. For example, the bytes 08
          // AC 02 set Allcount to 300.
          case 8:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // A multi-byte or unknown key: field 0 is invalid and throws, and anything else is
            // skipped by its wire type.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static SuperSaleAllCountNotify DeserializeLengthDelimited(Stream stream, SuperSaleAllCountNotify instance)
    {
      // The limit is the prefix value plus the position after the prefix. For example, prefix 3 at
      // position 0 leaves position 1, so reading stops at 4.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          // Data ending before the limit is a truncated message.
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A varint that crossed the limit ends with Position beyond num, and the message is
      // rejected.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static SuperSaleAllCountNotify DeserializeLength(Stream stream, int length, SuperSaleAllCountNotify instance)
    {
      // The caller supplies the byte count, so no prefix is read.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(Stream stream, SuperSaleAllCountNotify instance)
    {
      // The stack buffer is borrowed and returned, but this message has no nested field that needs
      // it.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // Written even when Allcount is 0, giving 08 00, so the output is never empty.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Allcount);
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(SuperSaleAllCountNotify instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        SuperSaleAllCountNotify.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, SuperSaleAllCountNotify instance)
    {
      byte[] bytes = SuperSaleAllCountNotify.SerializeToBytes(instance);
      // For example, Allcount 300 gives the body 08 AC 02, preceded by the length byte 03.
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
