#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
[global::System.Serializable]
  public class PlayerInfo {
    public PlayerInfo() {}
    
    ulong _Id;
    public ulong Id {
      get { return _Id; }
      set { _Id = value; }
    }

    string _Name;
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }

    uint _Wing;
    public uint Wing {
      get { return _Wing; }
      set { _Wing = value; }
    }

    uint _Suit;
    public uint Suit {
      get { return _Suit; }
      set { _Suit = value; }
    }
    HeroInfo _PlayerHero = null;
    public HeroInfo PlayerHero {
      get { return _PlayerHero; }
      set { _PlayerHero = value; }
    }

    uint _Militaryrank;
    public uint Militaryrank {
      get { return _Militaryrank; }
      set { _Militaryrank = value; }
    }

    ulong _FamilyId;
    public ulong FamilyId {
      get { return _FamilyId; }
      set { _FamilyId = value; }
    }

    string _FamilyName;
    public string FamilyName {
      get { return _FamilyName; }
      set { _FamilyName = value; }
    }

    uint _Horse;
    public uint Horse {
      get { return _Horse; }
      set { _Horse = value; }
    }

    uint _ArenaRank;
    public uint ArenaRank {
      get { return _ArenaRank; }
      set { _ArenaRank = value; }
    }

    uint _GmType;
    public uint GmType {
      get { return _GmType; }
      set { _GmType = value; }
    }

    uint _Vip;
    public uint Vip {
      get { return _Vip; }
      set { _Vip = value; }
    }

    uint _ArenaHistTopRank;
    public uint ArenaHistTopRank {
      get { return _ArenaHistTopRank; }
      set { _ArenaHistTopRank = value; }
    }
    PlayerQQInfo _QqInfo = null;
    public PlayerQQInfo QqInfo {
      get { return _QqInfo; }
      set { _QqInfo = value; }
    }

    uint _ShowTitleId;
    public uint ShowTitleId {
      get { return _ShowTitleId; }
      set { _ShowTitleId = value; }
    }
    public List<MapKey32Value32> Support { get; set; }
  
    public static PlayerInfo Deserialize(Stream stream) {
      PlayerInfo instance = new PlayerInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static PlayerInfo DeserializeLengthDelimited(Stream stream) {
      PlayerInfo instance = new PlayerInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerInfo DeserializeLength(Stream stream, int length) {
      PlayerInfo instance = new PlayerInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static PlayerInfo Deserialize(byte[] buffer, PlayerInfo instance) {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static PlayerInfo Deserialize(byte[] buffer) {
      var instance = new PlayerInfo();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    #if !NET1CF
    public static PlayerInfo Deserialize(Stream stream, PlayerInfo instance) {
      if(instance.Support == null)
        instance.Support = new List<MapKey32Value32>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Wing = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Suit = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if(instance.PlayerHero == null)
              instance.PlayerHero = HeroInfo.DeserializeLengthDelimited(stream);
            else
              HeroInfo.DeserializeLengthDelimited(stream, instance.PlayerHero);
            continue;
          case 48:
            instance.Militaryrank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.FamilyId = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.FamilyName = pb::ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.Horse = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.ArenaRank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.GmType = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Vip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.ArenaHistTopRank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 114:
            if(instance.QqInfo == null)
              instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
            else
              PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
            continue;
          case 120:
            instance.ShowTitleId = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb::ProtocolParser.ReadKey((byte)num, stream);
            switch (key.Field)
            {
              default:
                pb::ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType == pb.Wire.LengthDelimited)
                {
                  instance.Support.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
                  continue;
                }
                goto default;
            }
            continue;
        }
      }
      return instance;
    }
    #endif
    
    public static PlayerInfo DeserializeLengthDelimited(Stream stream, PlayerInfo instance) {
      if(instance.Support == null)
        instance.Support = new List<MapKey32Value32>();
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Wing = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Suit = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if(instance.PlayerHero == null)
              instance.PlayerHero = HeroInfo.DeserializeLengthDelimited(stream);
            else
              HeroInfo.DeserializeLengthDelimited(stream, instance.PlayerHero);
            continue;
          case 48:
            instance.Militaryrank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.FamilyId = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.FamilyName = pb::ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.Horse = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.ArenaRank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.GmType = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Vip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.ArenaHistTopRank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 114:
            if(instance.QqInfo == null)
              instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
            else
              PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
            continue;
          case 120:
            instance.ShowTitleId = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb::ProtocolParser.ReadKey((byte)num1, stream);
            switch (key.Field)
            {
              default:
                pb::ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType == pb.Wire.LengthDelimited)
                {
                  instance.Support.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
                  continue;
                }
                goto default;
            }
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static PlayerInfo DeserializeLength(Stream stream, int length, PlayerInfo instance) {
      if(instance.Support == null)
        instance.Support = new List<MapKey32Value32>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.Wing = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Suit = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if(instance.PlayerHero == null)
              instance.PlayerHero = HeroInfo.DeserializeLengthDelimited(stream);
            else
              HeroInfo.DeserializeLengthDelimited(stream, instance.PlayerHero);
            continue;
          case 48:
            instance.Militaryrank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.FamilyId = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.FamilyName = pb::ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.Horse = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.ArenaRank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.GmType = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.Vip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.ArenaHistTopRank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 114:
            if(instance.QqInfo == null)
              instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
            else
              PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
            continue;
          case 120:
            instance.ShowTitleId = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            pb.Key key = pb::ProtocolParser.ReadKey((byte)num1, stream);
            switch (key.Field)
            {
              default:
                pb::ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType == pb.Wire.LengthDelimited)
                {
                  instance.Support.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
                  continue;
                }
                goto default;
            }
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, PlayerInfo instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.Id);
      if (instance.Name != null)
      {
        stream.WriteByte(18);
        pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Wing);
      stream.WriteByte(32);
      pb::ProtocolParser.WriteUInt32(stream, instance.Suit);
      if(instance.PlayerHero != null)
      {
        stream.WriteByte(42);
        msField.SetLength(0);
        HeroInfo.Serialize(msField, instance.PlayerHero);
        uint msFieldLength = (uint)msField.Length;
        pb::ProtocolParser.WriteUInt32(stream, msFieldLength);
        stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
      }
      stream.WriteByte(48);
      pb::ProtocolParser.WriteUInt32(stream, instance.Militaryrank);
      stream.WriteByte(56);
      pb::ProtocolParser.WriteUInt64(stream, instance.FamilyId);
      if (instance.FamilyName != null)
      {
        stream.WriteByte(66);
        pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
      }
      stream.WriteByte(72);
      pb::ProtocolParser.WriteUInt32(stream, instance.Horse);
      stream.WriteByte(80);
      pb::ProtocolParser.WriteUInt32(stream, instance.ArenaRank);
      stream.WriteByte(88);
      pb::ProtocolParser.WriteUInt32(stream, instance.GmType);
      stream.WriteByte(96);
      pb::ProtocolParser.WriteUInt32(stream, instance.Vip);
      stream.WriteByte(104);
      pb::ProtocolParser.WriteUInt32(stream, instance.ArenaHistTopRank);
      if(instance.QqInfo != null)
      {
        stream.WriteByte(114);
        msField.SetLength(0);
        PlayerQQInfo.Serialize(msField, instance.QqInfo);
        uint msFieldLength = (uint)msField.Length;
        pb::ProtocolParser.WriteUInt32(stream, msFieldLength);
        stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
      }
      stream.WriteByte(120);
      pb::ProtocolParser.WriteUInt32(stream, instance.ShowTitleId);
      if (instance.Support != null)
      {
        foreach(var i in instance.Support)
        {
        stream.WriteByte(130);
        stream.WriteByte(1);
          msField.SetLength(0);
          MapKey32Value32.Serialize(msField, i);
          uint msFieldLength = (uint)msField.Length;
          pb::ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }
      pb::ProtocolParser.Stack.Push(msField);
    }
  
    public static byte[] SerializeToBytes(PlayerInfo instance) {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, PlayerInfo instance) {
      var buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}

#endregion
