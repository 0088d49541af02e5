/*
 * Encodes and decodes a record of three unsigned integers in the protocol buffer wire format.
 * CardInfoNotify reads and writes these records as list elements. The three decode loops match
 * keys 8, 16 and 24, which are fields 1 to 3 as varints, and skip any other field. They stop at
 * end of stream, at a varint length prefix, or at a length the caller passes. Serialize always
 * writes all three fields in order, so an all-zero record still encodes to the six bytes 08 00 10
 * 00 18 00.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
  [Serializable]
  public class CardInfo
  {

    public static CardInfo Deserialize(Stream stream)
    {
      var instance = new CardInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// CardInfoNotify uses this form for each list element, because every element sits behind its
    /// own length prefix.
    /// </summary>
    public static CardInfo DeserializeLengthDelimited(Stream stream)
    {
      CardInfo instance = new CardInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CardInfo DeserializeLength(Stream stream, int length)
    {
      CardInfo instance = new CardInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CardInfo Deserialize(byte[] buffer)
    {
      CardInfo instance = new CardInfo();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Any of the three properties absent from the buffer keeps the value it already had on the
    /// given instance.
    /// </summary>
    public static CardInfo Deserialize(byte[] buffer, CardInfo instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CardInfo Deserialize(Stream stream, CardInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // Only this loop treats end of stream as a normal stop. The two bounded loops below throw
        // instead.
        if (keyByte == -1) break;
        switch (keyByte)
        {
          case 8:
            instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ResidualTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.EndStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Unmatched bytes are decoded and skipped. This includes a known field number sent with
        // another wire type, for example 10, which is field 1 as length-delimited.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CardInfo DeserializeLengthDelimited(Stream stream, CardInfo instance)
    {
      // Reading the prefix advances Position, so the limit is computed after the read. The stream
      // must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly on the limit matters when this record is nested, because the parent
          // loop continues from that position.
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Data that ends before the limit means the record is truncated, so it is raised as an
        // error rather than treated as a normal stop.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ResidualTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.EndStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CardInfo DeserializeLength(Stream stream, int length, CardInfo instance)
    {
      // No prefix is read here. Position plus the caller's length marks where this record's bytes
      // end.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ResidualTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.EndStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0) throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, CardInfo instance)
    {
      // Pop and Push bracket the writes, so the shared buffer is back on the stack before a caller
      // such as CardInfoNotify.Serialize continues.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // For example, ItemId 1, ResidualTimes 2 and EndStamp 0 encode to 08 01 10 02 18 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemId);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EndStamp);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(CardInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CardInfo instance)
    {
      // SerializeToBytes returns only the written bytes, so buffer.Length is exactly the body size
      // that the prefix records.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public uint ItemId { get; set; }

    public uint ResidualTimes { get; set; }

    public uint EndStamp { get; set; }

  }
  
}
