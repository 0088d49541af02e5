/*
 * Serializes and parses QqNewGiftReq, whose single property Kind travels as protocol buffer field
 * 1 in varint form. Parsing runs a key loop that recognises only the one-byte key 8 and skips
 * other fields by their wire type. The loop ends at end of stream or at a byte limit that must be
 * hit exactly. Serializing writes the key and value unconditionally, with array and framed
 * variants layered over Serialize.
 */
#pragma warning disable 0414, 1591

using pb = global::SilentOrbit.ProtocolBuffers;

#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class QqNewGiftReq {
    #region Static Methods

    /// <summary>
    /// Uses the unbounded loop, so the fields of any message that follows on the same stream are
    /// read into this one.
    /// </summary>
    public static QqNewGiftReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqNewGiftReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static QqNewGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqNewGiftReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqNewGiftReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqNewGiftReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqNewGiftReq Deserialize(byte[] buffer)
    {
      // The buffer must hold only the message body, with no length prefix: a prefix of 2 would
      // decode as field 0 and throw.
      var instance = new QqNewGiftReq();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqNewGiftReq Deserialize(byte[] buffer, QqNewGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static QqNewGiftReq Deserialize(global::System.IO.Stream stream, QqNewGiftReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // A key with field 1 but another wire type, such as 9 or 10, is not case 8 and is skipped
        // instead of being read as Kind.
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
        }
      
      }
      
      return instance;
    }

    public static QqNewGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqNewGiftReq instance)
    {
      // The prefix is read as a varint, the same form SerializeLengthDelimited writes, so its
      // frames decode back here.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit is an error here, since the limit promises more
        // data.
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
        }
      
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqNewGiftReq DeserializeLength(global::System.IO.Stream stream, int length, QqNewGiftReq instance)
    {
      // The caller supplies the body size directly, so the stream must already be past any prefix.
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
        }
      
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion
    
    
    #region Instance Methods

    public static void Serialize(global::System.IO.Stream stream, QqNewGiftReq instance)
    {
      var msTemp = pb::ProtocolParser.Stack.Pop();
      stream.WriteByte(0x08);
      // WriteUInt32 emits 7 bits per byte with the high bit marking continuation, so the largest
      // uint takes 5 bytes after the key.
      pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
      pb::ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(QqNewGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqNewGiftReq instance)
    {
      // Serializing into a separate array first makes the length known before any body byte is
      // written.
      byte[] protobuf = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    
    #region Properties

    /// <summary>
    /// Defaults to 0 and is written as 08 00 in that case.
    /// </summary>
    public uint Kind { get; set; }
    #endregion
  
  }
  
}

#endregion
