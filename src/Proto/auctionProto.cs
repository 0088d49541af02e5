/*
 * Defines the wire-format messages for an auction listing: AuctionItem with fifteen fields, its
 * nested Item with two, and GetAuctionListRes carrying a repeated list of AuctionItem. Every class
 * has the same static readers (read to end of stream, read a varint length prefix first, or take a
 * caller-given length), plus byte-array wrappers that all end in one key-byte switch loop that
 * hands unknown keys to ProtocolParser to skip. Writers emit each field as key then value; nested
 * messages are first written into a MemoryStream borrowed from ProtocolParser.Stack so their
 * length can be prefixed, and that stream is pushed back at the end. Readers given an existing
 * instance merge into it instead of clearing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class AuctionItem {

    [global::System.Serializable]
    public class Item {

      public uint Id { get; set; }

      public uint Count { get; set; }

      /// <summary>
      /// Reads until ReadByte returns -1, so the stream must hold this one message and nothing
      /// after it.
      /// </summary>
      public static Item Deserialize(global::System.IO.Stream stream) {
        Item instance = new Item();
        Deserialize(stream, instance);
        return instance;
      }

      /// <summary>
      /// Expects a varint byte count before the message body, as SerializeLengthDelimited writes
      /// it.
      /// </summary>
      public static Item DeserializeLengthDelimited(global::System.IO.Stream stream) {
        Item instance = new Item();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      /// <summary>
      /// The caller supplies the body length instead of reading a prefix, for example when an outer
      /// reader already knows it.
      /// </summary>
      public static Item DeserializeLength(global::System.IO.Stream stream, int length) {
        Item instance = new Item();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      /// <summary>
      /// Treats the whole array as one message body with no length prefix.
      /// </summary>
      public static Item Deserialize(byte[] buffer) {
        Item instance = new Item();
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Fills the caller's instance, so fields missing from the buffer keep their earlier values.
      /// </summary>
      public static Item Deserialize(byte[] buffer, Item instance) {
          using (var ms = new global::System.IO.MemoryStream(buffer))
          	Deserialize(ms, instance);
          return instance;
      }

      /// <summary>
      /// Each pass reads one byte as the key. Keys for fields 1 to 15 fit in one byte, so the known
      /// cases can be matched on the raw byte. Reaching end of stream here is the normal end of the
      /// message.
      /// </summary>
      public static Item Deserialize(global::System.IO.Stream stream, Item instance) {
        while (true) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1) {break;}
          // 读取字段
          switch(keyByte){
          // 8 is field 1 shifted left three bits with wire type 0 (varint); 16 is field 2, also
          // varint.
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Any other byte lands here, including a known field sent with a different wire type.
          // For example, byte 10 (field 1, wire type 2) is not case 8, so it is skipped. ReadKey
          // decodes the full key starting from this byte, and SkipKey consumes the value according
          // to its wire type so the next read starts on a key.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Protobuf field numbers start at 1, so a key decoding to field 0 means the reader is
            // no longer aligned on a key.
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        return instance;
      }

      public static Item DeserializeLengthDelimited(global::System.IO.Stream stream, Item instance) {
        // The limit is the prefix value plus the position after the prefix. Example: prefix 5 read
        // at position 10 leaves Position at 11, so the limit is 16.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
          // Landing past the limit means the last value crossed the message end. The reader throws
          // here instead of returning data that belongs to whatever follows.
          if (stream.Position >= limit) {
            if (stream.Position == limit)
              break;
            else
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // End of stream before the limit means the prefix promised more bytes than the stream
          // holds.
          if (keyByte == -1){
            throw new global::System.IO.EndOfStreamException();
          }
          // 读取字段
          switch(keyByte){
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        return instance;
      }

      public static Item DeserializeLength(global::System.IO.Stream stream, int length, Item instance) {
        // Needs a stream whose Position can be read. A length of 0 returns the instance untouched
        // without reading any byte.
        long limit = stream.Position + length;
        while (true) {
          if (stream.Position >= limit) {
            if (stream.Position == limit)
              break;
            else
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          if (keyByte == -1){
            throw new global::System.IO.EndOfStreamException();
          }
          // 读取字段
          switch(keyByte){
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        return instance;
      }

      /// <summary>
      /// Both fields are always written, zeros included. Each key is one byte and each value is a
      /// varint of one to five bytes, so the output is 4 to 12 bytes.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, Item instance) {
        global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        // Keys go out as varints; values under 128 take one byte, which is what the byte switch in
        // Deserialize matches on.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }

      /// <summary>
      /// Uses a fresh MemoryStream; ToArray returns only the bytes written.
      /// </summary>
      public static byte[] SerializeToBytes(Item instance){
        using (var ms = new global::System.IO.MemoryStream()){
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Serializes the whole body first so its length is known, then writes the varint length and
      /// the bytes. This pairs with DeserializeLengthDelimited.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, Item instance){
        byte[] tmpData = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)tmpData.Length);
        stream.Write(tmpData, 0, tmpData.Length);
      }
    }

    /// <summary>
    /// Field 1, varint, read with ReadUInt64.
    /// </summary>
    public ulong Id { get; set; }

    public ulong PlayerId { get; set; }

    /// <summary>
    /// Field 3. Serialize omits it when null, and a reader then leaves the property as it was.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Field 4, varint.
    /// </summary>
    public uint Dist { get; set; }

    public string OpName { get; set; }

    public string DistName { get; set; }

    public uint EndTm { get; set; }

    /// <summary>
    /// Fields 8 and 9 in order: OriginPrice, then CurPrice.
    /// </summary>
    public uint OriginPrice { get; set; }

    public uint CurPrice { get; set; }

    /// <summary>
    /// Field 10, a nested message stored length-prefixed; it stays null unless present.
    /// </summary>
    public Proto.BaoWu Mbaowu { get; set; }

    /// <summary>
    /// Field 11, the nested Item, length-prefixed.
    /// </summary>
    public Proto.AuctionItem.Item Mitem { get; set; }

    public uint MyPrice { get; set; }

    /// <summary>
    /// Field 13, a varint read and written with ReadBool and WriteBool.
    /// </summary>
    public bool MyIsAutoBuy { get; set; }

    public uint MyCurPrice { get; set; }

    /// <summary>
    /// Field 15, the highest field here; its key 15 &lt;&lt; 3 = 120 still fits in one byte.
    /// </summary>
    public uint OncePrice { get; set; }

    public static AuctionItem Deserialize(global::System.IO.Stream stream) {
      AuctionItem instance = new AuctionItem();
      Deserialize(stream, instance);
      return instance;
    }

    public static AuctionItem DeserializeLengthDelimited(global::System.IO.Stream stream) {
      AuctionItem instance = new AuctionItem();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AuctionItem DeserializeLength(global::System.IO.Stream stream, int length) {
      AuctionItem instance = new AuctionItem();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static AuctionItem Deserialize(byte[] buffer) {
      AuctionItem instance = new AuctionItem();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    public static AuctionItem Deserialize(byte[] buffer, AuctionItem instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        	Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads to end of stream. If a scalar field appears twice, the later value overwrites the
    /// earlier one.
    /// </summary>
    public static AuctionItem Deserialize(global::System.IO.Stream stream, AuctionItem instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {break;}
        // 读取字段
        switch(keyByte){
        case 8:
          instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        // 26 is field 3 with wire type 2 (length-delimited). The value is a length-prefixed UTF-8
        // string; 42 and 50 are fields 5 and 6 in the same form.
        case 26:
          instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 32:
          instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 42:
          instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 50:
          instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 56:
          instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 64:
          instance.OriginPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 72:
          instance.CurPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        // 82 is field 10, wire type 2. The nested reader takes its own length prefix and stops
        // exactly at its end, so this loop goes on at the next key. An existing Mbaowu is merged
        // into, not replaced.
        case 82:
          if(instance.Mbaowu == null)
           instance.Mbaowu = BaoWu.DeserializeLengthDelimited(stream);
          else
           BaoWu.DeserializeLengthDelimited(stream, instance.Mbaowu);
          continue;
        // 90 is field 11, wire type 2. It follows the same create-or-merge pattern as field 10,
        // using Item's length-delimited reader.
        case 90:
          if(instance.Mitem == null)
           instance.Mitem = AuctionItem.Item.DeserializeLengthDelimited(stream);
          else
           AuctionItem.Item.DeserializeLengthDelimited(stream, instance.Mitem);
          continue;
        case 96:
          instance.MyPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        // 104 is field 13, varint, read as a bool.
        case 104:
          instance.MyIsAutoBuy = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 112:
          instance.MyCurPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 120:
          instance.OncePrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        // Unknown keys, and known fields with an unexpected wire type, are decoded and skipped
        // rather than rejected.
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static AuctionItem DeserializeLengthDelimited(global::System.IO.Stream stream, AuctionItem instance) {
      // Same limit arithmetic as Item: prefix value plus the position after the prefix.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // An exact match ends the message. An overshoot, which a nested length running past the
        // outer end can cause, throws on the next pass.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1){
          // The stream ran out before the promised length was consumed.
          throw new global::System.IO.EndOfStreamException();
        }
        // 读取字段
        switch(keyByte){
        case 8:
          instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 26:
          instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 32:
          instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 42:
          instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 50:
          instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 56:
          instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 64:
          instance.OriginPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 72:
          instance.CurPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 82:
          if(instance.Mbaowu == null)
           instance.Mbaowu = BaoWu.DeserializeLengthDelimited(stream);
          else
           BaoWu.DeserializeLengthDelimited(stream, instance.Mbaowu);
          continue;
        case 90:
          if(instance.Mitem == null)
           instance.Mitem = AuctionItem.Item.DeserializeLengthDelimited(stream);
          else
           AuctionItem.Item.DeserializeLengthDelimited(stream, instance.Mitem);
          continue;
        case 96:
          instance.MyPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 104:
          instance.MyIsAutoBuy = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 112:
          instance.MyCurPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 120:
          instance.OncePrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      return instance;
    }

    public static AuctionItem DeserializeLength(global::System.IO.Stream stream, int length, AuctionItem instance) {
      // The caller-given length sets the end. Nested messages inside still read their own
      // prefixes.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1){
          throw new global::System.IO.EndOfStreamException();
        }
        // 读取字段
        switch(keyByte){
        case 8:
          instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 26:
          instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 32:
          instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 42:
          instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 50:
          instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 56:
          instance.EndTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 64:
          instance.OriginPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 72:
          instance.CurPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 82:
          if(instance.Mbaowu == null)
           instance.Mbaowu = BaoWu.DeserializeLengthDelimited(stream);
          else
           BaoWu.DeserializeLengthDelimited(stream, instance.Mbaowu);
          continue;
        case 90:
          if(instance.Mitem == null)
           instance.Mitem = AuctionItem.Item.DeserializeLengthDelimited(stream);
          else
           AuctionItem.Item.DeserializeLengthDelimited(stream, instance.Mitem);
          continue;
        case 96:
          instance.MyPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 104:
          instance.MyIsAutoBuy = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 112:
          instance.MyCurPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 120:
          instance.OncePrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      return instance;
    }

    /// <summary>
    /// Fields are written in ascending field order. Numeric and bool fields are always written,
    /// even at 0 or false; strings and nested messages only when non-null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, AuctionItem instance) {
      // Borrows a shared MemoryStream to stage nested messages. It is pushed back to the stack at
      // the end of this method.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      // A null Name writes nothing. An empty string still writes key 26 with an empty value.
      if (instance.Name != null) {
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 26);
        // The string is encoded as UTF-8 to match ReadString on the read side. Characters outside
        // ASCII make the byte count larger than Name.Length.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
      if (instance.OpName != null) {
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 42);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
      }
      if (instance.DistName != null) {
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 50);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
      }
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 56);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EndTm);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 64);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OriginPrice);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 72);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CurPrice);
      if (instance.Mbaowu != null) {
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 82);
        // Clears the pooled stream first. Without this, bytes left from an earlier use would be
        // counted in the length and written out.
        msField.SetLength(0);
        BaoWu.Serialize(msField, instance.Mbaowu);

        // The nested length is known only after the nested message has been serialized.
        uint baoWuLength = (uint)msField.Length ;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, baoWuLength);
        // GetBuffer returns the backing array, which can be longer than the data, so the count is
        // msField.Length. This also avoids the copy that ToArray makes.
        stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
      }
      if (instance.Mitem != null) {
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 90);
        // Reset again so Mitem's bytes do not follow Mbaowu's in the same staging stream.
        msField.SetLength(0);
        AuctionItem.Item.Serialize(msField, instance.Mitem);

        uint itemLength = (uint)msField.Length ;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, itemLength);
        stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
      }
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 96);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyPrice);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 104);
        // Key 104 (field 13), then the bool as a varint.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.MyIsAutoBuy);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 112);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyCurPrice);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 120);
        // OncePrice is the last field written; the key 120 before it is the largest key byte in
        // this message.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OncePrice);
      // Returns the borrowed stream so later Serialize calls can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Writes the body with no length prefix, the form Deserialize(byte[]) reads back.
    /// </summary>
    public static byte[] SerializeToBytes(AuctionItem instance){
      using (var ms = new global::System.IO.MemoryStream()){
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Length-prefixed form, suited to placing the message inside another stream or as a nested
    /// field.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, AuctionItem instance){
      byte[] tmpData = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)tmpData.Length);
      stream.Write(tmpData, 0, tmpData.Length);
    }

  }

  [global::System.Serializable]
  public class GetAuctionListRes {

    /// <summary>
    /// Readers create the list if it is null and then append to it. Because it is never cleared,
    /// reading twice into one instance accumulates items.
    /// </summary>
    public scg::List<AuctionItem> Items { get; set; }

    public static GetAuctionListRes Deserialize(global::System.IO.Stream stream) {
      GetAuctionListRes instance = new GetAuctionListRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static GetAuctionListRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GetAuctionListRes instance = new GetAuctionListRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GetAuctionListRes DeserializeLength(global::System.IO.Stream stream, int length) {
      GetAuctionListRes instance = new GetAuctionListRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GetAuctionListRes Deserialize(byte[] buffer) {
      GetAuctionListRes instance = new GetAuctionListRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GetAuctionListRes Deserialize(byte[] buffer, GetAuctionListRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Makes sure the list exists before any element is added, even when the stream is empty.
    /// </summary>
    public static GetAuctionListRes Deserialize(global::System.IO.Stream stream, GetAuctionListRes instance) {
      if(instance.Items == null)
        instance.Items = new scg::List<AuctionItem>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {break;}
        // 读取字段
        switch(keyByte){
        // 10 is field 1, wire type 2. Each occurrence adds one AuctionItem read with its own
        // length prefix, in stream order.
        case 10:
          instance.Items.Add(AuctionItem.DeserializeLengthDelimited(stream));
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
      return instance;
    }

    public static GetAuctionListRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetAuctionListRes instance) {
      if(instance.Items == null)
        instance.Items = new scg::List<AuctionItem>();
      // The list is set up before the prefix is read, so on a zero-length body Items ends up as an
      // empty list rather than null.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1){
          throw new global::System.IO.EndOfStreamException();
        }
        // 读取字段
        switch(keyByte){
        case 10:
          instance.Items.Add(AuctionItem.DeserializeLengthDelimited(stream));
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
      return instance;
    }

    public static GetAuctionListRes DeserializeLength(global::System.IO.Stream stream, int length, GetAuctionListRes instance) {
      if(instance.Items == null)
        instance.Items = new scg::List<AuctionItem>();
      // The caller-given length bounds the whole list. Each element still stops at its own prefix
      // inside it.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1){
          throw new global::System.IO.EndOfStreamException();
        }
        // 读取字段
        switch(keyByte){
        case 10:
          instance.Items.Add(AuctionItem.DeserializeLengthDelimited(stream));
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
      return instance;
    }

    /// <summary>
    /// A null or empty Items writes no bytes at all, and reading that back yields an empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GetAuctionListRes instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        if (instance.Items != null)
          foreach(AuctionItem elem in instance.Items) {
              // For each element, writes key 10, then the element's length, then its bytes.
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, 10);
              // The same pooled stream is reused for every element, so it must be cleared before
              // each one or earlier elements' bytes would be written again.
              msField.SetLength(0);
              AuctionItem.Serialize(msField, elem);
              uint auctionLength = (uint)msField.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, auctionLength);
              // Writes only msField.Length bytes from the backing buffer, for the same reason as
              // in AuctionItem.Serialize.
              stream.Write(msField.GetBuffer(), 0, (int)msField.Length);
          }
        // Returns the borrowed stream to the shared stack.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// The output has no length prefix; Deserialize(byte[]) reads it back.
    /// </summary>
    public static byte[] SerializeToBytes(GetAuctionListRes instance){
      using (var ms = new global::System.IO.MemoryStream()){
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the whole list first, then writes its total byte count as a varint before the
    /// bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetAuctionListRes instance){
      byte[] tmpData = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)tmpData.Length);
      stream.Write(tmpData, 0, tmpData.Length);
    }

  }

  #endregion


}

#endregion Designer generated code
