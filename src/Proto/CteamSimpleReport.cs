/*
 * Reads and writes an eight-field record in protocol buffers wire format: four strings and four
 * 32-bit unsigned numbers, with no nested messages. Three parsing loops share the same key
 * dispatch and differ only in where they stop: at the end of the stream, at a varint length
 * prefix, or at a length the caller gives. The byte-array and length-prefixed writers both wrap
 * Serialize. Fields 1 to 6 use the same key bytes as in CteamReport, while fields 7 and 8 here are
 * plain varints.
 */
namespace Proto
{
  [global::System.Serializable]
  public class CteamSimpleReport
  {
    public CteamSimpleReport() {}
    
    /// <summary>
    /// Reads until the stream ends, so the message must fill the rest of the stream.
    /// </summary>
    public static CteamSimpleReport Deserialize(System.IO.Stream stream)
    {
      var instance = new CteamSimpleReport();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count first, matching the output of SerializeLengthDelimited.
    /// </summary>
    public static CteamSimpleReport DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CteamSimpleReport();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller gives the byte count; reading starts at the stream's current position.
    /// </summary>
    public static CteamSimpleReport DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CteamSimpleReport();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty buffer gives an instance with null strings and zero numbers.
    /// </summary>
    public static CteamSimpleReport Deserialize(byte[] buffer)
    {
      var instance = new CteamSimpleReport();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields found in the buffer overwrite the instance's values; fields absent from it keep what
    /// the instance already held.
    /// </summary>
    public static CteamSimpleReport Deserialize(byte[] buffer, CteamSimpleReport instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamSimpleReport Deserialize(System.IO.Stream stream, CteamSimpleReport instance)
    {
      // There are no lists to prepare, so parsing starts straight away; a repeated field simply
      // overwrites, so the last occurrence wins.
      while(true)
      {
        int keyByte = stream.ReadByte();
        // In this overload, end of stream ends the message normally.
        if(keyByte == -1)
          break;
        switch(keyByte)
        {
          // A key byte is (field << 3) | wire type, so 10 is field 1 with wire type 2: a
          // length-prefixed UTF-8 string.
          case 10:
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.WinDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.WinOp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.LoseName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.LoseDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.LoseOp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // 56 = (7 << 3) | 0 and 64 = (8 << 3) | 0, so fields 7 and 8 are both varints.
          case 56:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // This branch gets unknown fields, known field numbers with an unexpected wire type, and
          // keys longer than one byte. The full key is decoded and its value skipped.
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A field number of 0 is never valid and points to reading having lost track of field
            // boundaries.
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static CteamSimpleReport DeserializeLengthDelimited(System.IO.Stream stream, CteamSimpleReport instance)
    {
      // The limit becomes an absolute position. For example, a prefix of 12 read from position 0
      // leaves Position at 1, so reading stops at 13. The stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // The declared length promises more bytes, so running out of data here is an error.
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch(keyByte)
        {
          case 10:
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.WinDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.WinOp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.LoseName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.LoseDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.LoseOp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // A value that runs across the limit leaves Position past it; this check turns that into an
      // exception.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CteamSimpleReport DeserializeLength(System.IO.Stream stream, int length, CteamSimpleReport instance)
    {
      // A length of 0 returns the instance unchanged. A negative length skips the loop and then
      // fails the final position check.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch(keyByte)
        {
          case 10:
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.WinDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.WinOp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.LoseName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.LoseDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            instance.LoseOp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes all eight fields in field-number order; the four numbers are written even when zero.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CteamSimpleReport instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The strings are required: a null one throws, and any fields already written before the
      // check stay in the stream.
      if(instance.WinName == null)
        throw new System.ArgumentNullException("WinName", "Required by proto specification.");
      stream.WriteByte(10);
      
      // WriteBytes writes a varint byte count and then the UTF-8 bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.WinName));
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WinDist);
      if(instance.WinOp == null)
        throw new System.ArgumentNullException("WinOp", "Required by proto specification.");
      stream.WriteByte(26);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.WinOp));
      if(instance.LoseName == null)
        throw new System.ArgumentNullException("LoseName", "Required by proto specification.");
      stream.WriteByte(34);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LoseName));
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LoseDist);
      if(instance.LoseOp == null)
        throw new System.ArgumentNullException("LoseOp", "Required by proto specification.");
      stream.WriteByte(50);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LoseOp));
      stream.WriteByte(56);
      // Field 7 as a varint, which takes 1 to 5 bytes for a 32-bit value.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(64);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Pos);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    
    /// <summary>
    /// ToArray returns only the written bytes, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CteamSimpleReport instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Prepends a varint length. For example, a 100-byte message gets the one-byte prefix 0x64,
    /// since values under 128 fit in one varint byte.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CteamSimpleReport instance)
    {
      var data = SerializeToBytes(instance);
      var len = (uint)data.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
      stream.Write(data, 0, data.Length);
    }
    
    public string WinName{ get; set; }
    
    public uint WinDist{ get; set; }
    
    public string WinOp{ get; set; }
    
    public string LoseName{ get; set; }
    
    public uint LoseDist{ get; set; }
    
    public string LoseOp{ get; set; }
    
    /// <summary>
    /// Field 7, key byte 56.
    /// </summary>
    public uint Id{ get; set; }
    
    /// <summary>
    /// Field 8, key byte 64, and the last field written.
    /// </summary>
    public uint Pos{ get; set; }
  }
  
}
