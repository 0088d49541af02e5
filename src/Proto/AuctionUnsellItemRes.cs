/*
 * Converts an auction unsell response carrying two 64-bit values, Id and Bwid, to and from the
 * protocol buffer wire format. The readers map key byte 8 to Id and 16 to Bwid and skip every
 * other field. They differ only in where they stop: at end of stream, at a varint length prefix,
 * or at a length the caller gives. Serialize writes both fields on every call, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class AuctionUnsellItemRes
  {
    public AuctionUnsellItemRes() {}

    public static AuctionUnsellItemRes Deserialize(Stream stream)
    {
      AuctionUnsellItemRes instance = new AuctionUnsellItemRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static AuctionUnsellItemRes DeserializeLengthDelimited(Stream stream)
    {
      AuctionUnsellItemRes instance = new AuctionUnsellItemRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AuctionUnsellItemRes DeserializeLength(Stream stream, int length)
    {
      AuctionUnsellItemRes instance = new AuctionUnsellItemRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static AuctionUnsellItemRes Deserialize(byte[] buffer)
    {
      AuctionUnsellItemRes instance = new AuctionUnsellItemRes();
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static AuctionUnsellItemRes Deserialize(byte[] buffer, AuctionUnsellItemRes instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reading into an existing instance overwrites only the fields present. A message holding only
    /// Bwid leaves Id unchanged.
    /// </summary>
    public static AuctionUnsellItemRes Deserialize(Stream stream, AuctionUnsellItemRes instance)
    {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1)
      {
        // Key bytes 8 and 16 are fields 1 and 2 with the varint wire type. Fields may arrive in
        // any order, and a repeated field keeps the last value.
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.Bwid = ProtocolParser.ReadUInt64(stream);
            break;
          default:
            // An unmatched key byte starts a key of some other field number or wire type. ReadKey
            // finishes decoding it and SkipKey steps over its value, so extra fields do not break
            // parsing.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static AuctionUnsellItemRes DeserializeLengthDelimited(Stream stream, AuctionUnsellItemRes instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of stream before limit is an error here. In the unbounded reader, end of
        // stream simply ends the message.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.Bwid = ProtocolParser.ReadUInt64(stream);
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

    public static AuctionUnsellItemRes DeserializeLength(Stream stream, int length, AuctionUnsellItemRes instance)
    {
      // limit counts from the current position, so a length of 0 reads nothing and returns the
      // instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.Bwid = ProtocolParser.ReadUInt64(stream);
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      // Position past limit means the last value overlapped bytes beyond the requested length.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, AuctionUnsellItemRes instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Both fields are written even when zero, so the smallest body is four bytes: 8, 0, 16, 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.Bwid);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(AuctionUnsellItemRes instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, AuctionUnsellItemRes instance)
    {
      // The body is built in memory first so its byte count can precede it. With both fields zero,
      // the stream gets 4, 8, 0, 16, 0.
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

    private ulong _Bwid;
    public ulong Bwid
    {
      get { return _Bwid; }
      set { _Bwid = value; }
    }
  }
}
