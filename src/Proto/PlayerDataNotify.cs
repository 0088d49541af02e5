/*
 * Converts an update message to and from protocol buffer wire bytes with the SilentOrbit
 * ProtocolParser helpers. The message holds a command number, an optional nested block of six
 * numbers, and eight repeated lists of added or removed entries. Reading dispatches on one-byte
 * keys: number keys read a varint, and nested keys call the element type's length-delimited
 * reader, which consumes its own length prefix and returns at the end of its body. Lists are
 * created if null, and each occurrence in the input is appended. Writing serializes each nested
 * value into a buffer popped from a shared stack, copies it out behind its length, and pushes the
 * buffer back at the end.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class PlayerDataNotify {

    /// <summary>
    /// Nested message of six varint fields numbered 1 to 6. The outer message reads it under key 18
    /// and writes it as a length-prefixed body.
    /// </summary>
    [global::System.Serializable]
    public class BaseInfo {
      /// <summary>
      /// Fields 1, 5 and 6 are 32-bit varints and fields 2 to 4 are 64-bit varints. A field absent
      /// from the input keeps its previous value.
      /// </summary>
      public uint Lv {get;set;}
      public ulong Exp {get;set;}
      public ulong Ability {get;set;}
      public ulong Id {get;set;}
      public uint Militaryrank {get;set;}
      public uint Vip {get;set;}

      #region Static Serialization methods

      public static BaseInfo Deserialize(global::System.IO.Stream stream) {
        BaseInfo instance = new BaseInfo();
        Deserialize(stream, instance);
        return instance;
      }

      public static BaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
        BaseInfo instance = new BaseInfo();
        BaseInfo.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static BaseInfo DeserializeLength(global::System.IO.Stream stream, int length) {
        BaseInfo instance = new BaseInfo();
        BaseInfo.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static BaseInfo Deserialize(byte[] buffer) {
        BaseInfo instance = new BaseInfo();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static BaseInfo Deserialize(byte[] buffer, BaseInfo instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads to the end of the stream. Inside the outer message this reader isn't used: the outer
      /// reader calls DeserializeLengthDelimited, which bounds the body by its prefix.
      /// </summary>
      public static BaseInfo Deserialize(global::System.IO.Stream stream, BaseInfo instance) {
        while (true) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          // Key bytes 8, 16, 24, 32, 40 and 48 are fields 1 to 6, each with wire type 0. A field
          // that appears twice keeps the later value.
          switch (keyByte) {
            case 8:
              instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.Militaryrank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 48:
              instance.Vip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }

          // Other keys are decoded in full and skipped. Field number 0 never occurs in valid
          // protocol buffer input, so it is treated as corrupt data.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }

      public static BaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BaseInfo instance) {
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return BaseInfo.DeserializeLength(stream, (int)length, instance);
      }

      public static BaseInfo DeserializeLength(global::System.IO.Stream stream, int length, BaseInfo instance) {
        // This counted loop bounds a nested body. The outer reader resumes at endPosition, so a
        // body that overruns it throws instead of consuming the next outer field.
        long endPosition = stream.Position + length;
        while (true) {
          if (stream.Position >= endPosition) {
            if (stream.Position == endPosition)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch (keyByte) {
            case 8:
              instance.Lv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.Militaryrank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 48:
              instance.Vip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if (key.Field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }

      public static void Serialize(global::System.IO.Stream stream, BaseInfo instance) {
        var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop(); // Get and use a common field for all sub-messages

        // All six fields are written in field order even when zero. An all-zero value is 12 bytes:
        // 8 0 16 0 24 0 32 0 40 0 48 0 in decimal.
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Lv);

        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Exp);

        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);

        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);

        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Militaryrank);

        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Vip);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField); // Free the msField
      }

      public static byte[] SerializeToBytes(BaseInfo instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          BaseInfo.Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Builds the whole body first so its byte count is known before the varint prefix is
      /// written.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaseInfo instance) {
        byte[] buffer = BaseInfo.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }

      #endregion

    }
    /// <summary>
    /// Field 1, a varint that Serialize always writes.
    /// </summary>
    public uint Cmd {get;set;}
    /// <summary>
    /// Field 2. Null means absent, and Serialize then writes nothing for it.
    /// </summary>
    public BaseInfo Info {get;set;}
    /// <summary>
    /// Each list is a repeated field encoded as one key-and-value pair per element. Item, HeroInfo,
    /// ItemReduce, Source and BaoWu elements go through their own type's length-delimited reader
    /// and writer.
    /// </summary>
    public global::System.Collections.Generic.List<Item> AddItems {get;set;}
    public global::System.Collections.Generic.List<HeroInfo> AddHeroes {get;set;}
    public global::System.Collections.Generic.List<ItemReduce> ReduceItems {get;set;}
    public global::System.Collections.Generic.List<ulong> ReduceHeroes {get;set;}
    public global::System.Collections.Generic.List<uint> Newheroids {get;set;}
    public global::System.Collections.Generic.List<Source> Source {get;set;}
    public global::System.Collections.Generic.List<BaoWu> AddBaowu {get;set;}
    public global::System.Collections.Generic.List<ulong> ReduceBaowu {get;set;}

    #region Static Serialization methods

    public static PlayerDataNotify Deserialize(global::System.IO.Stream stream) {
      PlayerDataNotify instance = new PlayerDataNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerDataNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      PlayerDataNotify instance = new PlayerDataNotify();
      PlayerDataNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerDataNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      PlayerDataNotify instance = new PlayerDataNotify();
      PlayerDataNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed once parsing returns. The whole array is
    /// read as one message.
    /// </summary>
    public static PlayerDataNotify Deserialize(byte[] buffer) {
      PlayerDataNotify instance = new PlayerDataNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance: numbers present in the buffer overwrite, lists are appended to,
    /// and Info is merged.
    /// </summary>
    public static PlayerDataNotify Deserialize(byte[] buffer, PlayerDataNotify instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Lists are created only when null. Deserializing into an existing instance therefore appends
    /// to whatever the lists already hold instead of replacing it.
    /// </summary>
    public static PlayerDataNotify Deserialize(global::System.IO.Stream stream, PlayerDataNotify instance) {
      if (instance.AddItems == null)
        instance.AddItems = new global::System.Collections.Generic.List<Item>();
      if (instance.AddHeroes == null)
        instance.AddHeroes = new global::System.Collections.Generic.List<HeroInfo>();
      if (instance.ReduceItems == null)
        instance.ReduceItems = new global::System.Collections.Generic.List<ItemReduce>();
      if (instance.ReduceHeroes == null)
        instance.ReduceHeroes = new global::System.Collections.Generic.List<ulong>();
      if (instance.Newheroids == null)
        instance.Newheroids = new global::System.Collections.Generic.List<uint>();
      if (instance.Source == null)
        instance.Source = new global::System.Collections.Generic.List<Source>();
      if (instance.AddBaowu == null)
        instance.AddBaowu = new global::System.Collections.Generic.List<BaoWu>();
      if (instance.ReduceBaowu == null)
        instance.ReduceBaowu = new global::System.Collections.Generic.List<ulong>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Key byte = field number × 8 + wire type. Here 8 is field 1 varint; 18, 26, 34, 42, 66
        // and 90 are fields 2, 3, 4, 5, 8 and 11 length-delimited; and 48, 56 and 96 are fields 6,
        // 7 and 12 varint.
        switch (keyByte) {
          case 8:
            instance.Cmd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // A second field 2 in the input merges into the BaseInfo already read, overwriting only
          // the values it carries.
          case 18:
            if (instance.Info == null)
              instance.Info = PlayerDataNotify.BaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerDataNotify.BaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          // Each element reader consumes its own length prefix and stops at the end of its body,
          // so the loop resumes at the next outer key.
          case 26:
            instance.AddItems.Add(Item.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.AddHeroes.Add(HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.ReduceItems.Add(ItemReduce.DeserializeLengthDelimited(stream));
            continue;
          // Each occurrence adds one number to the list, duplicates included.
          case 48:
            instance.ReduceHeroes.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.Newheroids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 66:
            instance.Source.Add(global::Proto.Source.DeserializeLengthDelimited(stream));
            continue;
          case 90:
            instance.AddBaowu.Add(BaoWu.DeserializeLengthDelimited(stream));
            continue;
          case 96:
            instance.ReduceBaowu.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }

        // Unrecognized keys are decoded and their values skipped, so fields this reader doesn't
        // know don't stop parsing.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same parsing as the read-to-end overload, but it reads the varint length itself and stops at
    /// that boundary instead of delegating to DeserializeLength.
    /// </summary>
    public static PlayerDataNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerDataNotify instance) {
      if (instance.AddItems == null)
        instance.AddItems = new global::System.Collections.Generic.List<Item>();
      if (instance.AddHeroes == null)
        instance.AddHeroes = new global::System.Collections.Generic.List<HeroInfo>();
      if (instance.ReduceItems == null)
        instance.ReduceItems = new global::System.Collections.Generic.List<ItemReduce>();
      if (instance.ReduceHeroes == null)
        instance.ReduceHeroes = new global::System.Collections.Generic.List<ulong>();
      if (instance.Newheroids == null)
        instance.Newheroids = new global::System.Collections.Generic.List<uint>();
      if (instance.Source == null)
        instance.Source = new global::System.Collections.Generic.List<Source>();
      if (instance.AddBaowu == null)
        instance.AddBaowu = new global::System.Collections.Generic.List<BaoWu>();
      if (instance.ReduceBaowu == null)
        instance.ReduceBaowu = new global::System.Collections.Generic.List<ulong>();
      // The prefix is read before endPosition is taken, so the count covers only the body that
      // follows it.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long endPosition = stream.Position + length;
      while (true) {
        // Stopping exactly at endPosition ends the message. Passing it means a value crossed the
        // boundary, and an exception is raised.
        if (stream.Position >= endPosition) {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded loop, input that ends before the counted body is complete is an
        // error here.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte) {
          case 8:
            instance.Cmd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.Info == null)
              instance.Info = PlayerDataNotify.BaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerDataNotify.BaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 26:
            instance.AddItems.Add(Item.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.AddHeroes.Add(HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.ReduceItems.Add(ItemReduce.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            instance.ReduceHeroes.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.Newheroids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 66:
            instance.Source.Add(global::Proto.Source.DeserializeLengthDelimited(stream));
            continue;
          case 90:
            instance.AddBaowu.Add(BaoWu.DeserializeLengthDelimited(stream));
            continue;
          case 96:
            instance.ReduceBaowu.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// For callers that already know the body length; e.g. length 20 at position 100 stops reading
    /// at 120.
    /// </summary>
    public static PlayerDataNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerDataNotify instance) {
      if (instance.AddItems == null)
        instance.AddItems = new global::System.Collections.Generic.List<Item>();
      if (instance.AddHeroes == null)
        instance.AddHeroes = new global::System.Collections.Generic.List<HeroInfo>();
      if (instance.ReduceItems == null)
        instance.ReduceItems = new global::System.Collections.Generic.List<ItemReduce>();
      if (instance.ReduceHeroes == null)
        instance.ReduceHeroes = new global::System.Collections.Generic.List<ulong>();
      if (instance.Newheroids == null)
        instance.Newheroids = new global::System.Collections.Generic.List<uint>();
      if (instance.Source == null)
        instance.Source = new global::System.Collections.Generic.List<Source>();
      if (instance.AddBaowu == null)
        instance.AddBaowu = new global::System.Collections.Generic.List<BaoWu>();
      if (instance.ReduceBaowu == null)
        instance.ReduceBaowu = new global::System.Collections.Generic.List<ulong>();
      long endPosition = stream.Position + length;
      while (true) {
        if (stream.Position >= endPosition) {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte) {
          case 8:
            instance.Cmd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.Info == null)
              instance.Info = PlayerDataNotify.BaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerDataNotify.BaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 26:
            instance.AddItems.Add(Item.DeserializeLengthDelimited(stream));
            continue;
          case 34:
            instance.AddHeroes.Add(HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.ReduceItems.Add(ItemReduce.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            instance.ReduceHeroes.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.Newheroids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 66:
            instance.Source.Add(global::Proto.Source.DeserializeLengthDelimited(stream));
            continue;
          case 90:
            instance.AddBaowu.Add(BaoWu.DeserializeLengthDelimited(stream));
            continue;
          case 96:
            instance.ReduceBaowu.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, PlayerDataNotify instance) {
      // The popped buffer belongs to this call until it is pushed back. Nested Serialize calls pop
      // their own buffer, so this one isn't overwritten while a nested body is being built.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop(); // Get and use a common field for all sub-messages

      // Cmd is written unconditionally, even when 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Cmd);
      if (instance.Info != null) {
        stream.WriteByte(18);
        // Clearing the buffer drops the previous nested value. Without this, the measured length
        // would include stale bytes.
        msField.SetLength(0);
        PlayerDataNotify.BaseInfo.Serialize(msField, instance.Info);
        // Example: with Info holding Lv 1 and the rest 0, the body is 12 bytes, so the output is
        // 18, 12, then 8 1 16 0 24 0 32 0 40 0 48 0 in decimal.
        var length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the underlying array, which can be longer than the data, so only the
        // first length bytes are copied.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.AddItems != null) {
        // Each element becomes its own key, length and body. An empty list writes nothing, the
        // same as a null list.
        foreach (var elem in instance.AddItems) {
          stream.WriteByte(26);
          msField.SetLength(0);
          Item.Serialize(msField, elem);
          var length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.AddHeroes != null) {
        foreach (var elem in instance.AddHeroes) {
          stream.WriteByte(34);
          msField.SetLength(0);
          HeroInfo.Serialize(msField, elem);
          var length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.ReduceItems != null) {
        foreach (var elem in instance.ReduceItems) {
          stream.WriteByte(42);
          msField.SetLength(0);
          ItemReduce.Serialize(msField, elem);
          var length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Number lists write a key byte and a varint per element, e.g. ReduceHeroes [5, 7] becomes
      // 48 5 48 7 in decimal.
      if (instance.ReduceHeroes != null) {
        foreach (var elem in instance.ReduceHeroes) {
          stream.WriteByte(48);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
      }
      if (instance.Newheroids != null) {
        foreach (var elem in instance.Newheroids) {
          stream.WriteByte(56);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, elem);
        }
      }
      if (instance.Source != null) {
        foreach (var elem in instance.Source) {
          stream.WriteByte(66);
          // The same buffer is reused for every element, so it is cleared before each one.
          msField.SetLength(0);
          global::Proto.Source.Serialize(msField, elem);
          var length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.AddBaowu != null) {
        foreach (var elem in instance.AddBaowu) {
          // Key 90 marks field 11. No keys exist for fields 9 and 10, so when reading they fall
          // through to the skip path.
          stream.WriteByte(90);
          msField.SetLength(0);
          BaoWu.Serialize(msField, elem);
          var length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.ReduceBaowu != null) {
        foreach (var elem in instance.ReduceBaowu) {
          // Key 96 is field 12 with varint values, one key per element as with ReduceHeroes.
          stream.WriteByte(96);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
      }
      // Pushing the buffer back lets later Serialize calls reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField); // Free the msField
    }

    /// <summary>
    /// Uses a fresh MemoryStream per call. ToArray copies only the bytes actually written.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerDataNotify instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized into a separate array first so its length can be written as the
    /// varint prefix that DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerDataNotify instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #endregion

  }
  
}
