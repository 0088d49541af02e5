/*
 * Reads and writes a protocol-buffer message with a repeated list of nested Shop records in field
 * 1 and two UTF-8 strings, PanelImg and ShopImg, in fields 2 and 3. Each decoder matches one-byte
 * keys in a switch, hands each Shop record to Shop.DeserializeLengthDelimited, and skips keys it
 * does not recognize. The three outer decoders share this loop and differ only in how they find
 * the end of the message. Serialize writes the list first, encoding each Shop into a scratch
 * stream borrowed from ProtocolParser.Stack to learn its length, then writes the non-null strings.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Proto
{
  [global::System.Serializable]
  public class CharmRankShopInfoRes
  {
    public CharmRankShopInfoRes() {
    }

    /// <summary>
    /// Decoding appends to this list. A null list is replaced by an empty one before reading, so
    /// after any Deserialize call it is not null.
    /// </summary>
    public List<CharmRankShopInfoRes.Shop> Mshop { get; set; }

    /// <summary>
    /// Both strings stay null when their fields are absent from the input. Serialize omits a null
    /// string entirely but still writes an empty one.
    /// </summary>
    public string PanelImg { get; set; }

    public string ShopImg { get; set; }

    /// <summary>
    /// Wraps the stream decoder around a new instance, and the input must end where the message
    /// ends.
    /// </summary>
    public static CharmRankShopInfoRes Deserialize(System.IO.Stream stream)
    {
      CharmRankShopInfoRes instance = new CharmRankShopInfoRes();
      CharmRankShopInfoRes.Deserialize(stream, instance);
      return instance;
    }

    public static CharmRankShopInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CharmRankShopInfoRes instance = new CharmRankShopInfoRes();
      CharmRankShopInfoRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Decodes exactly length bytes from the current position, for callers that learned the size
    /// some other way.
    /// </summary>
    public static CharmRankShopInfoRes DeserializeLength(System.IO.Stream stream, int length)
    {
      CharmRankShopInfoRes instance = new CharmRankShopInfoRes();
      CharmRankShopInfoRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The buffer is treated as one whole message with no length prefix.
    /// </summary>
    public static CharmRankShopInfoRes Deserialize(byte[] buffer)
    {
      CharmRankShopInfoRes instance = new CharmRankShopInfoRes();
      using (var ms = new MemoryStream(buffer))
        CharmRankShopInfoRes.Deserialize(ms, instance);
      return instance;
    }

    public static CharmRankShopInfoRes Deserialize(byte[] buffer, CharmRankShopInfoRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        CharmRankShopInfoRes.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The loop runs until end of stream. Keys 10, 18 and 26 are fields 1, 2 and 3 with wire type
    /// 2, each followed by a varint length and that many bytes.
    /// </summary>
    public static CharmRankShopInfoRes Deserialize(Stream stream, CharmRankShopInfoRes instance)
    {
      if(instance.Mshop == null)
        instance.Mshop = new List<CharmRankShopInfoRes.Shop>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            instance.Mshop.Add(CharmRankShopInfoRes.Shop.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            // If field 2 appears more than once, the later string replaces the earlier one, while
            // repeated field-1 entries accumulate in Mshop.
            instance.PanelImg = ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.ShopImg = ProtocolParser.ReadString(stream);
            continue;
          default:
            // Keys that are not single-byte matches here are read in full, so that their wire type
            // tells SkipKey how many bytes to pass over.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if(key.Field == 0u)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CharmRankShopInfoRes DeserializeLengthDelimited(Stream stream, CharmRankShopInfoRes instance)
    {
      if(instance.Mshop == null)
        instance.Mshop = new List<CharmRankShopInfoRes.Shop>();
      // limit is an absolute stream offset taken after the prefix has been consumed. A prefix of
      // 20 read when Position ends at 3 gives limit 23.
      long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
      while(true)
      {
        if(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.Mshop.Add(CharmRankShopInfoRes.Shop.DeserializeLengthDelimited(stream));
              continue;
            case 18:
              instance.PanelImg = ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.ShopImg = ProtocolParser.ReadString(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              if(key.Field == 0u)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          // Overshooting the limit means the last field's bytes extended past the message
          // boundary, so the result is rejected instead of returned half-read.
          if(stream.Position != limit)
            throw new ProtocolBufferException("Read past max limit");
          break;
        }
      }
      return instance;
    }
    
    public static CharmRankShopInfoRes DeserializeLength(Stream stream, int length, CharmRankShopInfoRes instance)
    {
      if(instance.Mshop == null)
        instance.Mshop = new List<CharmRankShopInfoRes.Shop>();
      // A length of zero returns at once with nothing read. A negative length puts limit below
      // Position, so the first pass reaches the else branch and throws "Read past max limit".
      long limit = stream.Position + (long) length;
      while(true)
      {
        if(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.Mshop.Add(CharmRankShopInfoRes.Shop.DeserializeLengthDelimited(stream));
              continue;
            case 18:
              instance.PanelImg = ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.ShopImg = ProtocolParser.ReadString(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              if(key.Field == 0u)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
        {
          if(stream.Position != limit)
            throw new ProtocolBufferException("Read past max limit");
          break;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// The output has no leading length, and the field order is fixed: all Shop records, then
    /// PanelImg, then ShopImg.
    /// </summary>
    public static void Serialize(Stream stream, CharmRankShopInfoRes instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if(instance.Mshop != null)
      {
        foreach(CharmRankShopInfoRes.Shop element in instance.Mshop)
        {
          stream.WriteByte((byte) 10);
          // Resetting the scratch length before each Shop keeps bytes of the previous record from
          // leaking into the next.
          msField.SetLength(0L);
          CharmRankShopInfoRes.Shop.Serialize(msField, element);
          uint num = (uint) msField.Length;
          ProtocolParser.WriteUInt32(stream, num);
          // Only num bytes are copied, because GetBuffer can expose unused capacity beyond the
          // written data.
          stream.Write(msField.GetBuffer(), 0, (int) num);
        }
      }
      if(instance.PanelImg != null)
      {
        stream.WriteByte((byte) 18);
        // The string is converted to UTF-8 bytes and handed to WriteBytes under key 18, and
        // ReadString on the decoding side turns those bytes back into the string.
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PanelImg));
      }
      if(instance.ShopImg != null)
      {
        stream.WriteByte((byte) 26);
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ShopImg));
      }
      // Pushing the scratch stream back lets the next Serialize call borrow it again.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CharmRankShopInfoRes instance)
    {
      using(var ms = new MemoryStream())
      {
        CharmRankShopInfoRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The full encoded size is needed before writing, so the message is built in a temporary array
    /// and then copied after its varint length.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CharmRankShopInfoRes instance)
    {
      byte[] data = CharmRankShopInfoRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// One shop entry of two unsigned 32-bit varints, Id and Num, both 0 by default.
    /// </summary>
    [global::System.Serializable]
    public class Shop
    {
      public Shop() {
      }

      public uint Id { get; set; }

      public uint Num { get; set; }

      public static CharmRankShopInfoRes.Shop Deserialize(System.IO.Stream stream)
      {
        CharmRankShopInfoRes.Shop instance = new CharmRankShopInfoRes.Shop();
        CharmRankShopInfoRes.Shop.Deserialize(stream, instance);
        return instance;
      }

      public static CharmRankShopInfoRes.Shop DeserializeLengthDelimited(System.IO.Stream stream)
      {
        CharmRankShopInfoRes.Shop instance = new CharmRankShopInfoRes.Shop();
        CharmRankShopInfoRes.Shop.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static CharmRankShopInfoRes.Shop DeserializeLength(System.IO.Stream stream, int length)
      {
        CharmRankShopInfoRes.Shop instance = new CharmRankShopInfoRes.Shop();
        CharmRankShopInfoRes.Shop.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static CharmRankShopInfoRes.Shop Deserialize(byte[] buffer)
      {
        CharmRankShopInfoRes.Shop instance = new CharmRankShopInfoRes.Shop();
        using (var ms = new MemoryStream(buffer))
          CharmRankShopInfoRes.Shop.Deserialize(ms, instance);
        return instance;
      }

      public static CharmRankShopInfoRes.Shop Deserialize(byte[] buffer, CharmRankShopInfoRes.Shop instance)
      {
        using (var ms = new MemoryStream(buffer))
          CharmRankShopInfoRes.Shop.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Keys 8 and 16 are fields 1 and 2 as varints. Reading stops only at end of stream, so this
      /// overload expects input holding a single Shop and nothing after it.
      /// </summary>
      public static CharmRankShopInfoRes.Shop Deserialize(Stream stream, CharmRankShopInfoRes.Shop instance)
      {
        while(true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break; switch (keyByte)
          {
            case 8:
              instance.Id = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Num = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              if(key.Field == 0u)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }
      
      public static CharmRankShopInfoRes.Shop DeserializeLengthDelimited(Stream stream, CharmRankShopInfoRes.Shop instance)
      {
        // The outer decoders use this for every Shop in the list. The prefix tells where this
        // record stops, so the outer loop can continue with the next key.
        long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
        while(true)
        {
          if(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
              throw new EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Id = ProtocolParser.ReadUInt32(stream);
                continue;
              case 16:
                instance.Num = ProtocolParser.ReadUInt32(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if(key.Field == 0u)
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if(stream.Position != limit)
              throw new ProtocolBufferException("Read past max limit");
            break;
          }
        }
        return instance;
      }
      
      public static CharmRankShopInfoRes.Shop DeserializeLength(Stream stream, int length, CharmRankShopInfoRes.Shop instance)
      {
        long limit = stream.Position + (long) length;
        while(true)
        {
          if(stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
              throw new EndOfStreamException();
            switch (keyByte)
            {
              case 8:
                instance.Id = ProtocolParser.ReadUInt32(stream);
                continue;
              case 16:
                instance.Num = ProtocolParser.ReadUInt32(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if(key.Field == 0u)
                  throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if(stream.Position != limit)
              throw new ProtocolBufferException("Read past max limit");
            break;
          }
        }
        return instance;
      }
      
      /// <summary>
      /// Both fields are written even when they are 0. For example, Id 5 and Num 1 encode as the
      /// four bytes 08 05 10 01.
      /// </summary>
      public static void Serialize(Stream stream, CharmRankShopInfoRes.Shop instance)
      {
        MemoryStream msField = ProtocolParser.Stack.Pop();
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt32(stream, instance.Id);
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteUInt32(stream, instance.Num);
        ProtocolParser.Stack.Push(msField);
      }

      public static byte[] SerializeToBytes(CharmRankShopInfoRes.Shop instance)
      {
        using(var ms = new MemoryStream())
        {
          CharmRankShopInfoRes.Shop.Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Emits a varint size followed by the body, the same layout the outer Serialize writes for
      /// each list element after key 10.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, CharmRankShopInfoRes.Shop instance)
      {
        byte[] data = CharmRankShopInfoRes.Shop.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
      }
    }
  }
  
}
