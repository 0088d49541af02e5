/*
 * Reads and writes a protocol buffer message holding one repeated boolean field, LoginInfos,
 * stored as field 1 varints. Every reader creates the list if it is null, then appends one entry
 * for each key 8 it finds. Decoding into a reused instance therefore extends its list instead of
 * replacing it. The readers stop at the end of the stream, at the end given by a varint length
 * prefix, or after a byte count from the caller. Serialize writes one key and one value per
 * element, in list order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto{
  #region Messages
  [global::System.Serializable]
  public class SpringLoginInfoRes {
    public SpringLoginInfoRes(){}
    #region Deserialize
    public static SpringLoginInfoRes Deserialize(Stream stream){
      var instance = new SpringLoginInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static SpringLoginInfoRes DeserializeLengthDelimited(Stream stream){
      SpringLoginInfoRes instance = new SpringLoginInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SpringLoginInfoRes DeserializeLength(Stream stream, int length){
      SpringLoginInfoRes instance = new SpringLoginInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static SpringLoginInfoRes Deserialize(byte[] buffer){
      var instance = new SpringLoginInfoRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Appends to the list already held by the given instance, so earlier entries remain ahead of
    /// the new ones.
    /// </summary>
    public static SpringLoginInfoRes Deserialize(byte[] buffer, SpringLoginInfoRes instance){
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static SpringLoginInfoRes Deserialize(Stream stream, SpringLoginInfoRes instance){
      // Creating the list up front means input with no field 1 still yields an empty list, never
      // null.
      if(instance.LoginInfos == null)
        instance.LoginInfos = new List<bool>();
      while(true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch(b)
        {
          case 8:
            // Each key 8 carries one varint boolean, appended in wire order. Bytes 8, 1, 8, 0 give
            // [true, false].
            instance.LoginInfos.Add(ProtocolParser.ReadBool(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // Any other field is skipped here and leaves the list unchanged.
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static SpringLoginInfoRes DeserializeLengthDelimited(Stream stream, SpringLoginInfoRes instance){
      if(instance.LoginInfos == null)
        instance.LoginInfos = new List<bool>();
      // The varint prefix plus the current Position gives the absolute offset where this message
      // ends.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true){
        // The loop may end only exactly on limit. Overshooting means a value crossed the declared
        // length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Reaching the end of the stream before limit means the prefix claimed more bytes than
        // exist.
        if (b == -1)
          throw new EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.LoginInfos.Add(ProtocolParser.ReadBool(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static SpringLoginInfoRes DeserializeLength(Stream stream, int length, SpringLoginInfoRes instance){
      if(instance.LoginInfos == null)
        instance.LoginInfos = new List<bool>();
      // The caller's length is counted from the current Position. With length 0 the loop ends at
      // once and the list stays as it was.
      long limit = stream.Position + length;
      while(true){
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.LoginInfos.Add(ProtocolParser.ReadBool(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    #endregion
    
    #region Serialize
    public static void Serialize(Stream stream, SpringLoginInfoRes instance){
      MemoryStream ms = ProtocolParser.Stack.Pop();
      // A null list writes nothing, so Serialize can produce zero bytes. A zero-length prefix then
      // makes the bounded readers return an empty list.
      if(instance.LoginInfos != null)
      {
        foreach(var element in instance.LoginInfos)
        {
          // Each element gets its own key (unpacked), so [true, false, true] costs six bytes: 8,
          // 1, 8, 0, 8, 1.
          stream.WriteByte(8);
          ProtocolParser.WriteBool(stream, element);
        }
      }
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(SpringLoginInfoRes instance){
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For that three-element list the output is 6, 8, 1, 8, 0, 8, 1: the varint length 6, then the
    /// body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, SpringLoginInfoRes instance){
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    public List<bool> LoginInfos
    {
      get;
      set;
    }
    #endregion
  }
}
#endregion
