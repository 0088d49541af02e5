/*
 * Reads and writes a message of three fields in the protocol buffer wire format: field 1 is a
 * repeated list of Item messages, field 2 a single FightProp message and field 3 a uint64 varint.
 * The short factory methods create a fresh instance and pass it to one of three reading loops.
 * These differ only in where they stop: at end of stream, at a length prefix read from the stream,
 * or at a length the caller passes. Reading merges into the given instance: Items grows, Prop is
 * merged into and Ability is overwritten. Serialize borrows a scratch MemoryStream from
 * ProtocolParser.Stack to measure each nested message before writing its length prefix, then
 * pushes it back.
 */
namespace Proto {
  [global::System.Serializable]
  public class ClothesBagRes {
    public ClothesBagRes() {}
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this message and nothing
    /// after it.
    /// </summary>
    public static ClothesBagRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ClothesBagRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it.
    /// </summary>
    public static ClothesBagRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ClothesBagRes instance = new ClothesBagRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// No prefix is read; length bytes from the current position are taken as the message.
    /// </summary>
    public static ClothesBagRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ClothesBagRes instance = new ClothesBagRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream over buffer is disposed after reading. An empty buffer yields an empty
    /// Items list, a null Prop and an Ability of 0.
    /// </summary>
    public static ClothesBagRes Deserialize(byte[] buffer)
    {
      var instance = new ClothesBagRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance rather than replacing it, so Items from buffer are appended
    /// to those already present.
    /// </summary>
    public static ClothesBagRes Deserialize(byte[] buffer, ClothesBagRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ClothesBagRes Deserialize(global::System.IO.Stream stream, ClothesBagRes instance)
    {
      // A null list is replaced so the Add calls below can run. An existing list is kept and
      // appended to, not cleared.
      if(instance.Items == null)
        instance.Items = new global::System.Collections.Generic.List<Proto.Item>();
      while (true)
      {
        // Every known key here fits in one byte, so the raw byte is matched directly. Apart from
        // exceptions, ReadByte returning -1 is the only way this loop ends.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // 10 is (1 << 3) | 2, field 1 with the length-delimited wire type. Each occurrence adds
          // one Item, so repeated keys build the list in arrival order.
          case 10:
            instance.Items.Add(Item.DeserializeLengthDelimited(stream));
            continue;
          // 18 is (2 << 3) | 2. When Prop already exists, the new bytes are merged into it rather
          // than replacing it, following the protobuf rule that a message field seen twice is
          // merged.
          case 18:
            if (instance.Prop == null)
              instance.Prop = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.Prop);
            continue;
          // 24 is (3 << 3) | 0, a varint; a later occurrence overwrites an earlier one.
          case 24:
            instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        
          // Any other first byte is read as a full key and its data skipped. This covers
          // multi-byte keys for field numbers above 15 and known field numbers sent with another
          // wire type.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field 0 is not valid in protobuf, so this points to a misaligned read.
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static ClothesBagRes DeserializeLengthDelimited(global::System.IO.Stream stream, ClothesBagRes instance)
    {
      if(instance.Items == null)
        instance.Items = new global::System.Collections.Generic.List<Proto.Item>();
      // The uint32 prefix is held as long so that adding Position cannot overflow, turning it into
      // an absolute end offset. Example: prefix 5 read at offset 10 leaves Position at 11, so the
      // end is 16. The stream must support Position.
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Inside a declared length, running out of stream is an error rather than a normal end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Items.Add(Item.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            if (instance.Prop == null)
              instance.Prop = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.Prop);
            continue;
          case 24:
            instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // A nested Item or FightProp whose own length runs beyond this end leaves Position past it,
      // and this check catches that.
      if (stream.Position != length)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ClothesBagRes DeserializeLength(global::System.IO.Stream stream, int length, ClothesBagRes instance)
    {
      if(instance.Items == null)
        instance.Items = new global::System.Collections.Generic.List<Proto.Item>();
      // The caller supplies the byte count, so no prefix is consumed; limit is an absolute offset
      // as in DeserializeLengthDelimited.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Items.Add(Item.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            if (instance.Prop == null)
              instance.Prop = FightProp.DeserializeLengthDelimited(stream);
            else
              FightProp.DeserializeLengthDelimited(stream, instance.Prop);
            continue;
          case 24:
            instance.Ability = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ClothesBagRes instance)
    {
      // This Pop pairs with the Push at the end, since the scratch stream is shared between calls
      // through the stack.
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Items != null)
      {
        foreach (var vItems in instance.Items)
        {
          stream.WriteByte(10);
          // The scratch stream is reused for each item, so it is emptied first; otherwise the
          // previous item's bytes would be counted and written again.
          msTemp.SetLength(0);
          Proto.Item.Serialize(msTemp, vItems);
          // The length is known only after the Item is written to scratch, so the prefix comes
          // from msTemp.Length. Example: an Item of 3 bytes goes out as 10, 3, then those 3 bytes.
          uint key = (uint)msTemp.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, key);
          // GetBuffer returns the whole internal array, which can be longer than the data, so
          // exactly key bytes are copied.
          stream.Write(msTemp.GetBuffer(), 0, (int)key);
        }
      }
      if (instance.Prop != null)
      {
        stream.WriteByte(18);
        msTemp.SetLength(0);
        FightProp.Serialize(msTemp, instance.Prop);
        uint key = (uint)msTemp.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, key);
        stream.Write(msTemp.GetBuffer(), 0, (int)key);
      }
      // Ability is written even when 0, so the output always ends with key 24 and at least one
      // varint byte. A null Items list or a null Prop is left out entirely.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    /// <summary>
    /// ToArray copies only the written bytes. Example: no Items, no Prop and an Ability of 5 give
    /// the two bytes 24, 5.
    /// </summary>
    public static byte[] SerializeToBytes(ClothesBagRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The varint byte count comes first, so for the example above the stream receives 2, 24, 5.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ClothesBagRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Field 1. This is null on a new instance until a read fills it, and Serialize skips it when
    /// null.
    /// </summary>
    public System.Collections.Generic.List<Proto.Item> Items { get; set; }

    public Proto.FightProp Prop { get; set; }

    public ulong Ability { get; set; }

  }
}
