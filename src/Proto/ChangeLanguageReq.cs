/*
 * Converts a message carrying one optional text value, Language, to and from the protobuf wire
 * format using the SilentOrbit ProtocolParser helpers. Each Deserialize overload that takes no
 * instance creates a new one and forwards to a matching overload that fills a given instance.
 * Those three instance readers differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a length the caller supplies. Serialize writes the field, and
 * SerializeToBytes and SerializeLengthDelimited are built on it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Proto {
  
  [global::System.Serializable]
  public class ChangeLanguageReq {
    public ChangeLanguageReq() {}
  
    /// <summary>
    /// Stays null when field 1 never appears in the input, and Serialize then writes no bytes for
    /// the message.
    /// </summary>
    public string Language { get; set; }
  
    public static ChangeLanguageReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ChangeLanguageReq();
      Deserialize(stream, instance);
      return instance;
    }
  
    public static ChangeLanguageReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ChangeLanguageReq instance = new ChangeLanguageReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static ChangeLanguageReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ChangeLanguageReq instance = new ChangeLanguageReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static ChangeLanguageReq Deserialize(byte[] buffer)
    {
      var instance = new ChangeLanguageReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Reuses the caller's instance, so a Language value already set survives when the buffer holds
    /// no field 1.
    /// </summary>
    public static ChangeLanguageReq Deserialize(byte[] buffer, ChangeLanguageReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Reads until ReadByte returns -1, so the whole rest of the stream is taken as this one
    /// message; when more data follows, use one of the length-bounded readers.
    /// </summary>
    public static ChangeLanguageReq Deserialize(global::System.IO.Stream stream, ChangeLanguageReq instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1){
          break;
        }
        switch (num){
          // Tag byte 10 is field 1 with wire type 2 (length-delimited); if the field repeats, the
          // last string read wins.
          case 10:
            instance.Language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
          // Any other byte starts the key of an unknown field or another wire type; ReadKey reads
          // the rest of a multi-byte key and SkipKey moves past its value so that later fields
          // still parse.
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
    public static ChangeLanguageReq DeserializeLengthDelimited(global::System.IO.Stream stream, ChangeLanguageReq instance)
    {
      // The varint prefix counts the bytes after itself, so it is added to Position after the
      // prefix has been read: a prefix of 4 that ends at position 1 gives limit 5. The stream must
      // support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
          case 10:
            instance.Language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

      // A field whose value runs over the prefixed length leaves Position past limit, and that is
      // reported here instead of returning a half-read message.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
  
  
    public static ChangeLanguageReq DeserializeLength(global::System.IO.Stream stream, int length, ChangeLanguageReq instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
          case 10:
            instance.Language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
    
  
    public static void Serialize(global::System.IO.Stream stream, ChangeLanguageReq instance)
    {
      // Pop and Push bracket the method so the scratch stream taken from the parser's shared stack
      // goes back to it before the method returns.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Language != null)
      {
        // Example: Language "en" gives the bytes 0A 02 65 6E, that is the tag, the UTF-8 byte
        // count, then the bytes.
        stream.WriteByte(10);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Language));
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ChangeLanguageReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ChangeLanguageReq instance)
    {
      byte[] soFar = SerializeToBytes(instance);
      // The prefix comes from a complete in-memory copy; for "en" it is 04, followed by the four
      // bytes above.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)soFar.Length);
      stream.Write(soFar, 0, soFar.Length);
    }
  }
    
  

}

#endregion

#pragma warning restore 1591, 0612, 3021, 8981
