/*
 * Encodes and decodes four message classes in the protocol buffer wire format. The first holds a
 * repeated nested group plus two unsigned 64-bit fields, and each group holds repeated
 * BattlePlayer messages and one 64-bit field. The other two are a message of two uint32 fields and
 * a bool, and a message of a bool and a repeated uint32. Every class has the same static entry
 * points: the overloads without an instance create one and pass it to a filling Deserialize,
 * DeserializeLengthDelimited or DeserializeLength overload, and SerializeLengthDelimited wraps
 * SerializeToBytes, which wraps Serialize. Readers match one-byte tags directly and hand any other
 * key to ProtocolParser to decode and skip. Nested messages are measured in a scratch MemoryStream
 * popped from ProtocolParser.Stack, which is pushed back when Serialize finishes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {
  /// <summary>
  /// Message with repeated nested field 1 (Players) and varint fields 2 (P) and 3 (TId). The
  /// constructor leaves Players null, and only the deserializers create the list, so an instance
  /// built by hand may hold null there; Serialize checks for that and then writes no entries.
  /// </summary>
  [global::System.Serializable]
  public class ITCteamArenaGetBattleRes {
    public ITCteamArenaGetBattleRes() {}
    
    public List<ITCteamArenaGetBattleRes.MultiBattlePlayer> Players {get;set;}

    public ulong P {get;set;}

    public ulong TId {get;set;}

    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this one message and nothing
    /// after it; when messages are concatenated, use DeserializeLengthDelimited instead.
    /// </summary>
    public static ITCteamArenaGetBattleRes Deserialize(Stream stream)
    {
      ITCteamArenaGetBattleRes instance = new ITCteamArenaGetBattleRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count first, as written by SerializeLengthDelimited, and stops after
    /// exactly that many bytes.
    /// </summary>
    public static ITCteamArenaGetBattleRes DeserializeLengthDelimited(Stream stream)
    {
      ITCteamArenaGetBattleRes instance = new ITCteamArenaGetBattleRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For callers that already know the message size, for example from an outer header; it reads
    /// exactly length bytes from the current position and reads no prefix.
    /// </summary>
    public static ITCteamArenaGetBattleRes DeserializeLength(Stream stream, int length)
    {
      ITCteamArenaGetBattleRes instance = new ITCteamArenaGetBattleRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream, so the whole array is parsed as one message ending at the
    /// array's end.
    /// </summary>
    public static ITCteamArenaGetBattleRes Deserialize(byte[] buffer)
    {
      ITCteamArenaGetBattleRes instance = new ITCteamArenaGetBattleRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance instead of a new one. Repeated fields already present are
    /// appended to, not cleared, while scalar fields found in the data overwrite the old values.
    /// </summary>
    public static ITCteamArenaGetBattleRes Deserialize(byte[] buffer, ITCteamArenaGetBattleRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ITCteamArenaGetBattleRes Deserialize(Stream stream, ITCteamArenaGetBattleRes instance)
    {
      // A list supplied by the caller is kept as it is, so decoding twice into a reused instance
      // accumulates Players entries.
      if(instance.Players==null)
        instance.Players = new List<ITCteamArenaGetBattleRes.MultiBattlePlayer>();
      while (true)
      {
        // Each tag is first read as a single byte. Tags for field numbers 1 to 15 fit in one
        // varint byte, which is why the known fields can be matched directly as byte constants.
        int field = stream.ReadByte();
        switch (field)
        {
          // End of stream is the normal finish here: this break leaves only the switch, and the
          // break after the switch then leaves the loop.
          case -1:
            break;
          // Tag 10 is field 1 with wire type 2 (length-delimited), so each nested entry carries
          // its own length prefix. One entry is appended for each occurrence of the tag.
          case 10:
            instance.Players.Add(ITCteamArenaGetBattleRes.MultiBattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          // Tag 16 is field 2 with wire type 0 (varint); if the tag occurs twice, the later value
          // overwrites the earlier one.
          case 16:
            instance.P = ProtocolParser.ReadUInt64(stream);
            continue;
          // Tag 24 is field 3, also a varint.
          case 24:
            instance.TId = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Any other byte begins an unknown or multi-byte key. ReadKey continues decoding from
            // that first byte, so that SkipKey can pass over the value according to its wire type
            // and leave the stream at the next tag.
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            // Field number 0 is not allowed by the wire format and means the reader is out of step
            // with the data, so parsing stops instead of skipping a value of unknown size.
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        // Reached only from the end-of-stream case, because every other case continues the loop.
        break;
      }
      
      return instance;
    }
    
    public static ITCteamArenaGetBattleRes DeserializeLengthDelimited(Stream stream, ITCteamArenaGetBattleRes instance)
    {
      if(instance.Players==null)
        instance.Players = new List<ITCteamArenaGetBattleRes.MultiBattlePlayer>();
      // The prefix counts bytes after the prefix itself. For example, if reading a prefix of 12
      // leaves Position at 3, the limit is 15. The stream must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Checked before each tag: landing exactly on the limit ends the message, while being past
        // it means a field's value ran beyond the declared size.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int field = stream.ReadByte();
        switch (field)
        {
          // Unlike the unbounded reader, running out of data before the limit is reached is an
          // error here.
          case -1:
            throw new EndOfStreamException();
          case 10:
            instance.Players.Add(ITCteamArenaGetBattleRes.MultiBattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.P = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.TId = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }
    
    public static ITCteamArenaGetBattleRes DeserializeLength(Stream stream, int length, ITCteamArenaGetBattleRes instance)
    {
      if(instance.Players==null)
        instance.Players = new List<ITCteamArenaGetBattleRes.MultiBattlePlayer>();
      // Same bounds checks as DeserializeLengthDelimited, but the limit is the current position
      // plus the caller's length, with nothing read first.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int field = stream.ReadByte();
        switch (field)
        {
          case -1:
            throw new EndOfStreamException();
          case 10:
            instance.Players.Add(ITCteamArenaGetBattleRes.MultiBattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.P = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.TId = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, ITCteamArenaGetBattleRes instance)
    {
      // Scratch buffer used to measure each nested entry before its length is written. Taken from
      // the shared stack and pushed back at the end of this method.
      MemoryStream msInner = ProtocolParser.Stack.Pop();
      var nsInst_Players = instance.Players;
      if(nsInst_Players != null)
      foreach(var i in nsInst_Players)
      {
        // The tag is written first. The scratch buffer is then cleared so that each entry's
        // measured length counts only its own bytes and none from the entry before.
        stream.WriteByte(10);
        msInner.SetLength(0);
        ITCteamArenaGetBattleRes.MultiBattlePlayer.Serialize(msInner, i);
        // Example: an entry that serializes to 5 bytes produces tag 10, the one-byte varint 5,
        // then those 5 bytes, 7 bytes in all.
        uint SIZE0 = (uint)msInner.Length;
        ProtocolParser.WriteUInt32(stream, SIZE0);
        // GetBuffer returns the whole backing array, which can be longer than the data written, so
        // only SIZE0 bytes are copied out.
        stream.Write(msInner.GetBuffer(), 0, (int)SIZE0);
      }


      // Scalar fields are written every time, even when zero, so the output always contains tags
      // 16 and 24 after any Players entries.
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt64(stream, instance.P);

      stream.WriteByte((byte)24);
      ProtocolParser.WriteUInt64(stream, instance.TId);
      ProtocolParser.Stack.Push(msInner);
    }


    /// <summary>
    /// ToArray returns only the bytes written, not the backing array's spare capacity.
    /// </summary>
    public static byte[] SerializeToBytes(ITCteamArenaGetBattleRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Counterpart of DeserializeLengthDelimited: the message's byte count is written as a varint
    /// ahead of the message bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ITCteamArenaGetBattleRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Nested message with repeated field 1 of BattlePlayer entries and varint field 2 (Id). It is
    /// read and written the same way as its outer class, and Player starts out null until a
    /// deserializer creates it.
    /// </summary>
    [global::System.Serializable]
    public class MultiBattlePlayer {
      public MultiBattlePlayer() {}
      
      public List<BattlePlayer> Player {get;set;}

      public ulong Id {get;set;}

      public static MultiBattlePlayer Deserialize(Stream stream)
      {
        MultiBattlePlayer instance = new MultiBattlePlayer();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static MultiBattlePlayer DeserializeLengthDelimited(Stream stream)
      {
        MultiBattlePlayer instance = new MultiBattlePlayer();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static MultiBattlePlayer DeserializeLength(Stream stream, int length)
      {
        MultiBattlePlayer instance = new MultiBattlePlayer();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static MultiBattlePlayer Deserialize(byte[] buffer)
      {
        MultiBattlePlayer instance = new MultiBattlePlayer();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      public static MultiBattlePlayer Deserialize(byte[] buffer, MultiBattlePlayer instance)
      {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static MultiBattlePlayer Deserialize(Stream stream, MultiBattlePlayer instance)
      {
        // A list already on the instance is kept, and decoded entries are appended to it.
        if(instance.Player==null)
          instance.Player = new List<BattlePlayer>();
        while (true)
        {
          int field = stream.ReadByte();
          switch (field)
          {
            // End of stream ends the message normally, through the break after the switch.
            case -1:
              break;
            case 10:
              // Each BattlePlayer is read by its own length-delimited reader, which consumes the
              // length prefix that Serialize below writes ahead of the entry.
              instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.Id = ProtocolParser.ReadUInt64(stream);
              continue;
            default:
            {
              pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
              uint id = key.Field;
              if (id == 0)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
          break;
        }
        
        return instance;
      }
      
      public static MultiBattlePlayer DeserializeLengthDelimited(Stream stream, MultiBattlePlayer instance)
      {
        if(instance.Player==null)
          instance.Player = new List<BattlePlayer>();
        // Limit is the prefix value plus the position just after the prefix.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new ProtocolBufferException("Read past max limit");
          }
          int field = stream.ReadByte();
          switch (field)
          {
            case -1:
              // Data ending before the limit is an error in the bounded readers.
              throw new EndOfStreamException();
            case 10:
              instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.Id = ProtocolParser.ReadUInt64(stream);
              continue;
            default:
            {
              pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
              uint id = key.Field;
              if (id == 0)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
          break;
        }
        
        return instance;
      }
      
      public static MultiBattlePlayer DeserializeLength(Stream stream, int length, MultiBattlePlayer instance)
      {
        if(instance.Player==null)
          instance.Player = new List<BattlePlayer>();
        // Limit comes from the caller's length; no prefix is read.
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new ProtocolBufferException("Read past max limit");
          }
          int field = stream.ReadByte();
          switch (field)
          {
            case -1:
              throw new EndOfStreamException();
            case 10:
              instance.Player.Add(BattlePlayer.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.Id = ProtocolParser.ReadUInt64(stream);
              continue;
            default:
            {
              pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
              uint id = key.Field;
              if (id == 0)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
          break;
        }
        
        return instance;
      }

      public static void Serialize(Stream stream, MultiBattlePlayer instance)
      {
        // When called from ITCteamArenaGetBattleRes.Serialize, the stream argument is the outer
        // method's scratch buffer, so this method pops a separate buffer of its own instead of
        // writing into that one.
        MemoryStream msInner = ProtocolParser.Stack.Pop();
        var nsInst_Player = instance.Player;
        if(nsInst_Player != null)
        foreach(var i in nsInst_Player)
        {
          stream.WriteByte(10);
          // Cleared before each entry so that SIZE1 measures just that BattlePlayer.
          msInner.SetLength(0);
          BattlePlayer.Serialize(msInner, i);
          uint SIZE1 = (uint)msInner.Length;
          ProtocolParser.WriteUInt32(stream, SIZE1);
          // Only SIZE1 bytes of the backing array hold data; the rest is spare capacity.
          stream.Write(msInner.GetBuffer(), 0, (int)SIZE1);
        }


        // Id is always written, even when it is 0.
        stream.WriteByte((byte)16);
        ProtocolParser.WriteUInt64(stream, instance.Id);
        ProtocolParser.Stack.Push(msInner);
      }


      /// <summary>
      /// ToArray copies only the written bytes into a new array.
      /// </summary>
      public static byte[] SerializeToBytes(MultiBattlePlayer instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Writes the varint length prefix that DeserializeLengthDelimited expects, then the message
      /// bytes.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, MultiBattlePlayer instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    }

  }
  
  /// <summary>
  /// Message of three varint fields: ShopType (1), ItemId (2) and Lock (3, bool). It has no
  /// repeated or nested fields, so its readers set up no lists before parsing.
  /// </summary>
  [global::System.Serializable]
  public class HeroShopShardLockReq {
    public HeroShopShardLockReq() {}
    
    public uint ShopType {get;set;}

    public uint ItemId {get;set;}

    public bool Lock {get;set;}

    public static HeroShopShardLockReq Deserialize(Stream stream)
    {
      HeroShopShardLockReq instance = new HeroShopShardLockReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static HeroShopShardLockReq DeserializeLengthDelimited(Stream stream)
    {
      HeroShopShardLockReq instance = new HeroShopShardLockReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static HeroShopShardLockReq DeserializeLength(Stream stream, int length)
    {
      HeroShopShardLockReq instance = new HeroShopShardLockReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static HeroShopShardLockReq Deserialize(byte[] buffer)
    {
      HeroShopShardLockReq instance = new HeroShopShardLockReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static HeroShopShardLockReq Deserialize(byte[] buffer, HeroShopShardLockReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads to the end of the stream. Fields absent from the data keep their current values, which
    /// for a new instance are 0 and false.
    /// </summary>
    public static HeroShopShardLockReq Deserialize(Stream stream, HeroShopShardLockReq instance)
    {
      while (true)
      {
        int field = stream.ReadByte();
        switch (field)
        {
          case -1:
            break;
          // Tag 8 is field 1 with wire type 0 (varint).
          case 8:
            instance.ShopType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ItemId = ProtocolParser.ReadUInt32(stream);
            continue;
          // Tag 24 is field 3, a varint decoded as a bool.
          case 24:
            instance.Lock = ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }
    
    public static HeroShopShardLockReq DeserializeLengthDelimited(Stream stream, HeroShopShardLockReq instance)
    {
      // The prefix is relative to the position after it; the message must end exactly at the
      // limit.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int field = stream.ReadByte();
        switch (field)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.ShopType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ItemId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Lock = ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }
    
    public static HeroShopShardLockReq DeserializeLength(Stream stream, int length, HeroShopShardLockReq instance)
    {
      // Limit is the current position plus the caller's length; no prefix is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int field = stream.ReadByte();
        switch (field)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.ShopType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ItemId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Lock = ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, HeroShopShardLockReq instance)
    {
      MemoryStream msInner = ProtocolParser.Stack.Pop();
      // All three fields are written unconditionally, so a default instance still produces three
      // tags, each followed by a one-byte zero value.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt32(stream, instance.ShopType);

      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt32(stream, instance.ItemId);

      stream.WriteByte((byte)24);
      ProtocolParser.WriteBool(stream, instance.Lock);
      ProtocolParser.Stack.Push(msInner);
    }


    /// <summary>
    /// ToArray returns just the encoded bytes.
    /// </summary>
    public static byte[] SerializeToBytes(HeroShopShardLockReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Length prefix first, then the bytes, matching DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, HeroShopShardLockReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Message of a bool Status (field 1) and a repeated uint32 LockFreshBuy (field 2), carried on
  /// the wire as one tagged varint per element.
  /// </summary>
  [global::System.Serializable]
  public class HeroShopShardLockRes {
    public HeroShopShardLockRes() {}
    
    public bool Status {get;set;}

    public List<uint> LockFreshBuy {get;set;}

    public static HeroShopShardLockRes Deserialize(Stream stream)
    {
      HeroShopShardLockRes instance = new HeroShopShardLockRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static HeroShopShardLockRes DeserializeLengthDelimited(Stream stream)
    {
      HeroShopShardLockRes instance = new HeroShopShardLockRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static HeroShopShardLockRes DeserializeLength(Stream stream, int length)
    {
      HeroShopShardLockRes instance = new HeroShopShardLockRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static HeroShopShardLockRes Deserialize(byte[] buffer)
    {
      HeroShopShardLockRes instance = new HeroShopShardLockRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static HeroShopShardLockRes Deserialize(byte[] buffer, HeroShopShardLockRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static HeroShopShardLockRes Deserialize(Stream stream, HeroShopShardLockRes instance)
    {
      // A list already on the instance is kept, so reused instances accumulate values.
      if(instance.LockFreshBuy==null)
        instance.LockFreshBuy = new List<uint>();
      while (true)
      {
        int field = stream.ReadByte();
        switch (field)
        {
          case -1:
            break;
          case 8:
            instance.Status = ProtocolParser.ReadBool(stream);
            continue;
          // Tag 16 is field 2, varint, and each occurrence adds one value: bytes 16 3 16 7 yield
          // the list [3, 7]. The length-delimited form of field 2 has tag 18, which goes to the
          // default branch instead.
          case 16:
            instance.LockFreshBuy.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }
    
    public static HeroShopShardLockRes DeserializeLengthDelimited(Stream stream, HeroShopShardLockRes instance)
    {
      if(instance.LockFreshBuy==null)
        instance.LockFreshBuy = new List<uint>();
      // Limit is the prefix value plus the position after the prefix.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int field = stream.ReadByte();
        switch (field)
        {
          // End of data before the limit is an error here.
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Status = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.LockFreshBuy.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }
    
    public static HeroShopShardLockRes DeserializeLength(Stream stream, int length, HeroShopShardLockRes instance)
    {
      if(instance.LockFreshBuy==null)
        instance.LockFreshBuy = new List<uint>();
      // Caller's length sets the limit; no prefix is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int field = stream.ReadByte();
        switch (field)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.Status = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.LockFreshBuy.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          {
            pb.Key key = ProtocolParser.ReadKey((byte)field, stream);
            uint id = key.Field;
            if (id == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, HeroShopShardLockRes instance)
    {
      MemoryStream msInner = ProtocolParser.Stack.Pop();
      // Status is always written, so even a false Status produces tag 8 and a zero byte.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteBool(stream, instance.Status);

      var nsInst_LockFreshBuy = instance.LockFreshBuy;
      if(nsInst_LockFreshBuy != null)
      foreach(var i in nsInst_LockFreshBuy)
      {
        // One tag per element, matching the tag 16 reader; an empty or null list writes nothing
        // for field 2.
        stream.WriteByte((byte)16);
        ProtocolParser.WriteUInt32(stream, i);
      }

      ProtocolParser.Stack.Push(msInner);
    }


    /// <summary>
    /// ToArray returns only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(HeroShopShardLockRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Length prefix first, then the message bytes, matching DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, HeroShopShardLockRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }



}

#endregion Designer generated code
