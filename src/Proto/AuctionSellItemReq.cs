/*
 * Converts an auction sell request holding six unsigned numbers to and from the protocol buffer
 * wire format using ProtocolParser. Each reader loops over key bytes, stores the matching varint
 * field and skips unknown fields. The readers differ only in where they stop: at end of stream, at
 * a varint length prefix, or at a length the caller gives. The convenience overloads create a new
 * instance, or wrap a byte array in a MemoryStream, and then call these loops. Serialize writes
 * all six fields on every call, and the byte-array and length-prefixed writers build on it.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class AuctionSellItemReq
  {
    public AuctionSellItemReq() {}

    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold only this message. Use
    /// the length-based readers when more data follows it.
    /// </summary>
    public static AuctionSellItemReq Deserialize(Stream stream)
    {
      AuctionSellItemReq instance = new AuctionSellItemReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static AuctionSellItemReq DeserializeLengthDelimited(Stream stream)
    {
      AuctionSellItemReq instance = new AuctionSellItemReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AuctionSellItemReq DeserializeLength(Stream stream, int length)
    {
      AuctionSellItemReq instance = new AuctionSellItemReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static AuctionSellItemReq Deserialize(byte[] buffer)
    {
      AuctionSellItemReq instance = new AuctionSellItemReq();
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills the given instance instead of a new one. Fields absent from the buffer keep whatever
    /// values the instance already had.
    /// </summary>
    public static AuctionSellItemReq Deserialize(byte[] buffer, AuctionSellItemReq instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static AuctionSellItemReq Deserialize(Stream stream, AuctionSellItemReq instance)
    {
      int keyByte;
      // A key byte is the field number shifted left three bits plus wire type 0 (varint), so 8,
      // 16, 24, 32, 40 and 48 are fields 1 to 6. A field seen twice keeps the last value read.
      while ((keyByte = stream.ReadByte()) != -1)
      {
        switch (keyByte)
        {
          case 8:
            instance.TmKind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.SellKind = ProtocolParser.ReadUInt32(stream);
            break;
          case 24:
            instance.Price = ProtocolParser.ReadUInt32(stream);
            break;
          case 32:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            break;
          case 48:
            instance.OncePrice = ProtocolParser.ReadUInt32(stream);
            break;
          default:
            // Field numbers of 16 and up, or other wire types, give keys that span more bytes or
            // differ from the cases above. ReadKey completes the key from this first byte and
            // SkipKey discards its value, so unknown fields are tolerated. Field 0 is never valid
            // and signals corrupt input.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static AuctionSellItemReq DeserializeLengthDelimited(Stream stream, AuctionSellItemReq instance)
    {
      // The varint prefix counts bytes from just after itself. A prefix of 5 read at position 0
      // leaves Position at 1, so limit becomes 6.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.TmKind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.SellKind = ProtocolParser.ReadUInt32(stream);
            break;
          case 24:
            instance.Price = ProtocolParser.ReadUInt32(stream);
            break;
          case 32:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            break;
          case 48:
            instance.OncePrice = ProtocolParser.ReadUInt32(stream);
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      // A field whose value straddles the limit leaves Position beyond it, and that is reported
      // here rather than accepted.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static AuctionSellItemReq DeserializeLength(Stream stream, int length, AuctionSellItemReq instance)
    {
      // Unlike the length-delimited reader, this reads no prefix. The caller supplies the byte
      // count, measured from the current position.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.TmKind = ProtocolParser.ReadUInt32(stream);
            break;
          case 16:
            instance.SellKind = ProtocolParser.ReadUInt32(stream);
            break;
          case 24:
            instance.Price = ProtocolParser.ReadUInt32(stream);
            break;
          case 32:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            break;
          case 48:
            instance.OncePrice = ProtocolParser.ReadUInt32(stream);
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, AuctionSellItemReq instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Fields are written unconditionally, so a zero value still costs two bytes. For example,
      // TmKind = 0 writes 8 followed by 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.TmKind);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.SellKind);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Price);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt32(stream, instance.Count);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt32(stream, instance.OncePrice);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(AuctionSellItemReq instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, AuctionSellItemReq instance)
    {
      // Serializing to an array first gives the byte count that the varint prefix needs before the
      // body is written.
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    private uint _TmKind;
    public uint TmKind
    {
      get { return _TmKind; }
      set { _TmKind = value; }
    }

    private uint _SellKind;
    public uint SellKind
    {
      get { return _SellKind; }
      set { _SellKind = value; }
    }

    private uint _Price;
    public uint Price
    {
      get { return _Price; }
      set { _Price = value; }
    }

    private ulong _Id;
    public ulong Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private uint _Count;
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    private uint _OncePrice;
    public uint OncePrice
    {
      get { return _OncePrice; }
      set { _OncePrice = value; }
    }
  }
}
