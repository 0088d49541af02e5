/*
 * Converts a response holding a list of nested Shop records, each with a 32-bit Id and Num, to and
 * from protocol buffer wire bytes via the SilentOrbit ProtocolParser helpers. Outer and nested
 * classes mirror each other: thin Deserialize overloads create an instance or wrap a byte array,
 * then call a read loop that stops at end of stream, at a varint length prefix's end, or at a
 * caller-given length. Each list entry travels as its own length-prefixed Shop, so outer Serialize
 * encodes every shop into a pooled scratch stream to learn its length, and the outer loops hand
 * each entry to Shop.DeserializeLengthDelimited.
 */
namespace Proto {
  [global::System.Serializable]
  public class LanternShopInfoRes {
    public LanternShopInfoRes() {}
    
    public static Proto.LanternShopInfoRes Deserialize(global::System.IO.Stream stream) {
      Proto.LanternShopInfoRes instance = new Proto.LanternShopInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.LanternShopInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.LanternShopInfoRes instance = new Proto.LanternShopInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.LanternShopInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.LanternShopInfoRes instance = new Proto.LanternShopInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.LanternShopInfoRes Deserialize(byte[] buffer) {
      Proto.LanternShopInfoRes instance = new Proto.LanternShopInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.LanternShopInfoRes Deserialize(byte[] buffer, Proto.LanternShopInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.LanternShopInfoRes Deserialize(global::System.IO.Stream stream, Proto.LanternShopInfoRes instance) {
      // The list is created only if missing, so deserializing into a reused instance appends new
      // shops after the ones it already holds rather than replacing them.
      if (instance.Mshop == null)
        instance.Mshop = new global::System.Collections.Generic.List<Proto.LanternShopInfoRes.Shop>();
      while (true)
      {
        int t = stream.ReadByte();
        if (t == -1)
          break;
        switch (t)
        {
          // Tag 10 is field 1 with length-delimited wire type, (1 << 3) | 2. Each occurrence is
          // one shop; Shop.DeserializeLengthDelimited reads that shop's own length prefix and
          // stops exactly at its end, leaving the stream on the next outer tag.
          case 10:
            instance.Mshop.Add(global::Proto.LanternShopInfoRes.Shop.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            // Unknown fields, and field 1 sent with any other wire type, are decoded as a full key
            // and skipped by wire type; a decoded field number of 0 signals malformed bytes and
            // aborts the read.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static Proto.LanternShopInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.LanternShopInfoRes instance) {
      if (instance.Mshop == null)
        instance.Mshop = new global::System.Collections.Generic.List<Proto.LanternShopInfoRes.Shop>();
      // The total body length comes from the varint prefix and is turned into an absolute end
      // position, so the stream must report Position. Nested shop reads advance the same stream,
      // so their bytes count against this limit.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly on the limit ends the message; overshooting means a shop's own prefix
          // claimed more bytes than the outer length allowed.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int t = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike the unbounded loop,
        // because the prefix promised more bytes.
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 10:
            instance.Mshop.Add(global::Proto.LanternShopInfoRes.Shop.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static Proto.LanternShopInfoRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.LanternShopInfoRes instance) {
      if (instance.Mshop == null)
        instance.Mshop = new global::System.Collections.Generic.List<Proto.LanternShopInfoRes.Shop>();
      // This is the same loop as the length-prefixed version, but the caller supplies the body
      // length, so no prefix is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int t = stream.ReadByte();
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 10:
            instance.Mshop.Add(global::Proto.LanternShopInfoRes.Shop.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// A null Mshop writes nothing, as does an empty list, so either one reads back as an empty
    /// list. Shops are written in list order, each as tag 10, a varint length, then the body.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.LanternShopInfoRes instance) {
      // Borrows a pooled MemoryStream as scratch space for one shop at a time and returns it to
      // the pool at the end. Shop.Serialize pops its own stream, so the nested call does not
      // disturb this one.
      var msLocal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Mshop != null)  {
        foreach (Proto.LanternShopInfoRes.Shop i in instance.Mshop)
        {
          stream.WriteByte(10);
          // Truncating before each shop keeps a shorter shop from inheriting trailing bytes of the
          // previous, longer one.
          msLocal.SetLength(0);
          Proto.LanternShopInfoRes.Shop.Serialize(msLocal, i);
          // The body length must be known before anything is written, since the varint prefix
          // comes first. A shop with Id 1 and Num 2 encodes as 08 01 10 02, so the output for that
          // entry is 0A 04 08 01 10 02.
          uint msLen = (uint)msLocal.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          // GetBuffer returns the stream's whole underlying array, which can be longer than the
          // data, so only the first msLen bytes are copied.
          stream.Write(msLocal.GetBuffer(), 0, (int)msLen);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msLocal);
    }
    
    public static byte[] SerializeToBytes(Proto.LanternShopInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.LanternShopInfoRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a separate array first so its length can be written as a varint before the
    /// body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.LanternShopInfoRes instance) {
      byte[] data = Proto.LanternShopInfoRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public System.Collections.Generic.List<Proto.LanternShopInfoRes.Shop> Mshop { get; set; }
    
    /// <summary>
    /// Nested message whose instances make up the Mshop list. Its methods are used on their own or,
    /// through DeserializeLengthDelimited, for each entry inside the parent.
    /// </summary>
    [global::System.Serializable]
    // 店信息
public class Shop {
      public Shop() {}
      
      public static Proto.LanternShopInfoRes.Shop Deserialize(global::System.IO.Stream stream) {
        Proto.LanternShopInfoRes.Shop instance = new Proto.LanternShopInfoRes.Shop();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static Proto.LanternShopInfoRes.Shop DeserializeLengthDelimited(global::System.IO.Stream stream) {
        Proto.LanternShopInfoRes.Shop instance = new Proto.LanternShopInfoRes.Shop();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static Proto.LanternShopInfoRes.Shop DeserializeLength(global::System.IO.Stream stream, int length) {
        Proto.LanternShopInfoRes.Shop instance = new Proto.LanternShopInfoRes.Shop();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static Proto.LanternShopInfoRes.Shop Deserialize(byte[] buffer) {
        Proto.LanternShopInfoRes.Shop instance = new Proto.LanternShopInfoRes.Shop();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      public static Proto.LanternShopInfoRes.Shop Deserialize(byte[] buffer, Proto.LanternShopInfoRes.Shop instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Reads until the stream ends, so it suits only a buffer holding one shop by itself. Inside
      /// the parent message the length-bounded overloads are needed, because the outer stream
      /// continues past the shop.
      /// </summary>
      public static Proto.LanternShopInfoRes.Shop Deserialize(global::System.IO.Stream stream, Proto.LanternShopInfoRes.Shop instance) {
        while (true)
        {
          int t = stream.ReadByte();
          if (t == -1)
            break;
          switch (t)
          {
            // Tags 8 and 16 are fields 1 and 2 with varint wire type; a repeated tag overwrites
            // the earlier value.
            case 8:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
            {
              // Other tags are decoded as a full key and their values skipped, so extra fields
              // added to a shop do not break reading.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        return instance;
      }
      
      public static Proto.LanternShopInfoRes.Shop DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.LanternShopInfoRes.Shop instance) {
        // The parent's read loop lands here: the prefix is read from the parent's stream at its
        // current position, and limit marks where this shop ends. For example, a prefix of 4 read
        // at position 10 gives limit 15.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
          if (stream.Position >= limit)
          {
            // Ending exactly at the limit returns control to the parent on its next tag;
            // overshooting throws.
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int t = stream.ReadByte();
          if (t == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (t)
          {
            case 8:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        return instance;
      }
      
      public static Proto.LanternShopInfoRes.Shop DeserializeLength(global::System.IO.Stream stream, int length, Proto.LanternShopInfoRes.Shop instance) {
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int t = stream.ReadByte();
          // A stream that ends before the given length is reported as an error rather than a short
          // read.
          if (t == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (t)
          {
            case 8:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
        return instance;
      }
      
      /// <summary>
      /// Both fields are always written, even when zero, so the smallest shop body is the four
      /// bytes 08 00 10 00.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, Proto.LanternShopInfoRes.Shop instance) {
        var msLocal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msLocal);
      }
      
      public static byte[] SerializeToBytes(Proto.LanternShopInfoRes.Shop instance) {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Proto.LanternShopInfoRes.Shop.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.LanternShopInfoRes.Shop instance) {
        byte[] data = Proto.LanternShopInfoRes.Shop.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
      
      public uint Id { get; set; }
      
      public uint Num { get; set; }
    }
    
  }
  
}
