/*
 * Reads and writes three shop messages in the protocol buffers wire format: a mall item, a
 * special-price item, and a mall list response that holds four lists of mall items and two lists
 * of purchase-limit records. Each class has the same entry points. Byte-array and whole-stream
 * reads run to the end of input, while length-delimited and fixed-length reads stop at a computed
 * stream position. Every read passes through a per-class ReadField switch on the first key byte,
 * and unrecognised keys go to SkipUnknown. The list response nests its elements by serializing
 * each one into a scratch buffer taken from ProtocolParser.Stack, then writing it out behind a tag
 * and a length prefix.
 */
using System.IO;
using System.Collections.Generic;

namespace Proto
{
  using SilentOrbit.ProtocolBuffers;

  /// <summary>
  /// 商品的一些信息
  /// </summary>
  [global::System.Serializable]
  public class MallItem
  {
    public MallItem() {}

    /// <summary>
    /// Reads fields until the stream reports end of input, so the stream must hold exactly one
    /// message and nothing after it.
    /// </summary>
    public static MallItem Deserialize(Stream stream)
    {
      return Deserialize(stream, new MallItem());
    }

    public static MallItem DeserializeLengthDelimited(Stream stream)
    {
      return DeserializeLengthDelimited(stream, new MallItem());
    }

    public static MallItem DeserializeLength(Stream stream, int length)
    {
      return DeserializeLength(stream, length, new MallItem());
    }

    public static MallItem Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new MallItem());
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream so the whole array is read as one message; only the
    /// filled instance outlives the disposed stream.
    /// </summary>
    public static MallItem Deserialize(byte[] buffer, MallItem instance)
    {
      using (MemoryStream memory = new MemoryStream(buffer))
      {
        Deserialize((Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills an existing instance, so fields absent from the input keep the values the instance
    /// already had, and a field that appears twice ends with the last value read. A -1 from
    /// ReadByte at a key boundary is the normal end of the message.
    /// </summary>
    public static MallItem Deserialize(Stream stream, MallItem instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (!ReadField(stream, keyByte, instance))
          SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// The varint prefix gives the body length, and adding the position reached after reading the
    /// prefix turns it into an absolute end point. For example, a prefix byte of 5 read at position
    /// 10 leaves the stream at 11, so reading stops at 16. The stream must support Position.
    /// </summary>
    public static MallItem DeserializeLengthDelimited(Stream stream, MallItem instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Works like the length-delimited read, but the caller supplies the byte count, so no prefix
    /// is consumed and the limit counts from the current position.
    /// </summary>
    public static MallItem DeserializeLength(Stream stream, int length, MallItem instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Ends cleanly only when the position lands exactly on limit. Overshooting means a value ran
    /// across the message boundary, which throws. Reaching end of stream before the limit throws
    /// EndOfStreamException, unlike the unbounded Deserialize, which treats end of stream as
    /// success.
    /// </summary>
    private static MallItem ReadUntil(Stream stream, long limit, MallItem instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (!ReadField(stream, keyByte, instance))
          SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// Matches the whole key byte, which is the field number times eight plus the wire type. For
    /// example, 8 is field 1 as a varint and 34 is field 4 as a length-delimited string. A single
    /// byte covers field numbers up to 15. A known field sent with another wire type falls to
    /// default and is skipped rather than read. Returning false tells the caller to skip the value.
    /// </summary>
    private static bool ReadField(Stream stream, int keyByte, MallItem instance)
    {
      switch (keyByte)
      {
        case 8:
          instance.Id = ProtocolParser.ReadUInt32(stream);
          return true;
        case 16:
          instance.Kind = ProtocolParser.ReadUInt32(stream);
          return true;
        case 24:
          instance.Position = ProtocolParser.ReadUInt32(stream);
          return true;
        case 34:
          instance.Items = ProtocolParser.ReadString(stream);
          return true;
        case 42:
          instance.OldPrice = ProtocolParser.ReadString(stream);
          return true;
        case 50:
          instance.NowPrice = ProtocolParser.ReadString(stream);
          return true;
        // 66 is field 8; key 58, field 7, has no case here and is passed to SkipUnknown.
        case 66:
          instance.NumCon = ProtocolParser.ReadString(stream);
          return true;
        case 74:
          instance.BuyCon = ProtocolParser.ReadString(stream);
          return true;
        case 82:
          instance.Discount = ProtocolParser.ReadString(stream);
          return true;
        case 88:
          instance.Vip = ProtocolParser.ReadUInt32(stream);
          return true;
        case 98:
          instance.Banner = ProtocolParser.ReadString(stream);
          return true;
        case 104:
          instance.EndTime = ProtocolParser.ReadUInt32(stream);
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Decodes the full key, which can run past the first byte for large field numbers, then lets
    /// ProtocolParser move past the value according to its wire type. Field 0 cannot occur in valid
    /// data, so it means reading has lost alignment with the key boundaries.
    /// </summary>
    private static void SkipUnknown(Stream stream, int keyByte)
    {
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes fields in ascending field order, each as its fixed key byte followed by the value.
    /// The uint fields are always written, even when zero. NumCon, BuyCon, Discount and Banner are
    /// left out when null, so a reader leaves them at null.
    /// </summary>
    public static void Serialize(Stream stream, MallItem instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte((byte)24);
      ProtocolParser.WriteUInt32(stream, instance.Position);
      // Items, OldPrice and NowPrice must be non-null. The check runs after Id, Kind and Position
      // are already written, so a throw leaves those bytes in the target stream.
      if (instance.Items == null)
        throw new global::System.ArgumentNullException("Items", "Required by proto specification.");
      stream.WriteByte((byte)34);
      // Strings go out as UTF-8 bytes behind a varint byte count, the form ReadString reads back.
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Items));
      if (instance.OldPrice == null)
        throw new global::System.ArgumentNullException("OldPrice", "Required by proto specification.");
      stream.WriteByte((byte)42);
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OldPrice));
      if (instance.NowPrice == null)
        throw new global::System.ArgumentNullException("NowPrice", "Required by proto specification.");
      stream.WriteByte((byte)50);
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.NowPrice));
      if (instance.NumCon != null)
      {
        stream.WriteByte((byte)66);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.NumCon));
      }
      if (instance.BuyCon != null)
      {
        stream.WriteByte((byte)74);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BuyCon));
      }
      if (instance.Discount != null)
      {
        stream.WriteByte((byte)82);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Discount));
      }
      stream.WriteByte((byte)88);
      ProtocolParser.WriteUInt32(stream, instance.Vip);
      if (instance.Banner != null)
      {
        stream.WriteByte((byte)98);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Banner));
      }
      stream.WriteByte((byte)104);
      ProtocolParser.WriteUInt32(stream, instance.EndTime);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a new MemoryStream and copies its contents out, so the array holds the
    /// message with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(MallItem instance)
    {
      using (MemoryStream memory = new MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// Serializes once to learn the size, then writes the varint length before the bytes. For a
    /// 200-byte body the prefix is the two bytes 0xC8 0x01. DeserializeLengthDelimited reads this
    /// layout back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, MallItem instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// 商品的唯一值
    /// </summary>
    public uint Id { get; set; }
  
    /// <summary>
    /// 商品的类型(1钻石,礼包...)
    /// </summary>
    public uint Kind { get; set; }
  
    /// <summary>
    /// 商品位置
    /// </summary>
    public uint Position { get; set; }
  
    /// <summary>
    /// 商品包含哪些物品
    /// </summary>
    public string Items { get; set; }
  
    /// <summary>
    /// 商品原价
    /// </summary>
    public string OldPrice { get; set; }
  
    /// <summary>
    /// 商品当前价格
    /// </summary>
    public string NowPrice { get; set; }
  
    /// <summary>
    /// 商品出售条件(目前只有英雄类会涉及到出售条件　如猴子X8)
    /// </summary>
    public string NumCon { get; set; }
  
    /// <summary>
    /// 商品购买条件(目前只有英雄类会涉及到出售条件　如猴子购买次数X8)
    /// </summary>
    public string BuyCon { get; set; }
  
    /// <summary>
    /// 商品折扣
    /// </summary>
    public string Discount { get; set; }
  
    /// <summary>
    /// 商品的VIP限制
    /// </summary>
    public uint Vip { get; set; }
  
    /// <summary>
    /// 商品标签
    /// </summary>
    public string Banner { get; set; }
  
    /// <summary>
    /// 商品截至时间(暂时没用)
    /// </summary>
    public uint EndTime { get; set; }
  
  }

  /// <summary>
  /// A special-price entry with two varint fields, id as field 1 and price as field 2. It follows
  /// the same read and write paths as MallItem.
  /// </summary>
  [global::System.Serializable]
  public class SpecialItem
  {
    public SpecialItem() {}

    public static SpecialItem Deserialize(Stream stream)
    {
      return Deserialize(stream, new SpecialItem());
    }

    public static SpecialItem DeserializeLengthDelimited(Stream stream)
    {
      return DeserializeLengthDelimited(stream, new SpecialItem());
    }

    public static SpecialItem DeserializeLength(Stream stream, int length)
    {
      return DeserializeLength(stream, length, new SpecialItem());
    }

    public static SpecialItem Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new SpecialItem());
    }

    public static SpecialItem Deserialize(byte[] buffer, SpecialItem instance)
    {
      using (MemoryStream memory = new MemoryStream(buffer))
      {
        Deserialize((Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads until end of stream; a field that never appears stays at zero on a new instance.
    /// </summary>
    public static SpecialItem Deserialize(Stream stream, SpecialItem instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (!ReadField(stream, keyByte, instance))
          SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    public static SpecialItem DeserializeLengthDelimited(Stream stream, SpecialItem instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static SpecialItem DeserializeLength(Stream stream, int length, SpecialItem instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Uses the same exact-limit rule as MallItem.ReadUntil: landing past limit throws, and end of
    /// stream before limit throws EndOfStreamException.
    /// </summary>
    private static SpecialItem ReadUntil(Stream stream, long limit, SpecialItem instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (!ReadField(stream, keyByte, instance))
          SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// Only keys 8 and 16 are read. Every other key, including field numbers this type does not
    /// define, is skipped, so data carrying extra fields still loads.
    /// </summary>
    private static bool ReadField(Stream stream, int keyByte, SpecialItem instance)
    {
      switch (keyByte)
      {
        case 8:
          instance.Id = ProtocolParser.ReadUInt32(stream);
          return true;
        case 16:
          instance.Price = ProtocolParser.ReadUInt32(stream);
          return true;
        default:
          return false;
      }
    }

    private static void SkipUnknown(Stream stream, int keyByte)
    {
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Both fields are always written, including zero values, so the output is never empty. With Id
    /// 1 and Price 100 it is the four bytes 08 01 10 64.
    /// </summary>
    public static void Serialize(Stream stream, SpecialItem instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt32(stream, instance.Price);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SpecialItem instance)
    {
      using (MemoryStream memory = new MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, SpecialItem instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// 特价商品唯一值
    /// </summary>
    public uint Id { get; set; }
  
    /// <summary>
    /// 特价商品价格
    /// </summary>
    public uint Price { get; set; }
  
  }

  /// <summary>
  /// A response carrying four MallItem lists and two ShopBuyInfo lists, each stored as a repeated
  /// length-delimited field.
  /// </summary>
  [global::System.Serializable]
  public class MallListRes
  {
    public MallListRes() {}

    public static MallListRes Deserialize(Stream stream)
    {
      return Deserialize(stream, new MallListRes());
    }

    public static MallListRes DeserializeLengthDelimited(Stream stream)
    {
      return DeserializeLengthDelimited(stream, new MallListRes());
    }

    public static MallListRes DeserializeLength(Stream stream, int length)
    {
      return DeserializeLength(stream, length, new MallListRes());
    }

    public static MallListRes Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new MallListRes());
    }

    public static MallListRes Deserialize(byte[] buffer, MallListRes instance)
    {
      using (MemoryStream memory = new MemoryStream(buffer))
      {
        Deserialize((Stream)memory, instance);
      }
      return instance;
    }

    /// <summary>
    /// EnsureLists runs first so ReadField can append without null checks. Lists already on the
    /// instance are kept, and new elements are appended after the existing ones.
    /// </summary>
    public static MallListRes Deserialize(Stream stream, MallListRes instance)
    {
      EnsureLists(instance);
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        if (!ReadField(stream, keyByte, instance))
          SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// Lists are ensured before the prefix is read, so even a zero-length body returns an instance
    /// whose six lists are empty rather than null.
    /// </summary>
    public static MallListRes DeserializeLengthDelimited(Stream stream, MallListRes instance)
    {
      EnsureLists(instance);
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static MallListRes DeserializeLength(Stream stream, int length, MallListRes instance)
    {
      EnsureLists(instance);
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Creates only the lists that are null and clears none, which is why reading into a reused
    /// instance accumulates elements.
    /// </summary>
    private static void EnsureLists(MallListRes instance)
    {
      if (instance.Libao == null)
        instance.Libao = new List<MallItem>();
      if (instance.Tejia == null)
        instance.Tejia = new List<MallItem>();
      if (instance.Tuijian == null)
        instance.Tuijian = new List<MallItem>();
      if (instance.Rexiao == null)
        instance.Rexiao = new List<MallItem>();
      if (instance.Global == null)
        instance.Global = new List<ShopBuyInfo>();
      if (instance.Person == null)
        instance.Person = new List<ShopBuyInfo>();
    }

    private static MallListRes ReadUntil(Stream stream, long limit, MallListRes instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        if (!ReadField(stream, keyByte, instance))
          SkipUnknown(stream, keyByte);
      }
      return instance;
    }

    /// <summary>
    /// Keys 10 through 50, in steps of eight, are fields 1 to 6 with wire type 2. Each occurrence
    /// adds one element, so element order within a list follows the order on the wire. Each element
    /// is read through the nested length-delimited path, which stops at the element's own length,
    /// so the next key is read from the right position.
    /// </summary>
    private static bool ReadField(Stream stream, int keyByte, MallListRes instance)
    {
      switch (keyByte)
      {
        case 10:
          instance.Libao.Add(MallItem.DeserializeLengthDelimited(stream));
          return true;
        case 18:
          instance.Tejia.Add(MallItem.DeserializeLengthDelimited(stream));
          return true;
        case 26:
          instance.Tuijian.Add(MallItem.DeserializeLengthDelimited(stream));
          return true;
        case 34:
          instance.Rexiao.Add(MallItem.DeserializeLengthDelimited(stream));
          return true;
        case 42:
          instance.Global.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
          return true;
        case 50:
          instance.Person.Add(ShopBuyInfo.DeserializeLengthDelimited(stream));
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Follows the same rule as MallItem.SkipUnknown: an unknown key's value is skipped by wire
    /// type, and field 0 throws.
    /// </summary>
    private static void SkipUnknown(Stream stream, int keyByte)
    {
      Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes each element as tag, varint size, then body. The body is serialized into buffer first
    /// because its size must come before it. SetLength(0) drops the previous element's bytes so
    /// each size counts only the current element. A null list and an empty list both write nothing
    /// and read back as empty lists.
    /// </summary>
    private static void WriteMallItems(Stream stream, MemoryStream buffer, byte tag, List<MallItem> items)
    {
      if (items == null)
        return;
      foreach (MallItem item in items)
      {
        stream.WriteByte(tag);
        buffer.SetLength(0L);
        MallItem.Serialize(buffer, item);
        uint size = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, size);
        // GetBuffer returns the whole backing array, which can be longer than the data, so only
        // size bytes are copied.
        stream.Write(buffer.GetBuffer(), 0, (int)size);
      }
    }

    /// <summary>
    /// Uses the same tag, size and body layout as WriteMallItems, for the purchase-limit entries.
    /// </summary>
    private static void WriteShopBuyInfos(Stream stream, MemoryStream buffer, byte tag, List<ShopBuyInfo> infos)
    {
      if (infos == null)
        return;
      foreach (ShopBuyInfo info in infos)
      {
        stream.WriteByte(tag);
        buffer.SetLength(0L);
        ShopBuyInfo.Serialize(buffer, info);
        uint size = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, size);
        stream.Write(buffer.GetBuffer(), 0, (int)size);
      }
    }

    /// <summary>
    /// One buffer popped from ProtocolParser.Stack serves as scratch space for all six lists and is
    /// pushed back after the last one. Lists are written in field order 1 to 6, with all elements
    /// of one list before the next. A null list is skipped.
    /// </summary>
    public static void Serialize(Stream stream, MallListRes instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      WriteMallItems(stream, msField, (byte)10, instance.Libao);
      WriteMallItems(stream, msField, (byte)18, instance.Tejia);
      WriteMallItems(stream, msField, (byte)26, instance.Tuijian);
      WriteMallItems(stream, msField, (byte)34, instance.Rexiao);
      WriteShopBuyInfos(stream, msField, (byte)42, instance.Global);
      WriteShopBuyInfos(stream, msField, (byte)50, instance.Person);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Returns the body without a length prefix; an instance with six empty or null lists gives an
    /// empty array.
    /// </summary>
    public static byte[] SerializeToBytes(MallListRes instance)
    {
      using (MemoryStream memory = new MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    /// <summary>
    /// Writes the varint byte count ahead of the body, matching what DeserializeLengthDelimited
    /// expects to find.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, MallListRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// 礼包列表
    /// </summary>
    public global::System.Collections.Generic.List<MallItem> Libao { get; set; }
  
    /// <summary>
    /// 特价列表
    /// </summary>
    public global::System.Collections.Generic.List<MallItem> Tejia { get; set; }
  
    /// <summary>
    /// 推荐列表
    /// </summary>
    public global::System.Collections.Generic.List<MallItem> Tuijian { get; set; }
  
    /// <summary>
    /// 热销列表(预留字段)
    /// </summary>
    public global::System.Collections.Generic.List<MallItem> Rexiao { get; set; }
  
    /// <summary>
    /// 全服限购列表
    /// </summary>
    public global::System.Collections.Generic.List<ShopBuyInfo> Global { get; set; }
  
    /// <summary>
    /// 个人限购信息
    /// </summary>
    public global::System.Collections.Generic.List<ShopBuyInfo> Person { get; set; }
  
  }

}
