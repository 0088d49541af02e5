/*
 * Carries two strings, Token and Mid, as protocol buffer fields 1 and 2, both length-delimited
 * UTF-8, and converts them to and from the wire format. The readers assign whichever of the two
 * fields appear and skip any others, so a missing field stays null. Serialize requires both to be
 * set and throws otherwise. The three reading loops differ only in how far they read, and the
 * byte-array and prefixed writers reuse Serialize.
 */
#pragma warning disable 0414, 1591

using pb = global::SilentOrbit.ProtocolBuffers;

#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class QqGetTokenRes {
    #region Static Methods

    public static QqGetTokenRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqGetTokenRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static QqGetTokenRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqGetTokenRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqGetTokenRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqGetTokenRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqGetTokenRes Deserialize(byte[] buffer)
    {
      var instance = new QqGetTokenRes();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqGetTokenRes Deserialize(byte[] buffer, QqGetTokenRes instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static QqGetTokenRes Deserialize(global::System.IO.Stream stream, QqGetTokenRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Key 10 is field 1 with wire type 2 (1 << 3 | 2) and 18 is field 2 with wire type 2, the
        // length-prefixed form strings use.
        switch(keyByte)
        {
          // A Token or Mid sent with another wire type lands here and is skipped, so the property
          // keeps its previous value.
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            // ReadString consumes the string's own length prefix and decodes its bytes, so the
            // loop resumes at the next key.
            instance.Token = pb::ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.Mid = pb::ProtocolParser.ReadString(stream);
            continue;
        }
      
      }
      
      return instance;
    }

    public static QqGetTokenRes DeserializeLengthDelimited(global::System.IO.Stream stream, QqGetTokenRes instance)
    {
      // The stream must report Position; a stream that does not support it throws as soon as the
      // end offset is computed.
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
          case 10:
            instance.Token = pb::ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.Mid = pb::ProtocolParser.ReadString(stream);
            continue;
        }
      
      }
      // A string whose declared length reaches beyond the frame end leaves Position past the
      // limit, and that case is rejected here.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqGetTokenRes DeserializeLength(global::System.IO.Stream stream, int length, QqGetTokenRes instance)
    {
      // The caller's length is trusted as the body size; if it is shorter than the real message, a
      // string straddling the limit causes the check below to throw.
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
          case 10:
            instance.Token = pb::ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.Mid = pb::ProtocolParser.ReadString(stream);
            continue;
        }
      
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion
    
    
    #region Instance Methods

    public static void Serialize(global::System.IO.Stream stream, QqGetTokenRes instance)
    {
      var msTemp = pb::ProtocolParser.Stack.Pop();
      // Both fields are required when writing. Mid is checked only after Token's bytes are
      // written, so a null Mid throws with field 1 already in the stream.
      if(instance.Token == null)
        throw new global::System.ArgumentNullException("Token", "Required by proto specification.");
      stream.WriteByte(0x0A);
      // For Token "ab" the output is 0A 02 61 62: the key, the byte count, then the UTF-8 bytes.
      pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Token));
      if(instance.Mid == null)
        throw new global::System.ArgumentNullException("Mid", "Required by proto specification.");
      stream.WriteByte(0x12);
      pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Mid));
      pb::ProtocolParser.Stack.Push(msTemp);
    }
    
    public static byte[] SerializeToBytes(QqGetTokenRes instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqGetTokenRes instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      // The prefix counts the whole body, including both keys and both string length bytes.
      pb::ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    
    #region Properties

    /// <summary>
    /// Null until field 1 is read; an empty string differs from null and serializes as 0A 00.
    /// </summary>
    public string Token { get; set; }

    /// <summary>
    /// Null when absent from the input, and it must be set before Serialize.
    /// </summary>
    public string Mid { get; set; }
    #endregion
  
  }
  
}

#endregion
