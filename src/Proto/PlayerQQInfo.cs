#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
[global::System.Serializable]
  public class PlayerQQInfo {
    public PlayerQQInfo() {}
    
    uint _IsBlueVip;
    public uint IsBlueVip {
      get { return _IsBlueVip; }
      set { _IsBlueVip = value; }
    }

    uint _IsBlueyearVip;
    public uint IsBlueyearVip {
      get { return _IsBlueyearVip; }
      set { _IsBlueyearVip = value; }
    }

    uint _BlueVipLevel;
    public uint BlueVipLevel {
      get { return _BlueVipLevel; }
      set { _BlueVipLevel = value; }
    }

    uint _IsYellowVip;
    public uint IsYellowVip {
      get { return _IsYellowVip; }
      set { _IsYellowVip = value; }
    }

    uint _IsYellowyearVip;
    public uint IsYellowyearVip {
      get { return _IsYellowyearVip; }
      set { _IsYellowyearVip = value; }
    }

    uint _YellowVipLevel;
    public uint YellowVipLevel {
      get { return _YellowVipLevel; }
      set { _YellowVipLevel = value; }
    }

    uint _IsYellowHighvip;
    public uint IsYellowHighvip {
      get { return _IsYellowHighvip; }
      set { _IsYellowHighvip = value; }
    }

    uint _VipType;
    public uint VipType {
      get { return _VipType; }
      set { _VipType = value; }
    }

    uint _IsBlueHighvip;
    public uint IsBlueHighvip {
      get { return _IsBlueHighvip; }
      set { _IsBlueHighvip = value; }
    }

    uint _BlueVipValid;
    public uint BlueVipValid {
      get { return _BlueVipValid; }
      set { _BlueVipValid = value; }
    }

    uint _BlueYearVipValid;
    public uint BlueYearVipValid {
      get { return _BlueYearVipValid; }
      set { _BlueYearVipValid = value; }
    }

    uint _BlueHighVipValid;
    public uint BlueHighVipValid {
      get { return _BlueHighVipValid; }
      set { _BlueHighVipValid = value; }
    }
  
    public static PlayerQQInfo Deserialize(Stream stream) {
      PlayerQQInfo instance = new PlayerQQInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static PlayerQQInfo DeserializeLengthDelimited(Stream stream) {
      PlayerQQInfo instance = new PlayerQQInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerQQInfo DeserializeLength(Stream stream, int length) {
      PlayerQQInfo instance = new PlayerQQInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static PlayerQQInfo Deserialize(byte[] buffer, PlayerQQInfo instance) {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static PlayerQQInfo Deserialize(byte[] buffer) {
      var instance = new PlayerQQInfo();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    #if !NET1CF
    public static PlayerQQInfo Deserialize(Stream stream, PlayerQQInfo instance) {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.IsBlueVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.IsBlueyearVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.BlueVipLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.IsYellowVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.IsYellowyearVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.YellowVipLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.IsYellowHighvip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.VipType = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.IsBlueHighvip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.BlueVipValid = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.BlueYearVipValid = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.BlueHighVipValid = pb::ProtocolParser.ReadUInt32(stream);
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
            }
        }
      }
      return instance;
    }
    #endif
    
    public static PlayerQQInfo DeserializeLengthDelimited(Stream stream, PlayerQQInfo instance) {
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
            instance.IsBlueVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.IsBlueyearVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.BlueVipLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.IsYellowVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.IsYellowyearVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.YellowVipLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.IsYellowHighvip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.VipType = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.IsBlueHighvip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.BlueVipValid = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.BlueYearVipValid = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.BlueHighVipValid = pb::ProtocolParser.ReadUInt32(stream);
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
            }
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static PlayerQQInfo DeserializeLength(Stream stream, int length, PlayerQQInfo instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.IsBlueVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.IsBlueyearVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.BlueVipLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.IsYellowVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.IsYellowyearVip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.YellowVipLevel = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.IsYellowHighvip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.VipType = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.IsBlueHighvip = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.BlueVipValid = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.BlueYearVipValid = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.BlueHighVipValid = pb::ProtocolParser.ReadUInt32(stream);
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
            }
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, PlayerQQInfo instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt32(stream, instance.IsBlueVip);
      stream.WriteByte(16);
      pb::ProtocolParser.WriteUInt32(stream, instance.IsBlueyearVip);
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.BlueVipLevel);
      stream.WriteByte(32);
      pb::ProtocolParser.WriteUInt32(stream, instance.IsYellowVip);
      stream.WriteByte(40);
      pb::ProtocolParser.WriteUInt32(stream, instance.IsYellowyearVip);
      stream.WriteByte(48);
      pb::ProtocolParser.WriteUInt32(stream, instance.YellowVipLevel);
      stream.WriteByte(56);
      pb::ProtocolParser.WriteUInt32(stream, instance.IsYellowHighvip);
      stream.WriteByte(64);
      pb::ProtocolParser.WriteUInt32(stream, instance.VipType);
      stream.WriteByte(72);
      pb::ProtocolParser.WriteUInt32(stream, instance.IsBlueHighvip);
      stream.WriteByte(80);
      pb::ProtocolParser.WriteUInt32(stream, instance.BlueVipValid);
      stream.WriteByte(88);
      pb::ProtocolParser.WriteUInt32(stream, instance.BlueYearVipValid);
      stream.WriteByte(96);
      pb::ProtocolParser.WriteUInt32(stream, instance.BlueHighVipValid);
      pb::ProtocolParser.Stack.Push(msField);
    }
  
    public static byte[] SerializeToBytes(PlayerQQInfo instance) {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, PlayerQQInfo instance) {
      var buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}

#endregion
