/*
 * Reads and writes a sell request message in Protocol Buffers wire format, with a nested Item
 * message that carries an item id and a count. Every Deserialize overload ends in one of two
 * loops. The unbounded loop reads fields until the stream ends. The bounded loop stops at a byte
 * limit and is the one used for nested and length-delimited messages. Serialize writes each field
 * as a one-byte key and then its value, staging nested messages in a MemoryStream borrowed from
 * ProtocolParser.Stack so their length can be written before their bytes. Keys the switch does not
 * recognise are skipped rather than rejected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  /// <summary>
  /// Field numbers 1 to 7 map in order to PlayerId, Baowu, BaowuData, Mitem, Endtm, Price and
  /// OncePrice, as the key bytes in the switch statements show.
  /// </summary>
  [global::System.Serializable]
  public class ITAuctionSellReq
  {
    public ITAuctionSellReq() {}
    
    public ulong PlayerId { get; set; }
    
    /// <summary>
    /// Field 2, an embedded message; a null value leaves the field out of the serialized output.
    /// </summary>
    public BaoWu Baowu { get; set; }
    
    /// <summary>
    /// Field 3, carried as a length-prefixed UTF-8 string and left out of the output when null.
    /// </summary>
    public string BaowuData { get; set; }
    
    /// <summary>
    /// Field 4, an embedded Item; like Baowu, it is written only when non-null.
    /// </summary>
    public ITAuctionSellReq.Item Mitem { get; set; }

    /// <summary>
    /// Endtm, Price and OncePrice are fields 5, 6 and 7, varint-encoded and always written, even
    /// when zero.
    /// </summary>
    public uint Endtm { get; set; }
    
    public uint Price { get; set; }
    
    public uint OncePrice { get; set; }
    
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold this message and nothing
    /// after it; a message inside a larger stream needs the length-delimited or length-bounded
    /// forms.
    /// </summary>
    public static ITAuctionSellReq Deserialize(Stream stream)
    {
      ITAuctionSellReq instance = new ITAuctionSellReq();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, which is the form
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static ITAuctionSellReq DeserializeLengthDelimited(Stream stream)
    {
      ITAuctionSellReq instance = new ITAuctionSellReq();
      ITAuctionSellReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller gives the body length; the stream must support Position because the bounded loop
    /// measures progress against it.
    /// </summary>
    public static ITAuctionSellReq DeserializeLength(Stream stream, int length)
    {
      ITAuctionSellReq instance = new ITAuctionSellReq();
      ITAuctionSellReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITAuctionSellReq Deserialize(byte[] buffer)
    {
      ITAuctionSellReq instance = new ITAuctionSellReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fields found in the buffer overwrite those on the given instance, and fields that are absent
    /// keep their current values, so this can merge data into an existing object.
    /// </summary>
    public static ITAuctionSellReq Deserialize(byte[] buffer, ITAuctionSellReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static ITAuctionSellReq Deserialize(Stream stream, ITAuctionSellReq instance)
    {
      while (true)
      {
        // For fields 1 to 7 the key, field number * 8 + wire type, fits in one byte, so the first
        // byte alone picks the case: 8 is field 1 as a varint, and 18 is field 2 length-delimited
        // (2*8+2).
        int field = stream.ReadByte();
        if (field == -1)
        {
          break;
        }
        
        switch (field)
        {
          case 8:
            // Example: PlayerId 300 arrives as 0x08 0xAC 0x02; ReadUInt64 combines the two varint
            // bytes as 0x2C + 2*128 = 300.
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          
          case 18:
            // A second occurrence of field 2 is merged into the object already there instead of
            // replacing it, following the protobuf rule for repeated embedded messages.
            if (instance.Baowu == null)
              instance.Baowu = BaoWu.DeserializeLengthDelimited(stream);
            else
              BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);
            break;
          case 26:
            // ReadString consumes a varint byte count and then that many bytes of text.
            instance.BaowuData = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          
          case 34:
            if (instance.Mitem == null)
              instance.Mitem = ITAuctionSellReq.Item.DeserializeLengthDelimited(stream);
            else
              ITAuctionSellReq.Item.DeserializeLengthDelimited(stream, instance.Mitem);
            break;

          case 40:
            instance.Endtm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          
          case 48:
            instance.Price = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;

          case 56:
            instance.OncePrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          default:
            // Any other first byte is taken as the start of a key that may span several bytes;
            // ReadKey finishes decoding it so SkipKey can pass over the value by its wire type,
            // and unknown fields don't stop the parse.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            // Field number 0 never occurs in valid data, so seeing it means the reader has lost
            // its place in the stream.
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static ITAuctionSellReq DeserializeLengthDelimited(Stream stream, ITAuctionSellReq instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static ITAuctionSellReq DeserializeLength(Stream stream, int length, ITAuctionSellReq instance)
    {
      // The end is fixed as an absolute position before any field is read. For example, Position
      // 10 and length 5 give a limit of 15, so exactly this message's bytes are consumed.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int field = stream.ReadByte();
        // Running out of data before the declared length ends is an error here, unlike the
        // unbounded loop, where it is the normal way to stop.
        if (field == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (field)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          
          case 18:
            if (instance.Baowu == null)
              instance.Baowu = BaoWu.DeserializeLengthDelimited(stream);
            else
              BaoWu.DeserializeLengthDelimited(stream, instance.Baowu);
            break;
          case 26:
            instance.BaowuData = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          
          case 34:
            if (instance.Mitem == null)
              instance.Mitem = ITAuctionSellReq.Item.DeserializeLengthDelimited(stream);
            else
              ITAuctionSellReq.Item.DeserializeLengthDelimited(stream, instance.Mitem);
            break;

          case 40:
            instance.Endtm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          
          case 48:
            instance.Price = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;

          case 56:
            instance.OncePrice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      // A value that crosses the limit leaves Position past it, which the loop condition alone
      // cannot catch; this check rejects such input.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, ITAuctionSellReq instance)
    {
      // The borrowed stream is reused for both nested fields, so each use starts with
      // SetLength(0). It goes back onto the stack at the end of the method.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      if (instance.Baowu != null)
      {
        stream.WriteByte(18);
        msField.SetLength(0);
        BaoWu.Serialize(msField, instance.Baowu);
        // GetBuffer returns the whole backing array, which can be longer than the data written, so
        // only Length bytes are copied after the varint length.
        uint length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.BaowuData != null)
      {
        stream.WriteByte(26);
        // The length written is the UTF-8 byte count, not the character count, so non-ASCII text
        // makes the prefix larger than the string's Length.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.BaowuData));
      }
      if (instance.Mitem != null)
      {
        stream.WriteByte(34);
        msField.SetLength(0);
        Item.Serialize(msField, instance.Mitem);
        uint msLength3 = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength3);
        stream.Write(msField.GetBuffer(), 0, (int)msLength3);
      }
      // Because scalars are written without a check, a zero still costs two bytes; for example,
      // Endtm 0 becomes 0x28 0x00.
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Endtm);
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Price);
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OncePrice);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// ToArray returns a fresh array sized to the data written, unlike GetBuffer above.
    /// </summary>
    public static byte[] SerializeToBytes(ITAuctionSellReq instance)
    {
      using (var ms = new MemoryStream())
      {
        ITAuctionSellReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes into a temporary array first so the varint length can be written ahead of the
    /// body; DeserializeLengthDelimited reads this form back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ITAuctionSellReq instance)
    {
      byte[] buffer = ITAuctionSellReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    
    /// <summary>
    /// A nested message with two varint fields: Itemid as field 1 (key 8) and Count as field 2 (key
    /// 16). Serialize always writes both.
    /// </summary>
    [global::System.Serializable]
    public class Item
    {
      public Item() {}
      
      public uint Itemid { get; set; }
      
      public uint Count { get; set; }

      public static Item Deserialize(Stream stream)
      {
        Item instance = new Item();
        ITAuctionSellReq.Item.Deserialize(stream, instance);
        return instance;
      }

      public static Item DeserializeLengthDelimited(Stream stream)
      {
        Item instance = new Item();
        ITAuctionSellReq.Item.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static Item DeserializeLength(Stream stream, int length)
      {
        Item instance = new Item();
        ITAuctionSellReq.Item.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static Item Deserialize(byte[] buffer)
      {
        Item instance = new Item();
        using (var ms = new MemoryStream(buffer))
          ITAuctionSellReq.Item.Deserialize(ms, instance);
        return instance;
      }
      
      public static Item Deserialize(byte[] buffer, Item instance)
      {
        using (var ms = new MemoryStream(buffer))
          ITAuctionSellReq.Item.Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Like the outer unbounded loop, this stops only at end of stream, so any bytes after the
      /// item would be read as more item fields.
      /// </summary>
      public static Item Deserialize(Stream stream, Item instance)
      {
        while (true)
        {
          int field = stream.ReadByte();
          if (field == -1)
          {
            break;
          }
          
          switch (field)
          {
            case 8:
              instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;

            case 16:
              instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
        return instance;
      }

      public static Item DeserializeLengthDelimited(Stream stream, Item instance)
      {
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return ITAuctionSellReq.Item.DeserializeLength(stream, (int)length, instance);
      }

      /// <summary>
      /// Used when Item is embedded as field 4: the outer reader goes through
      /// DeserializeLengthDelimited, so reading stops at the item's own end and control returns to
      /// the outer loop.
      /// </summary>
      public static Item DeserializeLength(Stream stream, int length, Item instance)
      {
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int field = stream.ReadByte();
          if (field == -1)
            throw new global::System.IO.EndOfStreamException();
          
          switch (field)
          {
            case 8:
              instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;

            case 16:
              instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
        if (stream.Position != limit)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
      }
      
      /// <summary>
      /// Example: Itemid 3 and Count 2 serialize to 0x08 0x03 0x10 0x02. The outer Serialize then
      /// writes those four bytes under key 34 with a length prefix of 4.
      /// </summary>
      public static void Serialize(Stream stream, Item instance)
      {
        var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Itemid);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }
      
      public static byte[] SerializeToBytes(Item instance)
      {
        using (var ms = new MemoryStream())
        {
          ITAuctionSellReq.Item.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Writes a varint byte count and then the body, matching what
      /// Item.DeserializeLengthDelimited expects.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, Item instance)
      {
        byte[] buffer = ITAuctionSellReq.Item.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    }
    
  }
  
}
