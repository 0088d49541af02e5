/*
 * Encodes and decodes a message holding one unsigned integer, Kind, as protocol buffer field 1
 * with varint wire type. Every Deserialize overload ends up in one of three loops. The first reads
 * until the stream ends, the second stops at a limit set by a varint length prefix, and the third
 * stops at a caller-given length. Serialize writes the key byte and the varint directly.
 * SerializeLengthDelimited prefixes that output with its byte count so DeserializeLengthDelimited
 * can read it back. Reading into an existing instance overwrites Kind only when the field appears,
 * so input without it leaves the old value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class FamilyDonateReq
  {

    public FamilyDonateReq()
    {
    }

    public static FamilyDonateReq Deserialize(Stream stream)
    {
      FamilyDonateReq instance = new FamilyDonateReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyDonateReq DeserializeLengthDelimited(Stream stream)
    {
      FamilyDonateReq instance = new FamilyDonateReq();
      FamilyDonateReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyDonateReq DeserializeLength(Stream stream, int length)
    {
      FamilyDonateReq instance = new FamilyDonateReq();
      FamilyDonateReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyDonateReq Deserialize(byte[] buffer)
    {
      FamilyDonateReq instance = new FamilyDonateReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyDonateReq Deserialize(byte[] buffer, FamilyDonateReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the whole remaining stream is taken as one message. Use
    /// the length-delimited form when more data follows. Key byte 8 is field 1 with wire type 0 (1
    /// &lt;&lt; 3 | 0). If the field repeats, the last value wins.
    /// </summary>
    public static FamilyDonateReq Deserialize(Stream stream, FamilyDonateReq instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          switch (num)
          {
            case 8:
              instance.Kind = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              // Any other key, including field 1 with a different wire type, is decoded by ReadKey
              // (which may read further key bytes) and its value is skipped. Unknown fields are
              // tolerated, but field number 0 is rejected as corrupt input.
              Key key = ProtocolParser.ReadKey((byte) num, stream);
              if (key.Field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      return instance;
    }

    public static FamilyDonateReq DeserializeLengthDelimited(Stream stream, FamilyDonateReq instance)
    {
      // The limit is the position after the varint prefix plus the prefix value. For example, a
      // prefix of 2 that leaves Position at 1 gives a limit of 3. This needs a stream whose
      // Position can be read.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long num2 = num1 + position;
      while (true)
      {
        if (stream.Position < num2)
        {
          int num3 = stream.ReadByte();
          switch (num3)
          {
            // Running out of data before the limit is an error here, unlike the unbounded loop,
            // where end of stream simply ends the message.
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.Kind = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num3, stream);
              if (key.Field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      // A value whose bytes cross the limit leaves Position past it. This check reports that
      // instead of returning a message read beyond its bounds.
      if (stream.Position != num2)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyDonateReq DeserializeLength(Stream stream, int length, FamilyDonateReq instance)
    {
      // Same loop as the prefixed form, but the caller supplies the length, so no prefix is read.
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position < num1)
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.Kind = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if (key.Field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      if (stream.Position != num1)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, FamilyDonateReq instance)
    {
      // A pooled MemoryStream is popped here and pushed back at the end, so the shared stack keeps
      // the same count.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // The field is written even when Kind is 0, giving bytes 08 00. Kind 300 gives 08 AC 02.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(FamilyDonateReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyDonateReq instance)
    {
      // Kind 5 serializes to 08 05, so the output is 02 08 05: the varint byte count, then the
      // body.
      byte[] bytes = FamilyDonateReq.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    #region Kind
    private uint _Kind;
    public uint Kind
    {
      get { return _Kind; }
      set { _Kind = value; }
    }
    #endregion

  }
}
