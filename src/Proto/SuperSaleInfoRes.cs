/*
 * Converts the sale-information response to and from the protocol buffer wire format: eight scalar
 * fields, two repeated unsigned fields and two repeated nested messages handled by SuperSaleItem
 * and GeneralWalfareInfo. Each reading overload first makes sure the four lists exist, then runs
 * one of three loops that differ only in where the message ends, overwriting scalars and appending
 * list elements key by key. Serialize writes fields 1 to 12 in order and encodes each nested
 * element into a MemoryStream borrowed from ProtocolParser.Stack, so that its length can come
 * before its bytes; the byte-array and length-prefixed writers build on Serialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class SuperSaleInfoRes
  {
    
    /// <summary>
    /// Default constructor
    /// </summary>
    public SuperSaleInfoRes()
    {
    }
    
    public static SuperSaleInfoRes Deserialize(Stream stream)
    {
      SuperSaleInfoRes instance = new SuperSaleInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static SuperSaleInfoRes DeserializeLengthDelimited(Stream stream)
    {
      SuperSaleInfoRes instance = new SuperSaleInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SuperSaleInfoRes DeserializeLength(Stream stream, int length)
    {
      SuperSaleInfoRes instance = new SuperSaleInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static SuperSaleInfoRes Deserialize(byte[] buffer)
    {
      SuperSaleInfoRes instance = new SuperSaleInfoRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static SuperSaleInfoRes Deserialize(byte[] buffer, SuperSaleInfoRes instance)
    {        
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Lists are created only when null, so when a reused instance is passed in, decoded elements
    /// are appended after the ones it already holds rather than replacing them.
    /// </summary>
    public static SuperSaleInfoRes Deserialize(Stream stream, SuperSaleInfoRes instance)
    {
      if(instance.Items == null)
        instance.Items = new List<SuperSaleItem>();
      if(instance.Alreadybuy == null)
        instance.Alreadybuy = new List<uint>();
      if(instance.Alreadyget == null)
        instance.Alreadyget = new List<uint>();
      if(instance.GetList == null)
        instance.GetList = new List<GeneralWalfareInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Keys 8 and 16 are fields 1 and 2 as varints; a scalar key that appears again
            // overwrites the earlier value.
            instance.Currentvalue = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Maxvalue = ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 26 is field 3 with wire type 2 (3 << 3 | 2), a length-delimited nested message;
          // each occurrence adds one SuperSaleItem, so the list keeps the order seen on the wire.
          case 26:
            instance.Items.Add(SuperSaleItem.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Lastresettime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Nextresettime = ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 48 is field 6 as one unpacked varint per element. A packed encoding of the same
          // field would use key 50, which is not matched here and so is skipped as an unknown
          // field.
          case 48:
            instance.Alreadybuy.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 56:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Alreadyget.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          // Key 72 is field 9, a varint that ReadBool turns into the bool value.
          case 72:
            instance.Canrecharge = ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.Limittime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.Recharge = ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 98 is field 12 with wire type 2 (12 << 3 | 2 = 98); each occurrence adds one
          // GeneralWalfareInfo.
          case 98:
            instance.GetList.Add(GeneralWalfareInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Unmatched keys, including those that need more than one byte, are decoded by
            // ReadKey; field 0 is an error, and other unknown fields are skipped by wire type.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }

      return instance;
    }

    /// <summary>
    /// The list set-up comes before the prefix is read, so every list is non-null even when the
    /// body is empty.
    /// </summary>
    public static SuperSaleInfoRes DeserializeLengthDelimited(Stream stream, SuperSaleInfoRes instance)
    {
      if(instance.Items == null)
        instance.Items = new List<SuperSaleItem>();
      if(instance.Alreadybuy == null)
        instance.Alreadybuy = new List<uint>();
      if(instance.Alreadyget == null)
        instance.Alreadyget = new List<uint>();
      if(instance.GetList == null)
        instance.GetList = new List<GeneralWalfareInfo>();
      // A prefix of 0 makes the limit equal the current position, so the loop does not run and the
      // instance comes back with empty lists and its existing scalar values.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Reaching the end of the stream inside the declared body throws, because the prefix
        // promised more bytes than the stream holds.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Currentvalue = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Maxvalue = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Items.Add(SuperSaleItem.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Lastresettime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Nextresettime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Alreadybuy.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 56:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Alreadyget.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 72:
            instance.Canrecharge = ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.Limittime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.Recharge = ProtocolParser.ReadUInt32(stream);
            continue;
          case 98:
            instance.GetList.Add(GeneralWalfareInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      // Nested messages and multi-byte varints can carry Position beyond the limit when the prefix
      // is too small; that case is reported here rather than accepted.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");

      return instance;
    }

    public static SuperSaleInfoRes DeserializeLength(Stream stream, int length, SuperSaleInfoRes instance)
    {
      if(instance.Items == null)
        instance.Items = new List<SuperSaleItem>();
      if(instance.Alreadybuy == null)
        instance.Alreadybuy = new List<uint>();
      if(instance.Alreadyget == null)
        instance.Alreadyget = new List<uint>();
      if(instance.GetList == null)
        instance.GetList = new List<GeneralWalfareInfo>();
      // Works like the length-delimited loop, except that the body length comes from the caller
      // and no prefix is read.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Currentvalue = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Maxvalue = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Items.Add(SuperSaleItem.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.Lastresettime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Nextresettime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Alreadybuy.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 56:
            instance.Allcount = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Alreadyget.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 72:
            instance.Canrecharge = ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.Limittime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.Recharge = ProtocolParser.ReadUInt32(stream);
            continue;
          case 98:
            instance.GetList.Add(GeneralWalfareInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
      }
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");

      return instance;
    }
        
    public static void Serialize(Stream stream, SuperSaleInfoRes instance)
    {
      // The popped MemoryStream is a scratch buffer shared by both nested lists; it goes back on
      // the stack at the end of the method.
      var msField = ProtocolParser.Stack.Pop();
      // Scalars are written even when zero or false, so a default instance still produces keys 8,
      // 16, 32, 40, 56, 72, 80 and 88; a null or empty list produces nothing.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Currentvalue);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Maxvalue);
      if(instance.Items != null)
      {
        foreach(var element in instance.Items)
        {
          stream.WriteByte(26);
          // Clearing the scratch buffer before each element keeps one element's bytes from being
          // counted in the next element's length.
          msField.SetLength(0);
          SuperSaleItem.Serialize(msField, element);
          // The length is taken from the buffer after the element is written, then sent as a
          // varint before the body, as wire type 2 requires.
          uint varint_Items = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, varint_Items);
          // GetBuffer returns the whole underlying array, which can be longer than the data, so
          // only the first varint_Items bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)varint_Items);
        }
      }
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.Lastresettime);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt32(stream, instance.Nextresettime);
      if(instance.Alreadybuy != null)
      {
        // Each element gets its own key byte 48 in unpacked form: an Alreadybuy of 3 and 7 is
        // written as 30 03 30 07, and an empty list writes nothing.
        foreach(var element in instance.Alreadybuy)
        {
          stream.WriteByte(48);
          ProtocolParser.WriteUInt32(stream, element);
        }
      }
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, instance.Allcount);
      if(instance.Alreadyget != null)
      {
        // Uses the same unpacked form with key 64 (0x40); an Alreadyget of 1 and 200 gives 40 01
        // 40 C8 01.
        foreach(var element in instance.Alreadyget)
        {
          stream.WriteByte(64);
          ProtocolParser.WriteUInt32(stream, element);
        }
      }
      stream.WriteByte(72);
      ProtocolParser.WriteBool(stream, instance.Canrecharge);
      stream.WriteByte(80);
      ProtocolParser.WriteUInt32(stream, instance.Limittime);
      stream.WriteByte(88);
      ProtocolParser.WriteUInt32(stream, instance.Recharge);
      if(instance.GetList != null)
      {
        foreach(var element in instance.GetList)
        {
          // Follows the same scratch-buffer steps as the Items loop, with key 98 (0x62) for field
          // 12.
          stream.WriteByte(98);
          msField.SetLength(0);
          GeneralWalfareInfo.Serialize(msField, element);
          uint varint_GetList = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, varint_GetList);
          stream.Write(msField.GetBuffer(), 0, (int)varint_GetList);
        }
      }
      // The buffer goes back only after both nested lists are done, since each of their elements
      // is written through it.
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SuperSaleInfoRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the whole message to a separate array so its total length can be written as the
    /// prefix before the body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, SuperSaleInfoRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    #region Properties

    
    /// <summary>
    /// 参加完成活动次数 Field 1.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Currentvalue { get; set; }
    
    /// <summary>
    /// 总活动次数 Field 2.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Maxvalue { get; set; }
    
    /// <summary>
    /// 商品数据 Field 3.
    /// </summary>
    public List<SuperSaleItem> Items { get; set; }
    
    /// <summary>
    /// 上次重置日期 Field 4.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Lastresettime { get; set; }
    
    /// <summary>
    /// 下次重置日期 Field 5.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Nextresettime { get; set; }
    
    /// <summary>
    /// 已购买的商品列表 Field 6.
    /// </summary>
    public List<uint> Alreadybuy { get; set; }
    
    /// <summary>
    /// 商品数量 Field 7.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Allcount { get; set; }
    
    /// <summary>
    /// 已领取奖励的商品列表 Field 8.
    /// </summary>
    public List<uint> Alreadyget { get; set; }
    
    /// <summary>
    /// 活动期内是否有充值 Field 9.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Canrecharge { get; set; }
    
    /// <summary>
    /// 活动时间，剩余时间 Field 10.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Limittime { get; set; }
    
    /// <summary>
    /// 本日充值金额 Field 11.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Recharge { get; set; }
    
    /// <summary>
    /// 单笔充返奖励返回(default(max_value)) Field 12.
    /// </summary>
    public List<GeneralWalfareInfo> GetList { get; set; }
    #endregion
  }
  
}
