/*
 * Converts a player-view response message to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. The convenience Deserialize overloads wrap a byte array or
 * stream and pass it to one of three parsing loops. The loops differ only in where they stop: at
 * end of stream, at the end given by a varint length prefix, or after a byte count the caller
 * supplies. Each loop reads a key and dispatches on it to set a scalar property, append to a list,
 * or merge a nested HeroInfo or PetInfo message, and it skips keys it does not know. Serialize
 * writes the fields in ascending field-number order. It stages each nested message in a pooled
 * MemoryStream so that the message's length can be written before its bytes.
 */
namespace Proto {
  [global::System.Serializable]
  public class ViewOtherPlayerRes {
    /// <summary>
    /// Leaves all list and message properties null. The Deserialize methods create the empty lists
    /// they need, and Serialize skips lists that are null.
    /// </summary>
    public ViewOtherPlayerRes() {}
    
    /// <summary>
    /// Parses until the stream reports its end, so the stream must hold this message and nothing
    /// after it.
    /// </summary>
    public static ViewOtherPlayerRes Deserialize(global::System.IO.Stream stream) {
      ViewOtherPlayerRes instance = new ViewOtherPlayerRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes it,
    /// and stops after that many bytes, so several messages can share one stream.
    /// </summary>
    public static ViewOtherPlayerRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ViewOtherPlayerRes instance = new ViewOtherPlayerRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position, so the stream must support Position.
    /// </summary>
    public static ViewOtherPlayerRes DeserializeLength(global::System.IO.Stream stream, int length) {
      ViewOtherPlayerRes instance = new ViewOtherPlayerRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using statement covers only the Deserialize call, so the MemoryStream is disposed before
    /// the filled instance is returned.
    /// </summary>
    public static ViewOtherPlayerRes Deserialize(byte[] buffer) {
      ViewOtherPlayerRes instance = new ViewOtherPlayerRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the buffer into an existing instance instead of a new one: scalars present in the
    /// buffer are overwritten, lists grow, and Role and Pet are merged field by field.
    /// </summary>
    public static ViewOtherPlayerRes Deserialize(byte[] buffer, ViewOtherPlayerRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key-value pairs until ReadByte returns -1. An empty stream yields an instance whose
    /// lists are empty and whose other properties are unchanged.
    /// </summary>
    public static ViewOtherPlayerRes Deserialize(global::System.IO.Stream stream, ViewOtherPlayerRes instance) {
      // The lists are created before the loop so the Add calls below never see null. Lists already
      // on a reused instance are kept and appended to.
      if (instance.Fashion == null)
        instance.Fashion = new global::System.Collections.Generic.List<uint>();
      if (instance.HorseIds == null)
        instance.HorseIds = new global::System.Collections.Generic.List<uint>();
      if (instance.Heroes == null)
        instance.Heroes = new global::System.Collections.Generic.List<HeroInfo>();
      if (instance.FashionNow == null)
        instance.FashionNow = new global::System.Collections.Generic.List<uint>();
      if (instance.FamilyTech == null)
        instance.FamilyTech = new global::System.Collections.Generic.List<FMTechItem>();
      if (instance.FashionList == null)
        instance.FashionList = new global::System.Collections.Generic.List<FashionList>();
      if (instance.HeroSkinList == null)
        instance.HeroSkinList = new global::System.Collections.Generic.List<Item>();
      while (true)
      {
        // Fields 1 to 15 have single-byte keys, computed as field number times 8 plus wire type,
        // so they are matched on the raw byte without decoding a varint. For example, 82 is
        // 10*8+2, field 10 with the length-delimited wire type.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24: {
            // Each key 24 adds one element, so only the unpacked form, with one key per element,
            // matches here. A packed field 3 arrives with key byte 26 and goes to the default
            // branch instead.
            instance.Fashion.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          case 32: {
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40: {
            instance.Military = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48: {
            instance.Horse = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 56: {
            instance.HorseGlory = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 64: {
            instance.HorseIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          case 72: {
            instance.HorseStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 82: {
            // A repeated Role key merges into the HeroInfo already present instead of replacing
            // it, as protocol buffer merge rules require for a singular message.
            if (instance.Role == null)
              instance.Role = HeroInfo.DeserializeLengthDelimited(stream);
            else
              HeroInfo.DeserializeLengthDelimited(stream, instance.Role);
            continue;
          }
          case 90: {
            // Each key 90 adds a separate HeroInfo, read up to its own length prefix.
            instance.Heroes.Add(HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 96: {
            instance.FashionCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 104: {
            instance.HorseCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 112: {
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 120: {
            instance.FashionNow.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          default: {
            // A key byte of 128 or more starts a multi-byte varint. ReadKey combines it with the
            // following bytes to recover the field number and wire type; for example, bytes 130
            // then 1 give 16*8+2, field 16, length-delimited.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Field number 0 is never valid in the wire format, so reaching it means the stream
              // is misaligned or corrupt.
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

              case 16: {
                // A known field number with an unexpected wire type goes to the default, which
                // skips its payload by wire type.
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FamilyTech.Add(FMTechItem.DeserializeLengthDelimited(stream));
                continue;
              }

              case 17: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FashionList.Add(global::Proto.FashionList.DeserializeLengthDelimited(stream));
                continue;
              }

              case 18: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.HeroSkinList.Add(Item.DeserializeLengthDelimited(stream));
                continue;
              }

              case 19: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                // FamilyName uses the same length-delimited wire type as the nested messages
                // around it, but its payload is decoded as a UTF-8 string.
                instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }

              case 20: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                // Pet follows the same merge-on-repeat rule as Role.
                if (instance.Pet == null)
                  instance.Pet = PetInfo.DeserializeLengthDelimited(stream);
                else
                  PetInfo.DeserializeLengthDelimited(stream, instance.Pet);
                continue;
              }

              default:
                // SkipKey consumes the payload of an unrecognised field according to its wire
                // type, so parsing resumes at the next key. Skipped fields are not stored, so
                // Serialize cannot write them back.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
          }
        }
      }
      // No list is null on return, even when no element arrived.
      return instance;
    }

    /// <summary>
    /// Uses the same dispatch as the end-of-stream overload, but is bounded by a varint length
    /// prefix read from the stream itself.
    /// </summary>
    public static ViewOtherPlayerRes DeserializeLengthDelimited(global::System.IO.Stream stream, ViewOtherPlayerRes instance) {
      if (instance.Fashion == null)
        instance.Fashion = new global::System.Collections.Generic.List<uint>();
      if (instance.HorseIds == null)
        instance.HorseIds = new global::System.Collections.Generic.List<uint>();
      if (instance.Heroes == null)
        instance.Heroes = new global::System.Collections.Generic.List<HeroInfo>();
      if (instance.FashionNow == null)
        instance.FashionNow = new global::System.Collections.Generic.List<uint>();
      if (instance.FamilyTech == null)
        instance.FamilyTech = new global::System.Collections.Generic.List<FMTechItem>();
      if (instance.FashionList == null)
        instance.FashionList = new global::System.Collections.Generic.List<FashionList>();
      if (instance.HeroSkinList == null)
        instance.HeroSkinList = new global::System.Collections.Generic.List<Item>();
      // Turns the prefix into an absolute end position. With the stream at 100 and a one-byte
      // prefix of 5, Position becomes 101 and limit becomes 106.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on limit is the normal way out of the loop. Passing it means a field's
        // payload ran across the boundary, so the prefix and the data disagree.
        if (stream.Position == limit)
          break;
        if (stream.Position > limit)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Unlike the unbounded overload, reaching end of stream before the limit is an error here,
        // because the prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24: {
            instance.Fashion.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          case 32: {
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40: {
            instance.Military = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48: {
            instance.Horse = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 56: {
            instance.HorseGlory = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 64: {
            instance.HorseIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          case 72: {
            instance.HorseStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 82: {
            if (instance.Role == null)
              instance.Role = HeroInfo.DeserializeLengthDelimited(stream);
            else
              HeroInfo.DeserializeLengthDelimited(stream, instance.Role);
            continue;
          }
          case 90: {
            instance.Heroes.Add(HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 96: {
            instance.FashionCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 104: {
            instance.HorseCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 112: {
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 120: {
            instance.FashionNow.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          default: {
            // Multi-byte keys are decoded and dispatched exactly as in Deserialize. If SkipKey or
            // a nested read carries Position past limit, the check at the top of the loop reports
            // it.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

              case 16: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FamilyTech.Add(FMTechItem.DeserializeLengthDelimited(stream));
                continue;
              }

              case 17: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FashionList.Add(global::Proto.FashionList.DeserializeLengthDelimited(stream));
                continue;
              }

              case 18: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.HeroSkinList.Add(Item.DeserializeLengthDelimited(stream));
                continue;
              }

              case 19: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }

              case 20: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                if (instance.Pet == null)
                  instance.Pet = PetInfo.DeserializeLengthDelimited(stream);
                else
                  PetInfo.DeserializeLengthDelimited(stream, instance.Pet);
                continue;
              }

              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
          }
        }
      }

      return instance;
    }

    /// <summary>
    /// Runs the same loop as DeserializeLengthDelimited, but the caller supplies the byte count, so
    /// no prefix is read and limit is computed directly from the current position.
    /// </summary>
    public static ViewOtherPlayerRes DeserializeLength(global::System.IO.Stream stream, int length, ViewOtherPlayerRes instance) {
      if (instance.Fashion == null)
        instance.Fashion = new global::System.Collections.Generic.List<uint>();
      if (instance.HorseIds == null)
        instance.HorseIds = new global::System.Collections.Generic.List<uint>();
      if (instance.Heroes == null)
        instance.Heroes = new global::System.Collections.Generic.List<HeroInfo>();
      if (instance.FashionNow == null)
        instance.FashionNow = new global::System.Collections.Generic.List<uint>();
      if (instance.FamilyTech == null)
        instance.FamilyTech = new global::System.Collections.Generic.List<FMTechItem>();
      if (instance.FashionList == null)
        instance.FashionList = new global::System.Collections.Generic.List<FashionList>();
      if (instance.HeroSkinList == null)
        instance.HeroSkinList = new global::System.Collections.Generic.List<Item>();
      // A length of 0 makes limit equal the current position, so the loop exits at once and only
      // the empty lists are added.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position == limit)
          break;
        if (stream.Position > limit)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24: {
            instance.Fashion.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          case 32: {
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40: {
            instance.Military = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48: {
            instance.Horse = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 56: {
            instance.HorseGlory = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 64: {
            instance.HorseIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          case 72: {
            instance.HorseStar = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 82: {
            if (instance.Role == null)
              instance.Role = HeroInfo.DeserializeLengthDelimited(stream);
            else
              HeroInfo.DeserializeLengthDelimited(stream, instance.Role);
            continue;
          }
          case 90: {
            instance.Heroes.Add(HeroInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 96: {
            instance.FashionCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 104: {
            instance.HorseCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 112: {
            instance.Dist = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 120: {
            instance.FashionNow.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          }
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

              case 16: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FamilyTech.Add(FMTechItem.DeserializeLengthDelimited(stream));
                continue;
              }

              case 17: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FashionList.Add(global::Proto.FashionList.DeserializeLengthDelimited(stream));
                continue;
              }

              case 18: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.HeroSkinList.Add(Item.DeserializeLengthDelimited(stream));
                continue;
              }

              case 19: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              }

              case 20: {
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  goto default;
                if (instance.Pet == null)
                  instance.Pet = PetInfo.DeserializeLengthDelimited(stream);
                else
                  PetInfo.DeserializeLengthDelimited(stream, instance.Pet);
                continue;
              }

              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
          }
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Writes each field after its key byte or bytes, in field-number order. Scalar fields 1, 4 to
    /// 7, 9 and 12 to 14 are written even when zero, while lists, FamilyName and Pet are written
    /// only when non-null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ViewOtherPlayerRes instance) {
      // Borrows a scratch MemoryStream from the parser's shared Stack and returns it at the end.
      // Nested messages are serialized into it first because their byte length must come before
      // their bytes.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
      }
      {
        // Name is required, so a null value throws before its key is written; field 1 is already
        // in the stream by then.
        if(instance.Name == null)
          throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
        stream.WriteByte(18);
        // The length prefix counts UTF-8 bytes, not characters, so a name with multi-byte
        // characters gets a prefix larger than its Length.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      if (instance.Fashion != null)
        foreach(var item in instance.Fashion)
        {
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item);
        }
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ability);
      }
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Military);
      }
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Horse);
      }
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.HorseGlory);
      }
      if (instance.HorseIds != null)
        foreach(var item in instance.HorseIds)
        {
          stream.WriteByte(64);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item);
        }
      {
        stream.WriteByte(72);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.HorseStar);
      }
      {
        // Role is required like Name, so a null Role throws after fields 1 to 9 have been written.
        if(instance.Role == null)
          throw new global::System.ArgumentNullException("Role", "Required by proto specification.");
        stream.WriteByte(82);
        // SetLength(0) clears whatever the previous nested message left in the scratch stream, so
        // each length measures only the current message.
        msField.SetLength(0);
        HeroInfo.Serialize(msField, instance.Role);
        uint length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer returns the underlying array, which can be longer than the data. Passing
        // length limits the write to the bytes just produced and avoids the copy that ToArray
        // would make.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      if (instance.Heroes != null)
        foreach(var item in instance.Heroes)
        {
          stream.WriteByte(90);
          msField.SetLength(0);
          // Each hero gets its own key, length and bytes. An empty Heroes list writes nothing and
          // reads back as an empty list.
          HeroInfo.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      {
        stream.WriteByte(96);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.FashionCount);
      }
      {
        stream.WriteByte(104);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.HorseCount);
      }
      {
        stream.WriteByte(112);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Dist);
      }
      if (instance.FashionNow != null)
        foreach(var item in instance.FashionNow)
        {
          stream.WriteByte(120);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item);
        }
      if (instance.FamilyTech != null)
        foreach(var item in instance.FamilyTech)
        {
          // Fields 16 and above need a two-byte key. 16*8+2 is 130; its low seven bits (2) plus
          // the continuation bit give the byte 130, and its remaining bits give the byte 1.
          stream.WriteByte(130);
          stream.WriteByte(1);
          msField.SetLength(0);
          FMTechItem.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      if (instance.FashionList != null)
        foreach(var item in instance.FashionList)
        {
          // 17*8+2 is 138, which encodes the same way as 138 followed by 1: field 17,
          // length-delimited.
          stream.WriteByte(138);
          stream.WriteByte(1);
          msField.SetLength(0);
          global::Proto.FashionList.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      if (instance.HeroSkinList != null)
        foreach(var item in instance.HeroSkinList)
        {
          // 18*8+2 is 146, so the key bytes are 146 then 1.
          stream.WriteByte(146);
          stream.WriteByte(1);
          msField.SetLength(0);
          Item.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      // FamilyName is optional: a null value writes nothing and reads back as null.
      if (instance.FamilyName != null)
      {
        // 19*8+2 is 154, followed by the continuation byte 1.
        stream.WriteByte(154);
        stream.WriteByte(1);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
      }
      // Pet is optional and, when present, is staged through the scratch stream like the other
      // nested messages; its key is 20*8+2 = 162, followed by 1.
      if (instance.Pet != null)
      {
        stream.WriteByte(162);
        stream.WriteByte(1);
        msField.SetLength(0);
        PetInfo.Serialize(msField, instance.Pet);
        uint length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      // Returning the scratch stream to the Stack lets later Serialize calls reuse it instead of
      // allocating a new one.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream, and ToArray copies exactly the bytes written, without
    /// the slack that GetBuffer would include.
    /// </summary>
    public static byte[] SerializeToBytes(ViewOtherPlayerRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Builds the whole message first, because its length must be known before the varint prefix is
    /// written. The output is the form DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ViewOtherPlayerRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Field 1, a varint. Serialize always writes it, and if the input lacks it the value stays at
    /// whatever the instance held.
    /// </summary>
    public ulong Id { get; set; }
    
    /// <summary>
    /// Field 2, required by Serialize, which throws when it is null.
    /// </summary>
    public string Name { get; set; }
    
    /// <summary>
    /// Field 3, written and read as one varint entry per element.
    /// </summary>
    public System.Collections.Generic.List<uint> Fashion { get; set; }
    
    public ulong Ability { get; set; }
    
    public uint Military { get; set; }
    
    public uint Horse { get; set; }
    
    public uint HorseGlory { get; set; }
    
    public System.Collections.Generic.List<uint> HorseIds { get; set; }
    
    public uint HorseStar { get; set; }
    
    /// <summary>
    /// Field 10, required by Serialize. When it appears more than once on input, the later copies
    /// are merged into it instead of replacing it.
    /// </summary>
    public global::Proto.HeroInfo Role { get; set; }
    
    /// <summary>
    /// Field 11, in which each HeroInfo carries its own length prefix.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.HeroInfo> Heroes { get; set; }
    
    public uint FashionCount { get; set; }
    
    public uint HorseCount { get; set; }
    
    public uint Dist { get; set; }
    
    /// <summary>
    /// Field 15, the last field whose key fits in one byte.
    /// </summary>
    public System.Collections.Generic.List<uint> FashionNow { get; set; }
    
    /// <summary>
    /// Field 16, the first field with a two-byte key, so it is read through ReadKey.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.FMTechItem> FamilyTech { get; set; }
    
    public System.Collections.Generic.List<global::Proto.FashionList> FashionList { get; set; }
    
    public System.Collections.Generic.List<global::Proto.Item> HeroSkinList { get; set; }
    
    /// <summary>
    /// Field 19, optional and written only when non-null.
    /// </summary>
    public string FamilyName { get; set; }
    
    /// <summary>
    /// Field 20, an optional nested message.
    /// </summary>
    public global::Proto.PetInfo Pet { get; set; }
  }
  
}
