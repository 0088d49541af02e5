/*
 * Reads and writes a shop purchase response in the protocol buffer wire format, with a nested info
 * message as field 1, a repeated unsigned value as field 2 and a boolean as field 3. Every reading
 * overload ends in one of three key loops that differ only in where they stop: at end of stream,
 * at a varint length prefix, or at a length the caller gives. Reading into an existing instance
 * merges into it, so list entries are appended and an existing Info object is reused. Serialize
 * borrows a scratch MemoryStream from the parser's shared stack to measure the nested message
 * before writing it, then pushes it back.
 */
namespace Proto {
  [global::System.Serializable]
  public class ShopBuyRes {
    public ShopBuyRes() {} // default constructor necessary for serialization
    
    public static ShopBuyRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ShopBuyRes();
      ShopBuyRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static ShopBuyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ShopBuyRes instance = new ShopBuyRes();
      ShopBuyRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ShopBuyRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ShopBuyRes instance = new ShopBuyRes();
      ShopBuyRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ShopBuyRes Deserialize(byte[] buffer)
    {
      var instance = new ShopBuyRes();
      // The array is read to its end, so it must hold exactly one message body with no length
      // prefix.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ShopBuyRes.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance rather than clearing it, so fields absent from the buffer
    /// keep their old values.
    /// </summary>
    public static ShopBuyRes Deserialize(byte[] buffer, ShopBuyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ShopBuyRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static ShopBuyRes Deserialize(global::System.IO.Stream stream, ShopBuyRes instance)
    {
      // Makes sure the list exists before case 16 appends to it. An existing list is kept, so
      // repeated reads into one instance add up entries.
      if(instance.LockFreshBuy == null)
        instance.LockFreshBuy = new global::System.Collections.Generic.List<uint>();
      // Stops only when ReadByte returns -1, so the stream must end right after this message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 (1<<3 | 2), a length-prefixed nested message. Keys
          // 16 and 24 are fields 2 and 3 as varints.
          case 10:
            // An Info object already on the instance is passed in to be filled again rather than
            // replaced.
            if (instance.Info == null)
              instance.Info = ShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 16:
            // Each occurrence adds one element, so hex 10 04 10 09 yields the two entries 4 and 9.
            instance.LockFreshBuy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.BuyLockItem = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Any other byte starts a full key whose value is skipped, which keeps reading aligned
            // on the next key. A known field sent with another wire type, such as key 18 for field
            // 2, also lands here.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            // Field number 0 never occurs in valid data, so it points to a misaligned or corrupt
            // stream.
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    
    public static ShopBuyRes DeserializeLengthDelimited(global::System.IO.Stream stream, ShopBuyRes instance)
    {
      if(instance.LockFreshBuy == null)
        instance.LockFreshBuy = new global::System.Collections.Generic.List<uint>();
      // The prefix is read first and Position is added afterwards, so the limit lands just past
      // the body. A prefix of 4 read at position 0 leaves Position at 1 and the limit at 5. The
      // stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside the bounds, end of stream means the body was cut short, so this throws instead of
        // breaking.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Info == null)
              instance.Info = ShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 16:
            instance.LockFreshBuy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.BuyLockItem = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A value that ran over the limit leaves Position beyond it, and this check rejects that.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ShopBuyRes DeserializeLength(global::System.IO.Stream stream, int length, ShopBuyRes instance)
    {
      if(instance.LockFreshBuy == null)
        instance.LockFreshBuy = new global::System.Collections.Generic.List<uint>();
      // Same loop as the length-delimited form, but the caller supplies the body length, so no
      // prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Info == null)
              instance.Info = ShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              ShopBuyInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 16:
            instance.LockFreshBuy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.BuyLockItem = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, ShopBuyRes instance)
    {
      // Taken from the parser's shared stack and pushed back at the end. It holds the encoded Info
      // so that its length can be written before its bytes.
      var msInstanceInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Info is required, so a null value throws before any byte is written.
      if (instance.Info == null)
        throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
      stream.WriteByte(10);
      // Clears bytes left in the reused stream by an earlier use.
      msInstanceInfo.SetLength(0);
      ShopBuyInfo.Serialize(msInstanceInfo, instance.Info);
      uint sizeInstanceInfo = (uint)msInstanceInfo.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeInstanceInfo);
      // GetBuffer returns the backing array, which can be longer than the data, so only
      // sizeInstanceInfo bytes are copied.
      stream.Write(msInstanceInfo.GetBuffer(), 0, (int)sizeInstanceInfo);
      // A null or empty list writes nothing, and either reads back as an empty list.
      if (instance.LockFreshBuy != null)
      {
        foreach (var element in instance.LockFreshBuy)
        {
          stream.WriteByte(16);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
        }
      }
      // Written even when false, so the output always ends with key 24 followed by a 0 or 1 byte.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.BuyLockItem);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInstanceInfo);
    }
    
    public static byte[] SerializeToBytes(ShopBuyRes instance)
    {
	  using(var stream = new global::System.IO.MemoryStream())
      {
        Serialize(stream, instance);
        // ToArray copies only the bytes written, not the stream's spare capacity.
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShopBuyRes instance)
    {
      // The byte count goes first as a varint so that DeserializeLengthDelimited can find the end
      // of the body. A 6-byte body is preceded by the single byte 06.
      byte[] buffer = ShopBuyRes.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region Implementation of IProto

    /// <summary>
    /// Field 1. It must be non-null when serializing, and it stays null after reading if the data
    /// has no key 10.
    /// </summary>
    public ShopBuyInfo Info {get;set;}
    public global::System.Collections.Generic.List<uint> LockFreshBuy {get;set;}
    public bool BuyLockItem {get;set;}

    #endregion
  }
}
