/*
 * Reads and writes a message whose only content is a list of unsigned integers, Rewardids, each
 * sent as its own field 1 varint in protocol buffer wire format. Decoding always runs in one of
 * three loops: to the end of the stream, to a varint length prefix, or to a length the caller
 * gives. Each loop first makes sure the list exists, then appends one entry for every key 8 it
 * meets. Serialize writes one key and value per entry, SerializeToBytes keeps that in memory, and
 * SerializeLengthDelimited puts the body length in front for DeserializeLengthDelimited.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace Proto {
  [global::System.Serializable]
  public class OpenFundGetWelfareRes {
    public OpenFundGetWelfareRes() {}
    /// <summary>
    /// Null on a new instance until a decoder creates it; Serialize handles null the same as an
    /// empty list.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Rewardids {
      get;
      set;
    }
    
    public static OpenFundGetWelfareRes Deserialize(global::System.IO.Stream stream){
      OpenFundGetWelfareRes instance = new OpenFundGetWelfareRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static OpenFundGetWelfareRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      OpenFundGetWelfareRes instance = new OpenFundGetWelfareRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static OpenFundGetWelfareRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      OpenFundGetWelfareRes instance = new OpenFundGetWelfareRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static OpenFundGetWelfareRes Deserialize(byte[] buffer)
    {
      OpenFundGetWelfareRes instance = new OpenFundGetWelfareRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Values from the buffer are added after any the instance already holds, so reusing an
    /// instance adds to its list instead of replacing it.
    /// </summary>
    public static OpenFundGetWelfareRes Deserialize(byte[] buffer, OpenFundGetWelfareRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold only this message.
    /// </summary>
    public static OpenFundGetWelfareRes Deserialize(global::System.IO.Stream stream, OpenFundGetWelfareRes instance) 
    {
      // Created before reading, so a message with no entries still gives an empty list rather than
      // null.
      if (instance.Rewardids == null)
        instance.Rewardids = new global::System.Collections.Generic.List<uint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Each key 8 adds one element, in the order read. Only this unpacked form is collected;
          // key byte 10 (field 1, length-delimited) goes to the default branch and is skipped.
          case 8:
            instance.Rewardids.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          default: {
            // Other keys, including multi-byte ones for high field numbers, are read in full and
            // their values skipped, so the next key is read from the right place.
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static OpenFundGetWelfareRes DeserializeLengthDelimited(global::System.IO.Stream stream, OpenFundGetWelfareRes instance)
    {
      if (instance.Rewardids == null)
        instance.Rewardids = new global::System.Collections.Generic.List<uint>();
      // Turned into an absolute end: prefix 4 read at position 0 puts the end at 5, and body 08 01
      // 08 02 gives Rewardids [1, 2] with Position exactly 5.
      long length = (long) ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Stopping exactly at the end is normal; passing it means the last value crossed the
        // boundary, and a stream that ends early throws EndOfStreamException.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Rewardids.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static OpenFundGetWelfareRes DeserializeLength(global::System.IO.Stream stream, int length, OpenFundGetWelfareRes instance)
    {
      if (instance.Rewardids == null)
        instance.Rewardids = new global::System.Collections.Generic.List<uint>();
      // The caller's length is counted from the current Position, so the stream must support
      // Position.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Rewardids.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, OpenFundGetWelfareRes instance)
    {
      // An entry is taken from the library's shared ProtocolParser.Stack and pushed back before
      // returning; the two calls stay paired.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null or empty list writes nothing, so the body is zero bytes long and decodes back to an
      // empty list.
      if (instance.Rewardids != null)
      {
        foreach (var i in instance.Rewardids)
        {
          // Every element gets its own key byte, so [1, 2] becomes 08 01 08 02.
          stream.WriteByte(8);
          ProtocolParser.WriteUInt32(stream, i);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenFundGetWelfareRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, OpenFundGetWelfareRes instance)
    {
      // The body is built first so its length can come before it: [1, 2] gives the prefix 04, then
      // the four body bytes.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
