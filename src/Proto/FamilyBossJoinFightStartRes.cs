/*
 * Converts a fight-start response to and from the protocol buffers wire format. Its fields are
 * repeated Random values, nested BattlePlayer and Reward messages, the Bossid and Result numbers,
 * the Invalidefight flag, the Reportid string and the 64-bit Totalhurt. Each Deserialize overload
 * first makes sure the three lists exist, then runs the same tag loop, which appends repeated
 * items and overwrites scalars; the overloads differ only in how the end of the message is found.
 * Serialize writes fields in field-number order. It encodes each nested message into a scratch
 * MemoryStream popped from ProtocolParser.Stack, so the message's length can be written before it,
 * and pushes that stream back at the end.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class FamilyBossJoinFightStartRes
  {

    public FamilyBossJoinFightStartRes() {
    }

    public static FamilyBossJoinFightStartRes Deserialize(global::System.IO.Stream stream)
    {
      FamilyBossJoinFightStartRes result = new FamilyBossJoinFightStartRes();
      Deserialize(stream, result);
      return result;
    }

    public static FamilyBossJoinFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyBossJoinFightStartRes result = new FamilyBossJoinFightStartRes();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static FamilyBossJoinFightStartRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyBossJoinFightStartRes result = new FamilyBossJoinFightStartRes();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static FamilyBossJoinFightStartRes Deserialize(byte[] buffer) {
      FamilyBossJoinFightStartRes instance = new FamilyBossJoinFightStartRes();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reusing an instance adds to any lists it already holds instead of clearing them, so Random,
    /// Player and Rewards entries build up across calls.
    /// </summary>
    public static FamilyBossJoinFightStartRes Deserialize(byte[] buffer, FamilyBossJoinFightStartRes instance) {
      using(MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
        return instance;
    }

    public static FamilyBossJoinFightStartRes Deserialize(Stream stream, FamilyBossJoinFightStartRes instance)
    {
      // Lists are created only when null, so no list is null after a read, even for a message with
      // no repeated entries.
      if (instance.Random == null)
        instance.Random = new List<uint>();
      if (instance.Player == null)
        instance.Player = new List<BattlePlayer>();
      if (instance.Rewards == null)
        instance.Rewards = new List<Reward>();

      while (true)
      {
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;

                            // Tag 8 is field 1 as a varint. Each occurrence adds one element, so
                            // Random keeps wire order. A packed form of this field would arrive as
                            // tag 10 and be skipped as unknown.
                            case 8:
              {
                instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                continue;
              }
            case 18:
              {
                // Tag 18 is field 2, length-delimited. The nested reader consumes its own length
                // prefix and stops at its end, which leaves this loop at the next key.
                instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                continue;
              }
                // Tags 24, 32 and 48 are fields 3, 4 and 6 as varints. A later occurrence
                // overwrites an earlier one.
                case 24:
              {
               instance.Bossid = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                case 32:
              {
               instance.Result = ProtocolParser.ReadUInt32(stream);
              continue;
              }
            case 42:
              {
                // Tag 42 is field 5, another length-delimited nested message. Each one is appended
                // to Rewards.
                instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                continue;
              }
                case 48:
              {
               instance.Invalidefight = ProtocolParser.ReadBool(stream);
              continue;
              }
                case 58:
              {
               // Tag 58 is field 7, length-delimited, read as a string.
               instance.Reportid = ProtocolParser.ReadString(stream);
              continue;
              }
                case 64:
              {
               // Tag 64 is field 8, a varint that can take up to ten bytes to hold a full 64-bit
               // value.
               instance.Totalhurt = ProtocolParser.ReadUInt64(stream);
              continue;
              }
                
                          default:
              // Any other key, including a multi-byte one, is decoded and skipped, unless its
              // field number is 0.
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              switch(key.Field)
              {
                case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }

    public static FamilyBossJoinFightStartRes DeserializeLengthDelimited(Stream stream, FamilyBossJoinFightStartRes instance)
    {
      if (instance.Random == null)
        instance.Random = new List<uint>();
      if (instance.Player == null)
        instance.Player = new List<BattlePlayer>();
      if (instance.Rewards == null)
        instance.Rewards = new List<Reward>();

      // The limit is the absolute end position. A prefix of 40 read at position 100 ends the
      // message at 140. A nested message that runs past that point makes the loop throw.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            return instance;
          else
            throw new ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            // Data running out before the limit means the message is cut short.
            throw new System.IO.EndOfStreamException();

                            case 8:
              {
                instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                continue;
              }
            case 18:
              {
                instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                continue;
              }
                case 24:
              {
               instance.Bossid = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                case 32:
              {
               instance.Result = ProtocolParser.ReadUInt32(stream);
              continue;
              }
            case 42:
              {
                instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                continue;
              }
                case 48:
              {
               instance.Invalidefight = ProtocolParser.ReadBool(stream);
              continue;
              }
                case 58:
              {
               instance.Reportid = ProtocolParser.ReadString(stream);
              continue;
              }
                case 64:
              {
               instance.Totalhurt = ProtocolParser.ReadUInt64(stream);
              continue;
              }
                
                          default:
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              switch(key.Field)
              {
                case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }

    public static FamilyBossJoinFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossJoinFightStartRes instance)
    {
      if (instance.Random == null)
        instance.Random = new List<uint>();
      if (instance.Player == null)
        instance.Player = new List<BattlePlayer>();
      if (instance.Rewards == null)
        instance.Rewards = new List<Reward>();

      // The caller gives the length, so no prefix is read. The same overshoot rule applies.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            return instance;
          else
            throw new ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            throw new System.IO.EndOfStreamException();

                            case 8:
              {
                instance.Random.Add(ProtocolParser.ReadUInt32(stream));
                continue;
              }
            case 18:
              {
                instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
                continue;
              }
                case 24:
              {
               instance.Bossid = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                case 32:
              {
               instance.Result = ProtocolParser.ReadUInt32(stream);
              continue;
              }
            case 42:
              {
                instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                continue;
              }
                case 48:
              {
               instance.Invalidefight = ProtocolParser.ReadBool(stream);
              continue;
              }
                case 58:
              {
               instance.Reportid = ProtocolParser.ReadString(stream);
              continue;
              }
                case 64:
              {
               instance.Totalhurt = ProtocolParser.ReadUInt64(stream);
              continue;
              }
                
                          default:
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              switch(key.Field)
              {
                case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }

    public static void Serialize(global::System.IO.Stream stream, FamilyBossJoinFightStartRes instance)
    {
      // The scratch stream is taken from a shared stack and must be pushed back at the end so
      // later calls can pop it again.
      MemoryStream ms = ProtocolParser.Stack.Pop();
      // A null list writes nothing, just like an empty one. Each Random value gets its own tag 8,
      // so the output is unpacked.
      if (instance.Random != null)
      {
        foreach(uint item in instance.Random)
        {
          stream.WriteByte((byte)8);
          ProtocolParser.WriteUInt32(stream, item);
        }
      }
      if (instance.Player != null)
      {
        foreach(BattlePlayer item in instance.Player)
        {
          stream.WriteByte((byte)18);
            // Clearing the scratch stream drops the previous element. GetBuffer returns the whole
            // backing array, so only the first length bytes are copied. A player that encodes to
            // 25 bytes goes out as tag 18, then length byte 25, then those 25 bytes.
            ms.SetLength(0L);
            BattlePlayer.Serialize(ms, item);
            uint length = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      // Bossid and Result are written even when 0, so they always appear in the output.
      stream.WriteByte((byte)24);
      ProtocolParser.WriteUInt32(stream, instance.Bossid);
      stream.WriteByte((byte)32);
      ProtocolParser.WriteUInt32(stream, instance.Result);
      if (instance.Rewards != null)
      {
        foreach(Reward item in instance.Rewards)
        {
          stream.WriteByte((byte)42);
            ms.SetLength(0L);
            Reward.Serialize(ms, item);
            uint length = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      // The flag is written even when false.
      stream.WriteByte((byte)48);
      ProtocolParser.WriteBool(stream, instance.Invalidefight);
      // A null Reportid throws here, after fields 1 to 6 are already in the stream. An empty
      // string is accepted and encodes as tag 58 with length 0.
      if (instance.Reportid == null) throw new global::System.ArgumentNullException("Reportid", "Required by proto specification.");
      stream.WriteByte((byte)58);
      // The string goes out as UTF-8 bytes under a length-delimited tag, which matches ReadString
      // on the read side.
      ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Reportid));
      stream.WriteByte((byte)64);
      ProtocolParser.WriteUInt64(stream, instance.Totalhurt);
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(FamilyBossJoinFightStartRes instance)
    {
      using (var stream = new MemoryStream())
        {
        Serialize(stream, instance);
        // ToArray returns just the written bytes, not the stream's spare capacity.
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyBossJoinFightStartRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The byte count goes first, as DeserializeLengthDelimited expects.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Filled in wire order. Never null after any Deserialize overload.
    /// </summary>
    public List<uint> Random { get; set; }

    public List<BattlePlayer> Player { get; set; }

    public uint Bossid { get; set; }

    public uint Result { get; set; }

    public List<Reward> Rewards { get; set; }

    public bool Invalidefight { get; set; }

    /// <summary>
    /// Required when writing: Serialize throws if it is null. If field 7 is absent from the input,
    /// a fresh instance leaves it null.
    /// </summary>
    public string Reportid { get; set; }

    public ulong Totalhurt { get; set; }

      }
  
  #endregion

}

#endregion Designer generated code
