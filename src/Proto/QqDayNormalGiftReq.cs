/*
 * Encodes and decodes QqDayNormalGiftReq, a protocol buffer message carrying one unsigned integer,
 * Kind, as field 1 in varint form. Each decoding path creates or takes an instance and loops over
 * keys until its stop point, storing Kind and skipping everything else. Encoding writes the tag
 * byte and the varint, and the byte-array and length-prefixed variants are built on top of
 * Serialize. The wire layout matches QqDayHighGiftReq and QqNewGiftReq byte for byte, so the bytes
 * alone do not tell these messages apart.
 */
#pragma warning disable 0414, 1591

using pb = global::SilentOrbit.ProtocolBuffers;

#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class QqDayNormalGiftReq {
    #region Static Methods

    /// <summary>
    /// Returns a new instance even for an empty stream, in which case Kind is 0.
    /// </summary>
    public static QqDayNormalGiftReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqDayNormalGiftReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static QqDayNormalGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqDayNormalGiftReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The length counts body bytes only, with no prefix before them, and the stream is expected to
    /// be positioned at the first key.
    /// </summary>
    public static QqDayNormalGiftReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqDayNormalGiftReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqDayNormalGiftReq Deserialize(byte[] buffer)
    {
      var instance = new QqDayNormalGiftReq();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed once the loop returns, and the filled instance is returned.
    /// </summary>
    public static QqDayNormalGiftReq Deserialize(byte[] buffer, QqDayNormalGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static QqDayNormalGiftReq Deserialize(global::System.IO.Stream stream, QqDayNormalGiftReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream is the normal exit here, unlike in the bounded loops, where it means the
        // input was cut short.
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is never valid in a key, so it signals misaligned or corrupt bytes.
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

    public static QqDayNormalGiftReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqDayNormalGiftReq instance)
    {
      // For a frame 02 08 07 read from Position 0, the prefix is 2, Position becomes 1 and the end
      // offset is 3; one pass then reads Kind = 7.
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
        }
      
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqDayNormalGiftReq DeserializeLength(global::System.IO.Stream stream, int length, QqDayNormalGiftReq instance)
    {
      // No prefix is read here; the end offset comes straight from the caller's length, so a
      // length of 0 reads nothing and leaves Kind unchanged.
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

    public static void Serialize(global::System.IO.Stream stream, QqDayNormalGiftReq instance)
    {
      var msTemp = pb::ProtocolParser.Stack.Pop();
      // 0x08 is the key for field 1 with varint wire type, matching case 8 in the readers.
      stream.WriteByte(0x08);
      pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
      pb::ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(QqDayNormalGiftReq instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray returns only the bytes written, not the stream's spare capacity.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqDayNormalGiftReq instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    
    #region Properties

    /// <summary>
    /// Defaults to 0, which is also what gets written when it is never set.
    /// </summary>
    public uint Kind { get; set; }
    #endregion
  
  }
  
}

#endregion
