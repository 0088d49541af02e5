/*
 * Encodes and decodes a message whose only field is a repeated list of CardInfo records, stored as
 * field 1 with wire type 2 (key byte 10). When decoding, each key 10 hands the stream to
 * CardInfo.DeserializeLengthDelimited, which reads that element's own length and stops at its end.
 * The element is then appended to Infos. When encoding, each element is first serialized into a
 * scratch MemoryStream taken from the parser's shared stack, so its size is known before its bytes
 * are written.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Proto
{
  [Serializable]
  public class CardInfoNotify
  {

    public static CardInfoNotify Deserialize(Stream stream)
    {
      var instance = new CardInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CardInfoNotify DeserializeLengthDelimited(Stream stream)
    {
      CardInfoNotify instance = new CardInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CardInfoNotify DeserializeLength(Stream stream, int length)
    {
      CardInfoNotify instance = new CardInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CardInfoNotify Deserialize(byte[] buffer)
    {
      CardInfoNotify instance = new CardInfoNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CardInfoNotify Deserialize(byte[] buffer, CardInfoNotify instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CardInfoNotify Deserialize(Stream stream, CardInfoNotify instance)
    {
      // Decoding appends to Infos rather than replacing it, so reusing an instance adds to the
      // items already there. A null list is created first so that Add has a target.
      if(instance.Infos == null)
        instance.Infos = new List<CardInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            // Elements keep their input order. An empty list writes no key 10 at all, so it
            // decodes back as an empty list, not null.
            instance.Infos.Add(CardInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CardInfoNotify DeserializeLengthDelimited(Stream stream, CardInfoNotify instance)
    {
      if(instance.Infos == null)
        instance.Infos = new List<CardInfo>();
      // The nested CardInfo reads advance the same Position, so the limit check after each element
      // catches an element that runs past this message.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
          case 10:
            instance.Infos.Add(CardInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static CardInfoNotify DeserializeLength(Stream stream, int length, CardInfoNotify instance)
    {
      if(instance.Infos == null)
        instance.Infos = new List<CardInfo>();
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
          case 10:
            instance.Infos.Add(CardInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, CardInfoNotify instance)
    {
      // The scratch buffer stays popped for the whole loop. Each nested CardInfo.Serialize takes
      // and returns its own entry on the same stack.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Infos writes nothing, which gives the same bytes as an empty list.
      if(instance.Infos != null)
      {
        foreach (CardInfo element in instance.Infos)
        {
          stream.WriteByte(10);
          // Setting the length to zero clears the previous element, so each size measures one
          // element only.
          msField.SetLength(0);
          CardInfo.Serialize(msField, element);
          // For example, a CardInfo with ItemId 1 and the other fields zero gives the body 08 01
          // 10 00 18 00, so sizeCached is 6 and the output is 0A 06 followed by those bytes.
          uint sizeCached = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeCached);
          // GetBuffer returns the underlying array, which can be longer than the data, so only
          // sizeCached bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int) sizeCached);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(CardInfoNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CardInfoNotify instance)
    {
      // The prefix covers every element, including each element's own key and inner length.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public List<CardInfo> Infos { get; set; }

  }
  
}
