/*
 * Reads and writes an auto-bid response message in Protocol Buffers wire format with two varint
 * fields, PlayerId as field 1 and Price as field 2. Every Deserialize overload ends in one of two
 * loops: one reads to end of stream, and the other stops at a length supplied by the caller or
 * read from a varint prefix. Serialize always emits both fields, so even a default instance
 * encodes to four bytes: 0x08 0x00 0x10 0x00. Unrecognised keys are decoded in full and skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  [global::System.Serializable]
  public class ITAuctionSetAutoBidRes
  {
    public ITAuctionSetAutoBidRes() {}
    
    public ulong PlayerId { get; set; }
    
    public uint Price { get; set; }
    
    public static ITAuctionSetAutoBidRes Deserialize(Stream stream)
    {
      ITAuctionSetAutoBidRes instance = new ITAuctionSetAutoBidRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITAuctionSetAutoBidRes DeserializeLengthDelimited(Stream stream)
    {
      ITAuctionSetAutoBidRes instance = new ITAuctionSetAutoBidRes();
      ITAuctionSetAutoBidRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITAuctionSetAutoBidRes DeserializeLength(Stream stream, int length)
    {
      ITAuctionSetAutoBidRes instance = new ITAuctionSetAutoBidRes();
      ITAuctionSetAutoBidRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITAuctionSetAutoBidRes Deserialize(byte[] buffer)
    {
      ITAuctionSetAutoBidRes instance = new ITAuctionSetAutoBidRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Values found in the buffer overwrite the instance's fields; a field missing from the buffer
    /// keeps its current value.
    /// </summary>
    public static ITAuctionSetAutoBidRes Deserialize(byte[] buffer, ITAuctionSetAutoBidRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must contain only this message; use the
    /// bounded forms for a message inside a larger stream.
    /// </summary>
    public static ITAuctionSetAutoBidRes Deserialize(Stream stream, ITAuctionSetAutoBidRes instance)
    {
      while (true)
      {
        int field = stream.ReadByte();
        if (field == -1)
        {
          break;
        }
        
        // Key 8 is field 1 as a varint and key 16 is field 2 as a varint (2*8+0); every other byte
        // goes to the default branch.
        switch (field)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;

          case 16:
            instance.Price = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          default:
            // ReadKey finishes a key that may span several bytes so SkipKey can pass over its
            // value by wire type, leaving unknown fields harmless. Field number 0 is never valid
            // and signals a misaligned read.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static ITAuctionSetAutoBidRes DeserializeLengthDelimited(Stream stream, ITAuctionSetAutoBidRes instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static ITAuctionSetAutoBidRes DeserializeLength(Stream stream, int length, ITAuctionSetAutoBidRes instance)
    {
      // For example, Position 0 and length 4 give limit 4. Ending the stream before that throws,
      // and a value that runs past it fails the check after the loop.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int field = stream.ReadByte();
        if (field == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (field)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;

          case 16:
            instance.Price = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, ITAuctionSetAutoBidRes instance)
    {
      // Neither field is a nested message, so the stream popped here is only pushed back at the
      // end without being written to.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(16);
      // Example: Price 150 is written as 0x10 0x96 0x01, where 0x16 + 1*128 = 150.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Price);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ITAuctionSetAutoBidRes instance)
    {
      using (var ms = new MemoryStream())
      {
        ITAuctionSetAutoBidRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in a temporary array so its length can be written first as a varint;
    /// DeserializeLengthDelimited reads this form back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ITAuctionSetAutoBidRes instance)
    {
      byte[] buffer = ITAuctionSetAutoBidRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
