/*
 * Holds three message types: battle HP figures, a player result with a reward list, and a
 * final-stage list of team and stage entries. Each type has its own protocol-buffers reader and
 * writer built on the SilentOrbit ProtocolParser. Every reader scans one key byte at a time, maps
 * known tags to properties and skips unknown fields through ReadKey and SkipKey. The readers
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a byte
 * count given by the caller. Writers emit fields in tag order, and embedded entries are first
 * encoded into a scratch MemoryStream borrowed from ProtocolParser.Stack so that their length can
 * be written before their bytes.
 */
namespace Proto
{
  /// <summary>
  /// Carries four unsigned 64-bit HP figures as varint fields 1 to 4. The serializer writes all
  /// four, zeros included, so an encoded message is at least eight bytes (four tag bytes plus four
  /// one-byte varints) and at most 44.
  /// </summary>
  [global::System.Serializable]
  public class CteamBattleHp
  {
    
    public CteamBattleHp() {}


    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold exactly one message and
    /// nothing after it. When messages sit back to back, use the length-delimited or length-bounded
    /// readers.
    /// </summary>
    public static Proto.CteamBattleHp Deserialize(global::System.IO.Stream stream)
    {
      Proto.CteamBattleHp instance = new Proto.CteamBattleHp();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count ahead of the message and stops once that many bytes are
    /// consumed, leaving the stream on whatever follows.
    /// </summary>
    public static Proto.CteamBattleHp DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.CteamBattleHp instance = new Proto.CteamBattleHp();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.CteamBattleHp DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.CteamBattleHp instance = new Proto.CteamBattleHp();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed after reading, and treats the whole array
    /// as one message.
    /// </summary>
    public static Proto.CteamBattleHp Deserialize(byte[] buffer)
    {
      Proto.CteamBattleHp instance = new Proto.CteamBattleHp();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance, so any field absent from the buffer keeps the value the
    /// instance already had.
    /// </summary>
    public static Proto.CteamBattleHp Deserialize(byte[] buffer, Proto.CteamBattleHp instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamBattleHp Deserialize(global::System.IO.Stream stream, Proto.CteamBattleHp instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A single-byte key is (field number << 3) | wire type, so 8, 16, 24 and 32 are fields 1
        // to 4 with wire type 0 (varint). A known field arriving with another wire type yields a
        // different byte and falls through to the default branch, where it is skipped.
        switch (keyByte)
        {
          case 8:
            instance.WinMaxHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.WinNowHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.LoseMaxHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.LoseNowHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key byte is decoded in full by ReadKey and its value is then skipped, so
            // fields this type does not know are passed over. This includes the first byte of a
            // multi-byte key, which is what field numbers above 15 need.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              // Field number 0 is invalid in the protocol-buffers format, so reading it means the
              // reader has lost step with the message boundaries.
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix and then consumes exactly that many bytes. The method reads the
    /// stream's Position, so the stream must support it.
    /// </summary>
    public static Proto.CteamBattleHp DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamBattleHp instance)
    {
      // The prefix is widened to long before Position is added, so a prefix near uint.MaxValue
      // cannot wrap. Example: a prefix of 12 read when Position is 40 gives a limit of 52.
      long limit = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Being past it means the last value ran
        // across the boundary, and this is reported instead of the start of the next message being
        // misread.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded message, end of stream before the limit means the data was cut short.
        // In the unbounded reader, end of stream is the normal exit.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.WinMaxHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.WinNowHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.LoseMaxHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.LoseNowHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    /// <summary>
    /// Uses the same bounds logic as the length-delimited reader, but the byte count comes from the
    /// caller rather than from a prefix in the stream.
    /// </summary>
    public static Proto.CteamBattleHp DeserializeLength(global::System.IO.Stream stream, int length, Proto.CteamBattleHp instance)
    {
      long limit = (long)stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.WinMaxHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.WinNowHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.LoseMaxHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.LoseNowHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Writes all four fields in field order, each as a one-byte tag followed by a varint. Example:
    /// a WinMaxHp of 300 is written as 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.CteamBattleHp instance)
    {
      // Every Serialize in this document takes a scratch stream from the shared
      // ProtocolParser.Stack and pushes it back when done.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WinMaxHp);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WinNowHp);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LoseMaxHp);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LoseNowHp);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out only the written bytes with ToArray.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.CteamBattleHp instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes the whole message first so that its length is known. The length goes out as a varint
    /// ahead of the bytes, which is the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamBattleHp instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    /// <summary>
    /// This is wire field 1. WinNowHp, LoseMaxHp and LoseNowHp follow as fields 2, 3 and 4,
    /// matching tag bytes 16, 24 and 32.
    /// </summary>
    public ulong WinMaxHp { get; set; }
    
    
    public ulong WinNowHp { get; set; }
    
    
    public ulong LoseMaxHp { get; set; }
    
    
    public ulong LoseNowHp { get; set; }
    
  }
  
  #region Messages

  /// <summary>
  /// Holds two uint32 varint fields (Time as field 1 and Win as field 2) and a repeated
  /// embedded-message field 3 of MapKey32Value32 entries.
  /// </summary>
  [global::System.Serializable]
  public class CteamPlayerInfoRes
  {
    
    public CteamPlayerInfoRes() {}


    public static Proto.CteamPlayerInfoRes Deserialize(global::System.IO.Stream stream)
    {
      Proto.CteamPlayerInfoRes instance = new Proto.CteamPlayerInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.CteamPlayerInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.CteamPlayerInfoRes instance = new Proto.CteamPlayerInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.CteamPlayerInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.CteamPlayerInfoRes instance = new Proto.CteamPlayerInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.CteamPlayerInfoRes Deserialize(byte[] buffer)
    {
      Proto.CteamPlayerInfoRes instance = new Proto.CteamPlayerInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamPlayerInfoRes Deserialize(byte[] buffer, Proto.CteamPlayerInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamPlayerInfoRes Deserialize(global::System.IO.Stream stream, Proto.CteamPlayerInfoRes instance)
    {
      // The Reward list is created only when it is missing and is never cleared. Decoding into an
      // instance that already holds rewards therefore appends to them, while Time and Win are
      // simply overwritten.
      if (instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.MapKey32Value32>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Win = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key byte 26 is field 3 with wire type 2. Each occurrence carries one length-prefixed
          // MapKey32Value32, which is added as its own list entry in stream order.
          case 26:
            instance.Reward.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    /// <summary>
    /// Handles the list the same way as the unbounded reader; only the stopping rule differs.
    /// </summary>
    public static Proto.CteamPlayerInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamPlayerInfoRes instance)
    {
      if (instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.MapKey32Value32>();
      long limit = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Win = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Reward.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    public static Proto.CteamPlayerInfoRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.CteamPlayerInfoRes instance)
    {
      if (instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.MapKey32Value32>();
      long limit = (long)stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Time = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Win = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Reward.Add(Proto.MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Time and Win are always written, even when zero. Reward entries are written only when the
    /// list is non-null, one tag-26 record per element, so a null or empty list leaves field 3 out
    /// entirely.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.CteamPlayerInfoRes instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Win);
      if (instance.Reward != null)
      {
        foreach (var element in instance.Reward)
        {
          stream.WriteByte(26);
          // The scratch stream is truncated before each element so that the length measured next
          // covers only this element's bytes.
          msField.SetLength(0);
          Proto.MapKey32Value32.Serialize(msField, element);
          uint length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the stream's internal array, which can be longer than the data, so
          // only the first length bytes are copied. Example: an element encoding to 6 bytes is
          // written as 1A 06 followed by those 6 bytes.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(Proto.CteamPlayerInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix counts the bytes of the whole encoded message, including every Reward record with
    /// its own tag and length.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamPlayerInfoRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    public uint Time { get; set; }
    
    
    public uint Win { get; set; }
    
    
    /// <summary>
    /// Null is allowed and serializes as no entries. Every reader replaces null with an empty list
    /// before decoding.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.MapKey32Value32> Reward { get; set; }
    
  }

  /// <summary>
  /// Holds two repeated embedded-message fields: field 1 (tag byte 10) with CTeamInfo entries and
  /// field 2 (tag byte 18) with CteamArenaFinalStage entries.
  /// </summary>
  [global::System.Serializable]
  public class CteamArenaFinalTeamRes
  {
    
    public CteamArenaFinalTeamRes() {}


    public static Proto.CteamArenaFinalTeamRes Deserialize(global::System.IO.Stream stream)
    {
      Proto.CteamArenaFinalTeamRes instance = new Proto.CteamArenaFinalTeamRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.CteamArenaFinalTeamRes instance = new Proto.CteamArenaFinalTeamRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.CteamArenaFinalTeamRes instance = new Proto.CteamArenaFinalTeamRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes Deserialize(byte[] buffer)
    {
      Proto.CteamArenaFinalTeamRes instance = new Proto.CteamArenaFinalTeamRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes Deserialize(byte[] buffer, Proto.CteamArenaFinalTeamRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes Deserialize(global::System.IO.Stream stream, Proto.CteamArenaFinalTeamRes instance)
    {
      // Both lists are created only when null and are then appended to, so the result is the
      // existing entries followed by the decoded ones.
      if (instance.Team == null)
        instance.Team = new global::System.Collections.Generic.List<Proto.CTeamInfo>();
      if (instance.Index == null)
        instance.Index = new global::System.Collections.Generic.List<Proto.CteamArenaFinalStage>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Entries of the two fields may arrive interleaved. Each entry goes to its own list in
          // arrival order, so order within a list is kept but order across the two lists is not
          // recorded.
          case 10:
            instance.Team.Add(Proto.CTeamInfo.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.Index.Add(Proto.CteamArenaFinalStage.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamArenaFinalTeamRes instance)
    {
      if (instance.Team == null)
        instance.Team = new global::System.Collections.Generic.List<Proto.CTeamInfo>();
      if (instance.Index == null)
        instance.Index = new global::System.Collections.Generic.List<Proto.CteamArenaFinalStage>();
      long limit = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Team.Add(Proto.CTeamInfo.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.Index.Add(Proto.CteamArenaFinalStage.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    public static Proto.CteamArenaFinalTeamRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.CteamArenaFinalTeamRes instance)
    {
      if (instance.Team == null)
        instance.Team = new global::System.Collections.Generic.List<Proto.CTeamInfo>();
      if (instance.Index == null)
        instance.Index = new global::System.Collections.Generic.List<Proto.CteamArenaFinalStage>();
      long limit = (long)stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Team.Add(Proto.CTeamInfo.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.Index.Add(Proto.CteamArenaFinalStage.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }
    
    /// <summary>
    /// All Team entries are written before any Index entry, so an interleaved input is re-encoded
    /// grouped by field.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.CteamArenaFinalTeamRes instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Team != null)
      {
        foreach (var element in instance.Team)
        {
          stream.WriteByte(10);
          // Both loops share one scratch stream, and resetting it for each element keeps leftovers
          // from the Team loop out of the Index records.
          msField.SetLength(0);
          Proto.CTeamInfo.Serialize(msField, element);
          uint length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.Index != null)
      {
        foreach (var element in instance.Index)
        {
          stream.WriteByte(18);
          msField.SetLength(0);
          Proto.CteamArenaFinalStage.Serialize(msField, element);
          uint length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(Proto.CteamArenaFinalTeamRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamArenaFinalTeamRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    /// <summary>
    /// Null means no field-1 entries are written.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.CTeamInfo> Team { get; set; }
    
    
    public global::System.Collections.Generic.List<Proto.CteamArenaFinalStage> Index { get; set; }
    
  }

  #endregion
  
}
