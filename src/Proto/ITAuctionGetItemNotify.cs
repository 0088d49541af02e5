/*
 * Converts an auction item notification to and from the protocol buffer wire format, with a nested
 * Item message that holds an item id and a count. Each message type has three ways to read: to the
 * end of the stream, after a varint length prefix, or up to a byte count the caller gives. All
 * three decode the same field tags and differ only in where they stop. The Deserialize overloads
 * that take an instance merge into it, so fields absent from the input keep their earlier values.
 * Serialize borrows a scratch MemoryStream from the shared ProtocolParser.Stack to measure nested
 * messages and pushes it back before returning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  /// <summary>
  /// Each property maps to one protobuf field number in declaration order, from PlayerId as field 1
  /// to AuctionId as field 9. Reference-type properties stay null when their field never appears in
  /// the input.
  /// </summary>
  [Serializable]
  public class ITAuctionGetItemNotify
  {
    public ITAuctionGetItemNotify(){}

    public ulong PlayerId { get; set; }
    public uint Diamond { get; set; }
    public BaoWu Baowu { get; set; }
    public string BaowuData { get; set; }
    public ITAuctionGetItemNotify.Item Mitem { get; set; }
    public uint Status { get; set; }
    public uint TaxDiamond { get; set; }
    public string BidedBuyer { get; set; }
    public ulong AuctionId { get; set; }

    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold exactly this one message; use
    /// DeserializeLengthDelimited when more data follows it.
    /// </summary>
    public static ITAuctionGetItemNotify Deserialize(Stream stream)
    {
      ITAuctionGetItemNotify instance = new ITAuctionGetItemNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message, in the form SerializeLengthDelimited writes.
    /// </summary>
    public static ITAuctionGetItemNotify DeserializeLengthDelimited(Stream stream)
    {
      ITAuctionGetItemNotify instance = new ITAuctionGetItemNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position, so the stream must support Position.
    /// </summary>
    public static ITAuctionGetItemNotify DeserializeLength(Stream stream, int length)
    {
      ITAuctionGetItemNotify instance = new ITAuctionGetItemNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer so that the whole array is parsed as one message.
    /// </summary>
    public static ITAuctionGetItemNotify Deserialize(byte[] buffer)
    {
      ITAuctionGetItemNotify instance = new ITAuctionGetItemNotify();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance instead of creating one; fields not present in the buffer
    /// keep their values.
    /// </summary>
    public static ITAuctionGetItemNotify Deserialize(byte[] buffer, ITAuctionGetItemNotify instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ITAuctionGetItemNotify Deserialize(Stream stream, ITAuctionGetItemNotify instance)
    {
      // The only normal exit is ReadByte returning -1, so an empty stream yields an instance with
      // every property at its default.
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        // Each case value is a whole one-byte key, the field number shifted left by three OR the
        // wire type: 8 is field 1 varint, and 26 is (3 << 3) | 2, field 3 length-delimited. A
        // field seen twice overwrites the earlier value.
        switch (i)
        {
          case 8: instance.PlayerId = ProtocolParser.ReadUInt64(stream); continue;
          case 16: instance.Diamond = ProtocolParser.ReadUInt32(stream); continue;
          // An existing nested BaoWu is merged into rather than replaced, which is how protobuf
          // treats a repeated embedded message.
          case 26: if(instance.Baowu == null) { instance.Baowu = BaoWu.DeserializeLengthDelimited(stream); } else { BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);} continue;
          case 34: instance.BaowuData = ProtocolParser.ReadString(stream); continue;
          case 42: if(instance.Mitem == null) { instance.Mitem = ITAuctionGetItemNotify.Item.DeserializeLengthDelimited(stream); } else { ITAuctionGetItemNotify.Item.DeserializeLengthDelimited(stream, instance.Mitem);} continue;
          case 48: instance.Status = ProtocolParser.ReadUInt32(stream); continue;
          case 56: instance.TaxDiamond = ProtocolParser.ReadUInt32(stream); continue;
          case 66: instance.BidedBuyer = ProtocolParser.ReadString(stream); continue;
          case 72: instance.AuctionId = ProtocolParser.ReadUInt64(stream); continue;
          // Keys not matched above are decoded in full by ReadKey and their values skipped, so
          // fields this class does not know are tolerated. This includes keys for field numbers 16
          // and up, which need more than one byte.
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              // Field 0 is never valid in protobuf, so a key that decodes to it means the stream
              // is misaligned or corrupt.
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
          }
          // This leaves only the switch; the loop goes on to read the next key.
          break;
        }
        continue;
      }
      return instance;
    }

    public static ITAuctionGetItemNotify DeserializeLengthDelimited(Stream stream, ITAuctionGetItemNotify instance)
    {
      // The prefix counts the bytes after itself, so the end is measured from the position after
      // the prefix: a prefix of 5 read at offset 0 leaves Position at 1 and sets limit to 6.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly at limit ends the message. Being past it means a field's value ran over
        // the boundary, and that is treated as corrupt input.
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        // Unlike the unbounded reader, running out of data before limit is an error, because the
        // prefix promised more bytes.
        if (i == -1)
         throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 8: instance.PlayerId = ProtocolParser.ReadUInt64(stream); continue;
          case 16: instance.Diamond = ProtocolParser.ReadUInt32(stream); continue;
          case 26: if(instance.Baowu == null) { instance.Baowu = BaoWu.DeserializeLengthDelimited(stream); } else { BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);} continue;
          case 34: instance.BaowuData = ProtocolParser.ReadString(stream); continue;
          case 42: if(instance.Mitem == null) { instance.Mitem = ITAuctionGetItemNotify.Item.DeserializeLengthDelimited(stream); } else { ITAuctionGetItemNotify.Item.DeserializeLengthDelimited(stream, instance.Mitem);} continue;
          case 48: instance.Status = ProtocolParser.ReadUInt32(stream); continue;
          case 56: instance.TaxDiamond = ProtocolParser.ReadUInt32(stream); continue;
          case 66: instance.BidedBuyer = ProtocolParser.ReadString(stream); continue;
          case 72: instance.AuctionId = ProtocolParser.ReadUInt64(stream); continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
          }
          break;
        }
        continue;
      }
      return instance;
    }

    public static ITAuctionGetItemNotify DeserializeLength(Stream stream, int length, ITAuctionGetItemNotify instance)
    {
      // Same bounded loop as DeserializeLengthDelimited, but the end comes from the caller's
      // length rather than a prefix; for example, Position 10 and length 4 give limit 14.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
         throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 8: instance.PlayerId = ProtocolParser.ReadUInt64(stream); continue;
          case 16: instance.Diamond = ProtocolParser.ReadUInt32(stream); continue;
          case 26: if(instance.Baowu == null) { instance.Baowu = BaoWu.DeserializeLengthDelimited(stream); } else { BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);} continue;
          case 34: instance.BaowuData = ProtocolParser.ReadString(stream); continue;
          case 42: if(instance.Mitem == null) { instance.Mitem = ITAuctionGetItemNotify.Item.DeserializeLengthDelimited(stream); } else { ITAuctionGetItemNotify.Item.DeserializeLengthDelimited(stream, instance.Mitem);} continue;
          case 48: instance.Status = ProtocolParser.ReadUInt32(stream); continue;
          case 56: instance.TaxDiamond = ProtocolParser.ReadUInt32(stream); continue;
          case 66: instance.BidedBuyer = ProtocolParser.ReadString(stream); continue;
          case 72: instance.AuctionId = ProtocolParser.ReadUInt64(stream); continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
          }
          break;
        }
        continue;
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field order. Scalar fields are always written, even when zero,
    /// and reference fields only when they are non-null.
    /// </summary>
    public static void Serialize(Stream stream, ITAuctionGetItemNotify instance)
    {
      // The scratch stream comes from a shared pool in ProtocolParser and is pushed back at the
      // end, so the pop and the push must stay paired.
      var msField = (MemoryStream)ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, (uint)instance.Diamond);
      if (instance.Baowu != null)
      {
        stream.WriteByte(26);
        // Clearing the reused scratch stream keeps bytes from an earlier use out of this nested
        // message.
        msField.SetLength(0);
        BaoWu.Serialize(msField, instance.Baowu);
        // The nested message is serialized first so that its byte length can be written as the
        // prefix ahead of the bytes themselves.
        uint length = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the backing array, which can be longer than the data, so only length
        // bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.BaowuData != null)
      {
        stream.WriteByte(34);
        // The string is encoded as UTF-8, and WriteBytes writes it with its own length prefix.
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.BaowuData));
      }
      if (instance.Mitem != null)
      {
        stream.WriteByte(42);
        // This is the same scratch stream used for Baowu, so it is cleared here to keep Baowu's
        // bytes out of Mitem.
        msField.SetLength(0);
        ITAuctionGetItemNotify.Item.Serialize(msField, instance.Mitem);
        uint length1 = (uint)msField.Length;
        ProtocolParser.WriteUInt32(stream, length1);
        stream.Write(msField.GetBuffer(), 0, (int)length1);
      }
      stream.WriteByte(48);
      ProtocolParser.WriteUInt32(stream, (uint)instance.Status);
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, (uint)instance.TaxDiamond);
      if (instance.BidedBuyer != null)
      {
        stream.WriteByte(66);
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.BidedBuyer));
      }
      stream.WriteByte(72);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.AuctionId);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a copy of exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(ITAuctionGetItemNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is built first because its varint length has to come before it; the result
    /// is what DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ITAuctionGetItemNotify instance)
    {
      byte[] buffer = ITAuctionGetItemNotify.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }


    /// <summary>
    /// Nested message with two varint fields, Itemid as field 1 and Count as field 2, carried in
    /// field 5 (tag 42) of the outer message.
    /// </summary>
    [Serializable]
    public class Item
    {
      public Item(){}

      public uint Itemid { get; set; }
      public uint Count { get; set; }

      public static ITAuctionGetItemNotify.Item Deserialize(Stream stream)
      {
        ITAuctionGetItemNotify.Item instance = new ITAuctionGetItemNotify.Item();
        Deserialize(stream, instance);
        return instance;
      }

      public static ITAuctionGetItemNotify.Item DeserializeLengthDelimited(Stream stream)
      {
        ITAuctionGetItemNotify.Item instance = new ITAuctionGetItemNotify.Item();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static ITAuctionGetItemNotify.Item DeserializeLength(Stream stream, int length)
      {
        ITAuctionGetItemNotify.Item instance = new ITAuctionGetItemNotify.Item();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      public static ITAuctionGetItemNotify.Item Deserialize(byte[] buffer)
      {
        ITAuctionGetItemNotify.Item instance = new ITAuctionGetItemNotify.Item();
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static ITAuctionGetItemNotify.Item Deserialize(byte[] buffer, ITAuctionGetItemNotify.Item instance)
      {
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Same tag loop as the outer message, reading until the stream ends. The outer reader calls
      /// DeserializeLengthDelimited instead, so that the Item stops at its own boundary.
      /// </summary>
      public static ITAuctionGetItemNotify.Item Deserialize(Stream stream, ITAuctionGetItemNotify.Item instance)
      {
        while (true)
        {
          int i = stream.ReadByte();
          if (i == -1)
            break;
          switch (i)
          {
            case 8: instance.Itemid = ProtocolParser.ReadUInt32(stream); continue;
            case 16: instance.Count = ProtocolParser.ReadUInt32(stream); continue;
            default:
            {
              Key key = ProtocolParser.ReadKey((byte)i, stream);
              switch (key.Field)
              {
                case 0:
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                  ProtocolParser.SkipKey(stream, key);
                  break;
              }
            }
            break;
          }
          continue;
        }
        return instance;
      }

      /// <summary>
      /// Used by the outer message for field 5. It stops at the prefixed length so that the outer
      /// loop resumes right after the Item.
      /// </summary>
      public static ITAuctionGetItemNotify.Item DeserializeLengthDelimited(Stream stream, ITAuctionGetItemNotify.Item instance)
      {
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
          if(stream.Position >= limit)
          {
            if(stream.Position == limit)
              break;
            else
              throw new ProtocolBufferException("Read past max limit");
          }
          int i = stream.ReadByte();
          if (i == -1)
           throw new System.IO.EndOfStreamException();
          switch (i)
          {
            case 8: instance.Itemid = ProtocolParser.ReadUInt32(stream); continue;
            case 16: instance.Count = ProtocolParser.ReadUInt32(stream); continue;
            default:
            {
              Key key = ProtocolParser.ReadKey((byte)i, stream);
              switch (key.Field)
              {
                case 0:
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                  ProtocolParser.SkipKey(stream, key);
                  break;
              }
            }
            break;
          }
          continue;
        }
        return instance;
      }

      public static ITAuctionGetItemNotify.Item DeserializeLength(Stream stream, int length, ITAuctionGetItemNotify.Item instance)
      {
        long limit = stream.Position + length;
        while (true)
        {
          if(stream.Position >= limit)
          {
            if(stream.Position == limit)
              break;
            else
              throw new ProtocolBufferException("Read past max limit");
          }
          int i = stream.ReadByte();
          if (i == -1)
           throw new System.IO.EndOfStreamException();
          switch (i)
          {
            case 8: instance.Itemid = ProtocolParser.ReadUInt32(stream); continue;
            case 16: instance.Count = ProtocolParser.ReadUInt32(stream); continue;
            default:
            {
              Key key = ProtocolParser.ReadKey((byte)i, stream);
              switch (key.Field)
              {
                case 0:
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                  ProtocolParser.SkipKey(stream, key);
                  break;
              }
            }
            break;
          }
          continue;
        }
        return instance;
      }

      /// <summary>
      /// Both fields are always written, so a default Item still takes four bytes: 8, 0, 16, 0.
      /// </summary>
      public static void Serialize(Stream stream, ITAuctionGetItemNotify.Item instance)
      {
        // Takes a scratch stream from the shared pool and returns it, the same way the outer
        // Serialize does.
        var msField = (MemoryStream)ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        ProtocolParser.WriteUInt32(stream, (uint)instance.Itemid);
        stream.WriteByte(16);
        ProtocolParser.WriteUInt32(stream, (uint)instance.Count);
        ProtocolParser.Stack.Push(msField);
      }

      public static byte[] SerializeToBytes(ITAuctionGetItemNotify.Item instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Writes the byte count and then the Item bytes. The outer Serialize does not call this; it
      /// builds field 5 itself through its scratch stream.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, ITAuctionGetItemNotify.Item instance)
      {
        byte[] buffer = ITAuctionGetItemNotify.Item.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    }
  }
}
