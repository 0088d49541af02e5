/*
 * Holds one side of a battle as a player id plus two lists of BattlePlayer entries, and converts
 * it to and from protocol buffer wire format. The byte-array helpers and the factory overloads all
 * lead into three stream readers. One reads to end of stream, one first reads a varint length
 * prefix, and one is bounded by a length the caller supplies. Nested players are read through
 * BattlePlayer.DeserializeLengthDelimited. They are written by serializing each one into a scratch
 * MemoryStream taken from ProtocolParser.Stack, so its length can be written before its bytes.
 * SerializeLengthDelimited and DeserializeLengthDelimited are the matching pair for framed data.
 */
namespace Proto {
  [global::System.Serializable]
  public class BgFightInfo {
    public BgFightInfo() {}

    /// <summary>
    /// Reads until the stream reports end, so the stream must hold this message and nothing after
    /// it.
    /// </summary>
    public static BgFightInfo Deserialize(global::System.IO.Stream stream) {
      BgFightInfo instance = new BgFightInfo();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, as SerializeLengthDelimited writes it.
    /// </summary>
    public static BgFightInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgFightInfo instance = new BgFightInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgFightInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      BgFightInfo instance = new BgFightInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgFightInfo Deserialize(byte[] buffer) {
      BgFightInfo instance = new BgFightInfo();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance rather than replacing it: PlayerId is overwritten if the
    /// data carries it, while players are appended to whatever the lists already hold.
    /// </summary>
    public static BgFightInfo Deserialize(byte[] buffer, BgFightInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static BgFightInfo Deserialize(global::System.IO.Stream stream, BgFightInfo instance) {
      // Both lists are created up front, so callers see empty lists, not null, when the data
      // carries no players.
      if (instance.InitPlayer == null) {
        instance.InitPlayer = new global::System.Collections.Generic.List<BattlePlayer>();
      }
      if (instance.ResultPlayer == null) {
        instance.ResultPlayer = new global::System.Collections.Generic.List<BattlePlayer>();
      }
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Each key byte is the field number shifted left three bits, OR'd with the wire type. So 8
        // is field 1 as a varint, and 18 and 26 are fields 2 and 3, both length-delimited. A later
        // occurrence of field 1 overwrites an earlier one.
        switch (keyByte) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.InitPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 26:
            instance.ResultPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
        // Any other byte starts a key the switch does not recognise, including keys for field
        // numbers of 16 and above that need more than one byte. ReadKey completes the key and
        // SkipKey discards its value, so unknown fields do not stop decoding.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgFightInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BgFightInfo instance) {
      if (instance.InitPlayer == null) {
        instance.InitPlayer = new global::System.Collections.Generic.List<BattlePlayer>();
      }
      if (instance.ResultPlayer == null) {
        instance.ResultPlayer = new global::System.Collections.Generic.List<BattlePlayer>();
      }
      // The limit is an absolute stream position, so the stream must support Position. For
      // example, a prefix of 12 read from position 0 leaves Position at 1, giving a limit of 13.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Ending exactly at the limit is success; landing beyond it means a field value ran across
        // the message boundary.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Here, running out of data before the limit is an error, unlike the unbounded reader,
        // where end of stream is the normal stop.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.InitPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 26:
            instance.ResultPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static BgFightInfo DeserializeLength(global::System.IO.Stream stream, int length, BgFightInfo instance) {
      if (instance.InitPlayer == null) {
        instance.InitPlayer = new global::System.Collections.Generic.List<BattlePlayer>();
      }
      if (instance.ResultPlayer == null) {
        instance.ResultPlayer = new global::System.Collections.Generic.List<BattlePlayer>();
      }
      // Same loop as the length-delimited reader, but the byte count comes from the caller and no
      // prefix is read from the stream.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.InitPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 26:
            instance.ResultPlayer.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0) {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, BgFightInfo instance) {
      // msField is scratch space for each nested player; it is handed back to ProtocolParser.Stack
      // at the end.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // PlayerId is written every time, even when zero, so PlayerId 1 with no players serializes
      // to the two bytes 8 and 1.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      // A null list writes nothing, which decodes back as an empty list.
      if (instance.InitPlayer != null) {
        foreach (BattlePlayer player in instance.InitPlayer) {
          stream.WriteByte(18);
          // Resetting the length clears the previous player's bytes, so each length prefix counts
          // only the current player.
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, player);
          uint playerLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, playerLength);
          // GetBuffer returns the backing array, which can be longer than the written data, so
          // only playerLength bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)playerLength);
        }
      }
      if (instance.ResultPlayer != null) {
        foreach (BattlePlayer player in instance.ResultPlayer) {
          stream.WriteByte(26);
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, player);
          uint playerLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, playerLength);
          stream.Write(msField.GetBuffer(), 0, (int)playerLength);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray returns just the written bytes, so the array length equals the serialized size.
    /// </summary>
    public static byte[] SerializeToBytes(BgFightInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized to an array first because its length must come before it;
    /// DeserializeLengthDelimited reads this framing back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgFightInfo instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public ulong PlayerId {
      get; set;
    }
    
    public global::System.Collections.Generic.List<BattlePlayer> InitPlayer {
      get; set;
    }
    
    public global::System.Collections.Generic.List<BattlePlayer> ResultPlayer {
      get; set;
    }
    
  }
  
}
