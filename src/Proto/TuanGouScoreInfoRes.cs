/*
 * Converts a message with an unsigned Score and a repeated list of unsigned ids, ReceivedScoreId,
 * to and from protobuf wire format using the SilentOrbit ProtocolParser helpers. Overloads without
 * an instance create one and forward to the three readers that fill a given instance. Those
 * readers stop at end of stream, at a varint length prefix, or after a given byte count. Each
 * reader first makes sure the list exists, then appends one id for each tag 16 it meets. Serialize
 * writes Score and then every id as its own tagged varint, and the byte-array and length-prefixed
 * writers wrap it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Collections.Generic;
namespace Proto {
  
  [global::System.Serializable]
  public class TuanGouScoreInfoRes {
    public TuanGouScoreInfoRes() {}
  
    /// <summary>
    /// Field 1. It reads as 0 when absent, and if it repeats, the last value wins.
    /// </summary>
    public uint Score { get; set; }
  
    /// <summary>
    /// Field 2, kept in the order the ids appear on the wire. It is never null after a Deserialize
    /// call.
    /// </summary>
    public List<uint> ReceivedScoreId { get; set; }
  
    public static TuanGouScoreInfoRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TuanGouScoreInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
  
    public static TuanGouScoreInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      TuanGouScoreInfoRes instance = new TuanGouScoreInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static TuanGouScoreInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      TuanGouScoreInfoRes instance = new TuanGouScoreInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static TuanGouScoreInfoRes Deserialize(byte[] buffer)
    {
      var instance = new TuanGouScoreInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Filling an existing instance appends ids to its current list instead of replacing them,
    /// while Score is overwritten only if it is present.
    /// </summary>
    public static TuanGouScoreInfoRes Deserialize(byte[] buffer, TuanGouScoreInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    public static TuanGouScoreInfoRes Deserialize(global::System.IO.Stream stream, TuanGouScoreInfoRes instance)
    {
      // Creating the list up front means input with no field 2 still gives an empty list rather
      // than null.
      if(instance.ReceivedScoreId == null)
        instance.ReceivedScoreId = new List<uint>(); 
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1){
          break;
        }
        switch (num){
            case 8:
            instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
           // Tag 16 is field 2 as a varint, one id per tag. Only this unpacked form is added to
           // the list; field 2 under any other wire type reaches the default branch and is
           // skipped.
           case 16:
            instance.ReceivedScoreId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static TuanGouScoreInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, TuanGouScoreInfoRes instance)
    {
      if(instance.ReceivedScoreId == null)
        instance.ReceivedScoreId = new List<uint>(); 
      // The varint prefix counts the bytes after itself: a prefix of 6 that ends at position 1
      // gives limit 7. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
            case 8:
            instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
           case 16:
            instance.ReceivedScoreId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Throws when the last field read went past the prefixed length, instead of returning a
      // message whose end is wrong.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
  
  
    /// <summary>
    /// The caller gives the byte count, so no prefix is read. The reader throws on end of stream
    /// before limit and on running past it.
    /// </summary>
    public static TuanGouScoreInfoRes DeserializeLength(global::System.IO.Stream stream, int length, TuanGouScoreInfoRes instance)
    {
      if(instance.ReceivedScoreId == null)
        instance.ReceivedScoreId = new List<uint>(); 
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
            case 8:
            instance.Score = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
           case 16:
            instance.ReceivedScoreId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
  
    public static void Serialize(global::System.IO.Stream stream, TuanGouScoreInfoRes instance)
    {
      // Popped and pushed back around the writes so the parser's shared stack of scratch streams
      // is left as it was.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Score is always written, even when it is 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
      if (instance.ReceivedScoreId != null)
      {
        // Each id gets its own tag, so Score 5 with ids 3 and 7 gives 08 05 10 03 10 07, six
        // bytes; a null or empty list adds nothing.
        foreach (var _item7 in instance.ReceivedScoreId) {
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _item7);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(TuanGouScoreInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TuanGouScoreInfoRes instance)
    {
      // The length is only known after serializing into memory; the six-byte example above is
      // written as the prefix 06 followed by those bytes.
      byte[] soFar = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)soFar.Length);
      stream.Write(soFar, 0, soFar.Length);
    }
  }
    
  

}

#endregion

#pragma warning restore 1591, 0612, 3021, 8981
