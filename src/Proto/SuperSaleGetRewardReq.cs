/*
 * Converts a request holding one unsigned reward number to and from the protocol buffer wire
 * format, where the number is field 1 encoded as a varint. The reading overloads create or reuse
 * an instance and end in one of three loops that differ only in where the message stops: at the
 * end of the stream, at a length prefix read first, or at a length the caller gives. Serialize
 * does the writing, and the byte-array and length-prefixed writers build on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class SuperSaleGetRewardReq
  {
    
    /// <summary>
    /// Default constructor
    /// </summary>
    public SuperSaleGetRewardReq()
    {
    }
    
    public static SuperSaleGetRewardReq Deserialize(Stream stream)
    {
      SuperSaleGetRewardReq instance = new SuperSaleGetRewardReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static SuperSaleGetRewardReq DeserializeLengthDelimited(Stream stream)
    {
      SuperSaleGetRewardReq instance = new SuperSaleGetRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SuperSaleGetRewardReq DeserializeLength(Stream stream, int length)
    {
      SuperSaleGetRewardReq instance = new SuperSaleGetRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static SuperSaleGetRewardReq Deserialize(byte[] buffer)
    {
      SuperSaleGetRewardReq instance = new SuperSaleGetRewardReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static SuperSaleGetRewardReq Deserialize(byte[] buffer, SuperSaleGetRewardReq instance)
    {        
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Stops only when ReadByte returns -1, so the message must fill the rest of the stream; any
    /// bytes after it would be read as more fields.
    /// </summary>
    public static SuperSaleGetRewardReq Deserialize(Stream stream, SuperSaleGetRewardReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), matched directly without decoding
          // a key; if field 1 appears twice, the later value wins.
          case 8:
            instance.Rewardid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Other bytes start a key that ReadKey decodes fully, including keys longer than one
            // byte; field number 0 is rejected, and any other unknown field is skipped so that
            // extra fields do not stop parsing.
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

    public static SuperSaleGetRewardReq DeserializeLengthDelimited(Stream stream, SuperSaleGetRewardReq instance)
    {
      // The varint prefix is the body length, and adding the position just after it gives an
      // absolute end; a prefix 03 read at position 0 gives limit 4. This needs a stream whose
      // Position can be read.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Rewardid = ProtocolParser.ReadUInt32(stream);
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
      // A value that runs over the end, such as a two-byte varint that starts one byte before the
      // limit, leaves Position past the limit and fails here.
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");

      return instance;
    }

    public static SuperSaleGetRewardReq DeserializeLength(Stream stream, int length, SuperSaleGetRewardReq instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Rewardid = ProtocolParser.ReadUInt32(stream);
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
        
    public static void Serialize(Stream stream, SuperSaleGetRewardReq instance)
    {
      var msField = ProtocolParser.Stack.Pop();
      // Field 1 is always written, even when zero: Rewardid 300 becomes 08 AC 02, and 0 becomes 08
      // 00.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Rewardid);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SuperSaleGetRewardReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body goes to a separate array first because its length must be written before it;
    /// Rewardid 300 gives 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, SuperSaleGetRewardReq instance)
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
    public uint Rewardid { get; set; }
    #endregion
  }
  
}
