/*
 * Reads and writes a protocol-buffer message that holds only Nodeid as field 1. It uses the same
 * three parse loops and the same serializer shape as the other messages here.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
  [global::System.Serializable]
  public class FamilyStageFightStartReq
  {
    public FamilyStageFightStartReq() {}
    
    /// <summary>
    /// Field 1 in this message, while FamilyStageFightStartRes carries its Nodeid as field 4. The
    /// key bytes must match the field numbers the other side uses.
    /// </summary>
    public uint Nodeid
    {
      get;
      set;
    }
      
    public static Proto.FamilyStageFightStartReq Deserialize(Stream stream)
    {
      var instance = new Proto.FamilyStageFightStartReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightStartReq DeserializeLengthDelimited(Stream stream)
    {
      var instance = new Proto.FamilyStageFightStartReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightStartReq DeserializeLength(Stream stream, int length)
    {
      var instance = new Proto.FamilyStageFightStartReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.FamilyStageFightStartReq Deserialize(byte[] buffer)
    {
      var instance = new Proto.FamilyStageFightStartReq();
      using (var stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static Proto.FamilyStageFightStartReq Deserialize(byte[] buffer, Proto.FamilyStageFightStartReq instance)
    {
      using (var stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream, and key byte 8 (field 1, varint) sets Nodeid. If field 1 appears
    /// twice, the last value wins; an empty stream leaves Nodeid at 0.
    /// </summary>
    public static Proto.FamilyStageFightStartReq Deserialize(Stream stream, Proto.FamilyStageFightStartReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          // Unknown and multi-byte keys are decoded and skipped by wire type. Field number 0 marks
          // corrupt input and throws.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static Proto.FamilyStageFightStartReq DeserializeLengthDelimited(Stream stream, Proto.FamilyStageFightStartReq instance)
    {
      // The varint prefix is turned into an absolute end. For example, a prefix of 2 read from
      // position 0 makes the loop cover bytes 1 and 2 and end at 3.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Rejects a value whose varint ran past the declared end.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static Proto.FamilyStageFightStartReq DeserializeLength(Stream stream, int length, Proto.FamilyStageFightStartReq instance)
    {
      // The caller gives the byte count, so no prefix is read. A length of 0 makes limit equal
      // Position, so the instance is returned unchanged.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Nodeid = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    /// <summary>
    /// Always emits exactly key 8 plus the varint of Nodeid. For example, Nodeid 5 gives the bytes
    /// 8, 5, which SerializeLengthDelimited frames as 2, 8, 5.
    /// </summary>
    public static void Serialize(Stream stream, Proto.FamilyStageFightStartReq instance)
    {
      var msField = ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.FamilyStageFightStartReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, Proto.FamilyStageFightStartReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
	
}
