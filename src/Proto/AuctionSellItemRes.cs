/*
 * Converts an auction sell response to and from the protocol buffer wire format; the response
 * carries one optional nested AuctionItem. The readers look for key byte 10 (field 1, wire type 2,
 * length-delimited) and pass the embedded bytes to AuctionItem's length-delimited reader, skipping
 * anything else. Serialize writes the item only when it is set. It uses a pooled MemoryStream from
 * ProtocolParser.Stack as scratch space so it can learn the nested length first.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class AuctionSellItemRes
  {
    public AuctionSellItemRes() {}

    public static AuctionSellItemRes Deserialize(Stream stream)
    {
      AuctionSellItemRes instance = new AuctionSellItemRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static AuctionSellItemRes DeserializeLengthDelimited(Stream stream)
    {
      AuctionSellItemRes instance = new AuctionSellItemRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AuctionSellItemRes DeserializeLength(Stream stream, int length)
    {
      AuctionSellItemRes instance = new AuctionSellItemRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static AuctionSellItemRes Deserialize(byte[] buffer)
    {
      AuctionSellItemRes instance = new AuctionSellItemRes();
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static AuctionSellItemRes Deserialize(byte[] buffer, AuctionSellItemRes instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static AuctionSellItemRes Deserialize(Stream stream, AuctionSellItemRes instance)
    {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1)
      {
        if (keyByte == 10)
        {
          // When an item already exists, the embedded bytes are merged into it, so fields that the
          // new data lacks survive. Otherwise a new AuctionItem is created. A second field 1 in
          // the same message also merges into the first.
          if (instance.Item == null)
            instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
          else
            AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
          // Without continue, byte 10 would also reach ReadKey below, and a further length and
          // payload would be skipped.
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static AuctionSellItemRes DeserializeLengthDelimited(Stream stream, AuctionSellItemRes instance)
    {
      // limit is the prefix value plus the position right after the prefix, so the nested item's
      // own prefix and bytes must fit inside it.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 10)
        {
          if (instance.Item == null)
            instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
          else
            AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // Reached when the last field ran past limit, for example a nested item whose length prefix
      // claims more bytes than remain in this message.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static AuctionSellItemRes DeserializeLength(Stream stream, int length, AuctionSellItemRes instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (keyByte == 10)
        {
          if (instance.Item == null)
            instance.Item = AuctionItem.DeserializeLengthDelimited(stream);
          else
            AuctionItem.DeserializeLengthDelimited(stream, instance.Item);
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

    public static void Serialize(Stream stream, AuctionSellItemRes instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // A null Item writes nothing, so an empty response serializes to zero bytes, and reading
      // those bytes back leaves Item null.
      if (instance.Item != null)
      {
        stream.WriteByte(10);
        // SetLength(0) clears whatever the pooled stream held from earlier use, so only this
        // item's bytes are measured.
        msField.SetLength(0);
        AuctionItem.Serialize(msField, instance.Item);
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the backing array, which may be longer than the data, so only length
        // bytes are copied. An item of 7 bytes gives key 10, prefix 7, then the 7 bytes, 9 bytes
        // in all.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      // Returning the scratch stream to the shared stack lets later Serialize calls reuse it.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(AuctionSellItemRes instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, AuctionSellItemRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    private AuctionItem _Item;
    public AuctionItem Item
    {
      get { return _Item; }
      set { _Item = value; }
    }
  }
}
