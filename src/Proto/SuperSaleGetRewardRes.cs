/*
 * Converts a reward-claim response of two unsigned fields, RewardId as field 1 and Status as field
 * 2, to and from the protocol buffer wire format. Each reading overload creates or reuses an
 * instance and ends in one of three loops: it reads to the end of the stream, reads a varint
 * length prefix and stops there, or stops after a length the caller gives. Writing always emits
 * both fields in field order through Serialize, which the byte-array and length-prefixed writers
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class SuperSaleGetRewardRes
  {
    
    /// <summary>
    /// Default constructor
    /// </summary>
    public SuperSaleGetRewardRes()
    {
    }
    
    public static SuperSaleGetRewardRes Deserialize(Stream stream)
    {
      SuperSaleGetRewardRes instance = new SuperSaleGetRewardRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static SuperSaleGetRewardRes DeserializeLengthDelimited(Stream stream)
    {
      SuperSaleGetRewardRes instance = new SuperSaleGetRewardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SuperSaleGetRewardRes DeserializeLength(Stream stream, int length)
    {
      SuperSaleGetRewardRes instance = new SuperSaleGetRewardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static SuperSaleGetRewardRes Deserialize(byte[] buffer)
    {
      SuperSaleGetRewardRes instance = new SuperSaleGetRewardRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the instance passed in, so a field missing from the buffer keeps the value the
    /// instance already had instead of dropping to zero.
    /// </summary>
    public static SuperSaleGetRewardRes Deserialize(byte[] buffer, SuperSaleGetRewardRes instance)
    {        
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
      return instance;
    }

    public static SuperSaleGetRewardRes Deserialize(Stream stream, SuperSaleGetRewardRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.RewardId = ProtocolParser.ReadUInt32(stream);
            continue;
          // Key byte 16 is field 2 with wire type 0 (2 << 3 | 0); the fields may arrive in any
          // order, since each pass of the loop handles one key.
          case 16:
            instance.Status = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Keys that are not one of the two single-byte forms are decoded by ReadKey; field 0
            // is never valid, and other field numbers are skipped according to their wire type.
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

    public static SuperSaleGetRewardRes DeserializeLengthDelimited(Stream stream, SuperSaleGetRewardRes instance)
    {
      // The limit is a long so that a prefix up to the uint maximum plus the current position
      // cannot overflow; with prefix 04 read at position 0, the loop reads positions 1 to 4 and
      // stops at limit 5.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the body was cut short, so this throws
        // rather than returning a partly filled instance.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.RewardId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Status = ProtocolParser.ReadUInt32(stream);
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

    public static SuperSaleGetRewardRes DeserializeLength(Stream stream, int length, SuperSaleGetRewardRes instance)
    {
      // Takes the body length from the caller, for a body whose length was obtained outside this
      // method, so no prefix is read.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.RewardId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Status = ProtocolParser.ReadUInt32(stream);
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
        
    public static void Serialize(Stream stream, SuperSaleGetRewardRes instance)
    {
      var msField = ProtocolParser.Stack.Pop();
      // Both fields are written every time, zeros included; RewardId 5 with Status 1 gives the
      // four bytes 08 05 10 01.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.RewardId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Status);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SuperSaleGetRewardRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized to its own array so its length can come before it; the example above
    /// comes out as 04 08 05 10 01.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, SuperSaleGetRewardRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    #region Properties

    
    /// <summary>
    /// 奖励ID Field 1.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint RewardId { get; set; }
    
    /// <summary>
    /// 状态 0: 失败 1: 成功 Field 2.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Status { get; set; }
    #endregion
  }
  
}
