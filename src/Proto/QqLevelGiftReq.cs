/*
 * Converts QqLevelGiftReq, a pair of unsigned integers Kind and Level, to and from protocol buffer
 * bytes as varint fields 1 and 2. Each reader loops over keys, storing the two known fields in
 * whatever order they arrive and skipping the rest. A reader stops at end of stream, at a
 * length-prefixed limit or at a byte count the caller gives. Serialize always writes both fields,
 * Kind first, and the array and framed writers build on it.
 */
#pragma warning disable 0414, 1591

using pb = global::SilentOrbit.ProtocolBuffers;

#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class QqLevelGiftReq {
    #region Static Methods

    public static QqLevelGiftReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqLevelGiftReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static QqLevelGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqLevelGiftReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqLevelGiftReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqLevelGiftReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqLevelGiftReq Deserialize(byte[] buffer)
    {
      var instance = new QqLevelGiftReq();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqLevelGiftReq Deserialize(byte[] buffer, QqLevelGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static QqLevelGiftReq Deserialize(global::System.IO.Stream stream, QqLevelGiftReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // 8 is field 1 and 16 is field 2 (2 << 3 | 0), both varint; arrival order does not matter
        // because each case assigns its own property.
        switch(keyByte)
        {
          // Unknown fields are skipped using the wire type in their key, which tells how many
          // bytes to pass over without knowing the field.
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            // A repeated Level key replaces the earlier value, as it does for Kind.
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
      }
      
      return instance;
    }

    public static QqLevelGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqLevelGiftReq instance)
    {
      // The limit is compared only between fields, so a varint that straddles it is read whole and
      // caught by the check after the loop.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte)
        {
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
      }
      // Position must land exactly on the limit; overshooting by even one byte throws.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqLevelGiftReq DeserializeLength(global::System.IO.Stream stream, int length, QqLevelGiftReq instance)
    {
      // A negative length puts the limit behind the current position; the loop is skipped and the
      // check after it throws.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte)
        {
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = pb::ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion
    
    
    #region Instance Methods

    public static void Serialize(global::System.IO.Stream stream, QqLevelGiftReq instance)
    {
      var msTemp = pb::ProtocolParser.Stack.Pop();
      // Kind = 1 and Level = 10 encode as 08 01 10 0A; a value of 128 or more needs more than one
      // varint byte.
      stream.WriteByte(0x08);
      pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
      // 0x10 is field 2 with varint wire type, matching case 16.
      stream.WriteByte(0x10);
      pb::ProtocolParser.WriteUInt32(stream, instance.Level);
      pb::ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(QqLevelGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqLevelGiftReq instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      // Two zero fields still produce a 4-byte body, so the frame is 04 08 00 10 00.
      pb::ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    
    #region Properties

    public uint Kind { get; set; }

    /// <summary>
    /// Defaults to 0 when field 2 is absent.
    /// </summary>
    public uint Level { get; set; }
    #endregion
  
  }
  
}

#endregion
