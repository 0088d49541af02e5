/*
 * Converts a message holding one string, Code, to and from the protocol buffer wire format. Every
 * reader ends in one of three loops. Deserialize reads fields until the stream runs out,
 * DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes that
 * count from the caller. The byte[] overloads wrap the buffer in a MemoryStream and use the
 * unbounded loop. All writing goes through Serialize, which SerializeToBytes and
 * SerializeLengthDelimited build on.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [Serializable]
  public class ActivateCodeReq
  {
    public string Code { get; set; }

    public static ActivateCodeReq Deserialize(Stream stream) => ActivateCodeReq.Deserialize(stream, new ActivateCodeReq());

    public static ActivateCodeReq DeserializeLengthDelimited(Stream stream) => ActivateCodeReq.DeserializeLengthDelimited(stream, new ActivateCodeReq());

    public static ActivateCodeReq DeserializeLength(Stream stream, int length) => ActivateCodeReq.DeserializeLength(stream, length, new ActivateCodeReq());

    public static ActivateCodeReq Deserialize(byte[] buffer)
    {
      ActivateCodeReq instance = new ActivateCodeReq();
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        ActivateCodeReq.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance: a Code already set survives unless the buffer carries
    /// field 1, which replaces it.
    /// </summary>
    public static ActivateCodeReq Deserialize(byte[] buffer, ActivateCodeReq instance)
    {
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        ActivateCodeReq.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    public static ActivateCodeReq Deserialize(Stream stream, ActivateCodeReq instance)
    {
      while (true)
      {
        // Keys are read one byte first, because the key of field 1 fits in a single byte and the
        // switch can match it directly.
        int num = stream.ReadByte();
        switch (num)
        {
          // In this unbounded form, end of stream is the normal end of a message, so whatever was
          // read so far is returned.
          case -1:
            return instance;
          // Byte 10 is field 1 with wire type 2 ((1 << 3) | 2), a length-prefixed string; if field
          // 1 appears twice, the later value wins.
          case 10:
            instance.Code = ProtocolParser.ReadString(stream);
            continue;
          default:
            // Any other byte starts a multi-byte or unknown key. Field 0 never occurs in valid
            // data and is rejected. Other unknown fields are skipped by their wire type, so extra
            // fields from a sender still parse.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static ActivateCodeReq DeserializeLengthDelimited(Stream stream, ActivateCodeReq instance)
    {
      // The end offset is the prefix value plus the position after the prefix. For example, prefix
      // 4 read from position 0 leaves position 1, so the message ends at 5.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          // Inside a bounded message, running out of bytes before the limit means the input is
          // truncated.
          case -1:
            throw new EndOfStreamException();
          case 10:
            instance.Code = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose own length carried the read beyond the limit leaves Position past num, and
      // the message is rejected rather than accepted.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ActivateCodeReq DeserializeLength(Stream stream, int length, ActivateCodeReq instance)
    {
      // Same bounded loop as the length-delimited form, but the byte count comes from the caller
      // and no prefix is read.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        switch (num1)
        {
          case -1:
            throw new EndOfStreamException();
          case 10:
            instance.Code = ProtocolParser.ReadString(stream);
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

    public static void Serialize(Stream stream, ActivateCodeReq instance)
    {
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // Code is required: a null value throws before any byte reaches the output.
      if (instance.Code == null)
        throw new ArgumentNullException("Code", "Required by proto specification.");
      // For example, Code "ab" is written as 0A 02 61 62: the key, the UTF-8 byte count, then the
      // bytes.
      stream.WriteByte((byte) 10);
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Code));
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(ActivateCodeReq instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        ActivateCodeReq.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, ActivateCodeReq instance)
    {
      // The body goes into its own array first, because its length must be written before it.
      byte[] bytes = ActivateCodeReq.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
