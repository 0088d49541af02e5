/*
 * Converts an auction unsell request, a single 64-bit Id, to and from the protocol buffer wire
 * format. The three readers share one loop that stores Id on key byte 8 and skips any other field.
 * They stop at end of stream, at a varint length prefix, or at a length the caller gives.
 * Serialize always writes Id, and the byte-array and length-prefixed writers wrap it.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class AuctionUnsellItemReq
  {
    public AuctionUnsellItemReq() {}

    public static AuctionUnsellItemReq Deserialize(Stream stream)
    {
      AuctionUnsellItemReq instance = new AuctionUnsellItemReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static AuctionUnsellItemReq DeserializeLengthDelimited(Stream stream)
    {
      AuctionUnsellItemReq instance = new AuctionUnsellItemReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AuctionUnsellItemReq DeserializeLength(Stream stream, int length)
    {
      AuctionUnsellItemReq instance = new AuctionUnsellItemReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static AuctionUnsellItemReq Deserialize(byte[] buffer)
    {
      AuctionUnsellItemReq instance = new AuctionUnsellItemReq();
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static AuctionUnsellItemReq Deserialize(byte[] buffer, AuctionUnsellItemReq instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static AuctionUnsellItemReq Deserialize(Stream stream, AuctionUnsellItemReq instance)
    {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1)
      {
        // Key byte 8 is field 1 with the varint wire type. Id is read as a 64-bit varint, so
        // values above the uint range are kept.
        if (keyByte == 8)
        {
          instance.Id = ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // Other keys, including multi-byte ones, are decoded starting from this first byte and
        // their values are skipped. A field number of 0 means the bytes are not a valid key.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static AuctionUnsellItemReq DeserializeLengthDelimited(Stream stream, AuctionUnsellItemReq instance)
    {
      // With a prefix of 3 read at position 0, Position becomes 1 and reading stops at 4.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8)
        {
          instance.Id = ProtocolParser.ReadUInt64(stream);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // Throws when a value ended past limit instead of exactly on it.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static AuctionUnsellItemReq DeserializeLength(Stream stream, int length, AuctionUnsellItemReq instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 8)
        {
          instance.Id = ProtocolParser.ReadUInt64(stream);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, AuctionUnsellItemReq instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Id is written even when it is 0, so the body is never empty. Id = 300 encodes as the bytes
      // 8, 172, 2.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(AuctionUnsellItemReq instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, AuctionUnsellItemReq instance)
    {
      // For Id = 300 the array holds 3 bytes, so the stream receives 3, 8, 172, 2.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    private ulong _Id;
    public ulong Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
  }
}
