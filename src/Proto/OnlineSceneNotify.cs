/*
 * Reads and writes an OnlineSceneNotify message in protocol-buffer wire format. It has two
 * unsigned varint fields (1 and 2) and two UTF-8 string fields (3 and 4). Every reader creates or
 * fills an instance and then runs one of three key-driven loops. The loops differ only in where
 * they stop: at the end of the stream, at a varint length prefix, or at a length the caller gives.
 * Serialize writes fields in number order. SerializeToBytes buffers that output into an array, and
 * SerializeLengthDelimited puts the array's length before it, which is the framing
 * DeserializeLengthDelimited expects.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
namespace Proto {
  [global::System.Serializable]
  public class OnlineSceneNotify{
    public OnlineSceneNotify() {}
    
    public static OnlineSceneNotify Deserialize(global::System.IO.Stream stream)
    {
      OnlineSceneNotify instance = new OnlineSceneNotify();
      OnlineSceneNotify.Deserialize(stream, instance);
      return instance;
    }
    
    public static OnlineSceneNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      OnlineSceneNotify instance = new OnlineSceneNotify();
      OnlineSceneNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static OnlineSceneNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      OnlineSceneNotify instance = new OnlineSceneNotify();
      OnlineSceneNotify.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is treated as one message: reading stops when the MemoryStream runs out, and
    /// the stream is disposed before the instance is returned.
    /// </summary>
    public static OnlineSceneNotify Deserialize(byte[] buffer)
    {
      OnlineSceneNotify instance = new OnlineSceneNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        OnlineSceneNotify.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance instead of a new one, so fields absent from buffer keep their
    /// earlier values and fields present overwrite them.
    /// </summary>
    public static OnlineSceneNotify Deserialize(byte[] buffer, OnlineSceneNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        OnlineSceneNotify.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so a clean end of stream is the only normal exit; any
    /// bytes after the message are parsed as more fields.
    /// </summary>
    public static OnlineSceneNotify Deserialize(global::System.IO.Stream stream, OnlineSceneNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Each case is a whole one-byte key, (field << 3) | wire type: 8 is field 1 varint, 16 is
        // field 2 varint, 26 is 3 << 3 | 2, field 3 length-delimited, and 34 is field 4
        // length-delimited. A repeated key overwrites the earlier value.
        switch (keyByte)
        {
          case 8: {
            instance.SceneId = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.Sex = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 26: {
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          }
          case 34: {
            instance.LangNow = ProtocolParser.ReadString(stream);
            continue;
          }
        }
        // Reached for any key byte not matched above, including multi-byte keys and known fields
        // with an unexpected wire type: byte 10 (field 1, wire type 2) has no case, so it is
        // decoded here and its payload skipped instead of being read into SceneId.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Key bytes 0 to 7 decode to field 0, which is not valid on the wire; throwing keeps stray
        // zero bytes from being treated as data.
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      
      return instance;
    }
    
    public static OnlineSceneNotify DeserializeLengthDelimited(global::System.IO.Stream stream, OnlineSceneNotify instance)
    {
      // The limit is an absolute position: a prefix of 6 read with the stream then at position 10
      // means the loop must end exactly at 16. The stream must support reading Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // Being past the limit means the last field's payload ran over the declared length, so
          // the message is rejected instead of cut short.
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a declared length, the stream running out is an error, unlike the open-ended
        // Deserialize, where -1 is the normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.SceneId = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.Sex = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 26: {
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          }
          case 34: {
            instance.LangNow = ProtocolParser.ReadString(stream);
            continue;
          }
        }
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      return instance;
    }
    
    public static OnlineSceneNotify DeserializeLength(global::System.IO.Stream stream, int length, OnlineSceneNotify instance)
    {
      // Same bounded loop as the length-delimited reader, but the caller supplies the byte count
      // and no prefix is read from the stream.
      long limit = length + 0;
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.SceneId = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.Sex = ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 26: {
            instance.Name = ProtocolParser.ReadString(stream);
            continue;
          }
          case 34: {
            instance.LangNow = ProtocolParser.ReadString(stream);
            continue;
          }
        }
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);

      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, OnlineSceneNotify instance)
    {
      var ms = ProtocolParser.Stack.Pop();
      //SceneId = 1
      stream.WriteByte(8);
      // Varint fields are written even when zero: SceneId 5 becomes 08 05, and SceneId 0 still
      // becomes 08 00.
      ProtocolParser.WriteUInt32(stream, instance.SceneId);
      //Sex = 2
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Sex);
      // A null string is left out entirely, so reading it back into a new instance gives null; a
      // non-null string is UTF-8 encoded and written after its byte count.
      if (instance.Name != null)
      {
        //Name = 3
        stream.WriteByte(26);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      if (instance.LangNow != null)
      {
        //LangNow = 4
        stream.WriteByte(34);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LangNow));
      }
      ProtocolParser.Stack.Push(ms);
    }
    
    
    public static byte[] SerializeToBytes(OnlineSceneNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        OnlineSceneNotify.Serialize(ms, instance);
        // ToArray copies only the written bytes, so the array length equals the message length.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, OnlineSceneNotify instance)
    {
      // Buffering first is what allows the exact byte count to be written as a varint before the
      // body: with both numbers zero and both strings null, the body is 08 00 10 00, and the
      // prefix is 04.
      byte[] buffer = OnlineSceneNotify.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    #region Properties
    
    /// <summary>
    /// These are wire fields 1 to 4 in declaration order; the field numbers come from the key bytes
    /// in the readers and in Serialize, not from these names.
    /// </summary>
    public uint SceneId { get; set; }
    public uint Sex { get; set; }
    public string Name { get; set; }
    public string LangNow { get; set; }
    #endregion
  }
  
}

#endregion
