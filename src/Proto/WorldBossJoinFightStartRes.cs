/*
 * Encodes and decodes a protocol buffers message with eleven fields: repeated uints in Random
 * (field 1), repeated nested BattlePlayer messages in Player (field 2) and Reward messages in
 * Rewards (field 5), a bool, a required string Reportid, and uint scalars. The three readers share
 * one switch on the key byte and differ only in where they stop, and the byte-array overloads
 * route through the stream reader. Serialize writes fields in field-number order: scalars always,
 * lists element by element, and nested messages through a pooled scratch stream so that each
 * length can come before its bytes.
 */
namespace Proto
{
  [global::System.Serializable]
  public class WorldBossJoinFightStartRes
  {
    public WorldBossJoinFightStartRes() {}

    public static WorldBossJoinFightStartRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WorldBossJoinFightStartRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static WorldBossJoinFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WorldBossJoinFightStartRes instance = new WorldBossJoinFightStartRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static WorldBossJoinFightStartRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WorldBossJoinFightStartRes instance = new WorldBossJoinFightStartRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WorldBossJoinFightStartRes Deserialize(byte[] buffer)
    {
      var instance = new WorldBossJoinFightStartRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into the caller's instance, so its lists grow and its scalars are overwritten by
    /// what the buffer contains.
    /// </summary>
    public static WorldBossJoinFightStartRes Deserialize(byte[] buffer, WorldBossJoinFightStartRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Lists are created only when null, so decoding into an existing instance appends to them,
    /// while each scalar is overwritten by the last value seen. Fields absent from the stream keep
    /// their old values.
    /// </summary>
    public static WorldBossJoinFightStartRes Deserialize(global::System.IO.Stream stream, WorldBossJoinFightStartRes instance)
    {
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
      while (true)
      {
        uint field;
        int _b = stream.ReadByte();
        if(_b == -1) break;
        // Key bytes follow (field << 3) | wire type. Varint fields 1, 3, 4, 6 and 8 to 11 give 8,
        // 24, 32, 48, 64, 72, 80 and 88, and length-delimited fields 2, 5 and 7 give 18, 42 and
        // 58.
        switch (_b)
        {
          case 8:
            {
              instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            }
          case 18:
            {
              // Each key 18 appends one BattlePlayer; the nested reader gets the stream positioned
              // just after the key.
              instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
              continue;
            }
          case 24:
            instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            {
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            }
          case 48:
            // Field 6 is read as a varint flag.
            instance.Invalidefight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 58:
            // Field 7 is a length-prefixed UTF-8 string, matching how Serialize writes it.
            instance.Reportid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 64:
            instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            {
              // A key not matched above is decoded and its value skipped, so unknown fields do not
              // stop the read. Field 0 is rejected as corrupt.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
              field = key.Field;
              if(field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    public static WorldBossJoinFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, WorldBossJoinFightStartRes instance)
    {
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
      // The limit is absolute: a prefix of 40 with Position at 10 after reading it ends the
      // message at 50. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        uint field;
        int _b = stream.ReadByte();
        // The stream ending before the limit is an error here, not a normal stop.
        if(_b == -1) throw new global::System.IO.EndOfStreamException();
        switch (_b)
        {
          case 8:
            {
              instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            }
          case 18:
            {
              instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
              continue;
            }
          case 24:
            instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            {
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            }
          case 48:
            instance.Invalidefight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 58:
            instance.Reportid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 64:
            instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
              field = key.Field;
              if(field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      // A last field that overran leaves Position past limit and is reported here rather than
      // accepted.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static WorldBossJoinFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, WorldBossJoinFightStartRes instance)
    {
      if(instance.Random == null)
        instance.Random = new global::System.Collections.Generic.List<uint>();
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Proto.Reward>();
      // The caller supplies the byte count instead of a prefix, and the bounds checks match the
      // length-delimited reader.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        uint field;
        int _b = stream.ReadByte();
        if(_b == -1) throw new global::System.IO.EndOfStreamException();
        switch (_b)
        {
          case 8:
            {
              instance.Random.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
              continue;
            }
          case 18:
            {
              instance.Player.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
              continue;
            }
          case 24:
            instance.Bossid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            {
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            }
          case 48:
            instance.Invalidefight = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 58:
            instance.Reportid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 64:
            instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
              field = key.Field;
              if(field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, WorldBossJoinFightStartRes instance)
    {
      // The pooled scratch stream is reused for every Player and Reward element and returned at
      // the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Random != null)
      {
        // Each uint in Random is written with its own key 8; nothing is written for a null or
        // empty list.
        foreach(var element in instance.Random)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
        }
      }
      if (instance.Player != null)
      {
        foreach(var element in instance.Player)
        {
          stream.WriteByte(18);
          // Reset before each element so the measured length covers only this element. The write
          // uses that length because GetBuffer can return a larger array.
          msField.SetLength(0);
          Proto.BattlePlayer.Serialize(msField, element);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      // Scalar fields are written unconditionally, so zero and false values still appear in the
      // output.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Bossid);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      if (instance.Rewards != null)
      {
        foreach(var element in instance.Rewards)
        {
          stream.WriteByte(42);
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, element);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Invalidefight);
      // Reportid is mandatory for encoding, and a null value throws ArgumentNullException at this
      // point.
      if(instance.Reportid == null)
        throw new global::System.ArgumentNullException("Reportid", "Required by proto specification.");
      stream.WriteByte(58);
      // The string goes out as UTF-8 bytes with a varint length, wire type 2 under key 58.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Reportid));
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totalhurt);
      stream.WriteByte(72);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Curhurt);
      stream.WriteByte(80);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hurttotal);
      stream.WriteByte(88);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Ranknum);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(WorldBossJoinFightStartRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WorldBossJoinFightStartRes instance)
    {
      // Encodes into a temporary array to learn the byte count, then writes the count and the
      // bytes. A null Reportid therefore throws before anything reaches the target stream.
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    /// <summary>
    /// Field 1. When decoding into an existing instance, entries are appended rather than replacing
    /// the list.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Random { get; set; }
    /// <summary>
    /// Field 2, one nested message per entry.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.BattlePlayer> Player { get; set; }

    public uint Bossid { get; set; }

    public uint Result { get; set; }
    /// <summary>
    /// Field 5; encoded with the same scratch stream as Player.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.Reward> Rewards { get; set; }

    public bool Invalidefight { get; set; }

    /// <summary>
    /// Field 7; must be non-null before Serialize.
    /// </summary>
    public string Reportid { get; set; }

    public uint Totalhurt { get; set; }

    public uint Curhurt { get; set; }

    public uint Hurttotal { get; set; }

    public uint Ranknum { get; set; }
  }
  
}
