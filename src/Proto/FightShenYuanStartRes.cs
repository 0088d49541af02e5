/*
 * Reads and writes a response message in the protocol buffers wire format, holding a repeated list
 * of uint values (field 1) and a repeated list of nested BattlePlayer messages (field 2). The
 * three read loops match those of the request type, but they first create any null list and then
 * append one element per occurrence of a field. Serialize gives each list element its own key. It
 * frames every BattlePlayer with a varint length measured in a scratch MemoryStream, which it
 * borrows from ProtocolParser.Stack and returns at the end.
 */
namespace Proto {
  [global::System.Serializable]
  public class FightShenYuanStartRes {

    public FightShenYuanStartRes() {}

    public static FightShenYuanStartRes Deserialize(global::System.IO.Stream stream) {
      FightShenYuanStartRes instance = new FightShenYuanStartRes();
      FightShenYuanStartRes.Deserialize(stream, instance);
      return instance;
    }

    public static FightShenYuanStartRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FightShenYuanStartRes instance = new FightShenYuanStartRes();
      FightShenYuanStartRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FightShenYuanStartRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FightShenYuanStartRes instance = new FightShenYuanStartRes();
      FightShenYuanStartRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FightShenYuanStartRes Deserialize(byte[] buffer) {
      FightShenYuanStartRes instance = new FightShenYuanStartRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      FightShenYuanStartRes.Deserialize(ms, instance);
      return instance;
    }

    public static FightShenYuanStartRes Deserialize(byte[] buffer, FightShenYuanStartRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      FightShenYuanStartRes.Deserialize(ms, instance);
      return instance;
    }

    public static FightShenYuanStartRes Deserialize(global::System.IO.Stream stream, FightShenYuanStartRes instance) {
      // Lists are created only when null and never cleared, so reading into an instance that
      // already holds elements appends to them; reading the same bytes twice into one instance
      // doubles each list.
      if (instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if (instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key 8 is field 1 with varint wire type, one uint per key. A packed encoding of the
          // same field would arrive as key 10 and fall through to the default branch, where it is
          // skipped.
          case 8:
            instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          // Key 18 is field 2 with length-delimited wire type (2 << 3 | 2); the nested reader
          // takes the length prefix and the body, leaving the stream at the next key.
          case 18:
            instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
  
    public static FightShenYuanStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanStartRes instance) {
      if (instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if (instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      // Both lists are prepared before the length prefix is read, so even a zero-length message
      // leaves them non-null and empty.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FightShenYuanStartRes DeserializeLength(global::System.IO.Stream stream, int length, FightShenYuanStartRes instance) {
      if (instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if (instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<BattlePlayer>();
      long limit = stream.Position + length;
      while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 18:
            instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
  
    public static void Serialize(global::System.IO.Stream stream, FightShenYuanStartRes instance) {
      // The borrowed stream is a scratch buffer that lets each BattlePlayer's encoded size be
      // known before its bytes are copied out; it goes back on the stack after both loops.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list and an empty list both write nothing and both read back as an empty list. Each
      // value gets its own key byte: values 5 and 300 produce 08 05 08 AC 02.
      if (instance.Random != null) {
        foreach (var instanceRandom in instance.Random) {
          stream.WriteByte((byte)8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceRandom);
        }
      }
      if (instance.Player != null) {
        foreach (BattlePlayer instancePlayer in instance.Player) {
          stream.WriteByte((byte)18);
          // Resetting the length reuses the buffer per player, so the measured size covers only
          // this player's bytes.
          msField.SetLength(0);
          BattlePlayer.Serialize(msField, instancePlayer);
          uint sizePlayer = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizePlayer);
          // GetBuffer returns the whole backing array, which can be longer than the data, so only
          // sizePlayer bytes are copied after the varint size.
          stream.Write(msField.GetBuffer(), 0, (int)sizePlayer);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FightShenYuanStartRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        FightShenYuanStartRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// SerializeToBytes uses a fresh MemoryStream rather than the shared stack, and the full body
    /// is built before its length is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FightShenYuanStartRes instance) {
      byte[] buffer = FightShenYuanStartRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Repeated field 1; null on a newly constructed instance until a Deserialize call creates it,
    /// and Serialize treats null as empty.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Random {
      get;
      set;
    }

    public global::System.Collections.Generic.List<BattlePlayer> Player {
      get;
      set;
    }
  
  }
  
}
