/*
 * Reads and writes a ten-field record in protocol buffers wire format. The record holds four
 * strings, three 32-bit and one 64-bit unsigned numbers, and two lists of nested CteamBattle and
 * CteamBattleHp messages. The public entry points come down to three parsing loops that share the
 * same key dispatch and differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or at a length the caller gives. The byte-array and length-prefixed writers both
 * wrap one Serialize method. Serialize borrows a scratch MemoryStream from the shared
 * ProtocolParser.Stack to size each nested message before writing it, and pushes it back when
 * done.
 */
namespace Proto
{
  [global::System.Serializable]
  public class CteamReport
  {
    public CteamReport() {}
    
    /// <summary>
    /// Parses fields until the stream reports end of data, so the message must take up the rest of
    /// the stream; use DeserializeLengthDelimited when more data follows it.
    /// </summary>
    public static CteamReport Deserialize(System.IO.Stream stream)
    {
      var instance = new CteamReport();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count in front of the message, as written by SerializeLengthDelimited.
    /// </summary>
    public static CteamReport DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CteamReport();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Takes the byte count from the caller instead of reading a prefix; reading starts at the
    /// stream's current position.
    /// </summary>
    public static CteamReport DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CteamReport();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream and reads it to its end; an empty buffer yields an
    /// instance with empty lists and default values everywhere else.
    /// </summary>
    public static CteamReport Deserialize(byte[] buffer)
    {
      var instance = new CteamReport();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance: string and number fields found in the buffer replace its values,
    /// while Battle and Hp entries are appended to whatever the lists already hold.
    /// </summary>
    public static CteamReport Deserialize(byte[] buffer, CteamReport instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CteamReport Deserialize(System.IO.Stream stream, CteamReport instance)
    {
      // The lists are created only when null, so parsing into a reused instance appends to its
      // earlier entries rather than replacing them. Scalars have no such guard, and the last
      // occurrence of a field wins.
      if(instance.Battle == null)
        instance.Battle = new System.Collections.Generic.List<global::Proto.CteamBattle>();
      if(instance.Hp == null)
        instance.Hp = new System.Collections.Generic.List<global::Proto.CteamBattleHp>();
      while(true)
      {
        // Here -1 is the normal end of the message, not an error, because this overload has no
        // length to check against.
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch(keyByte)
        {
          // A key byte is (field number << 3) | wire type, so 10 is field 1 with wire type 2: a
          // length-prefixed UTF-8 string.
          case 10:
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // 16 = (2 << 3) | 0, which is field 2 as a varint; 40 below is field 5 in the same way.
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
          // 58 = (7 << 3) | 2. Each occurrence carries one length-prefixed nested message, so
          // every repeated key adds one list element.
          case 58:
            instance.Battle.Add(global::Proto.CteamBattle.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Hp.Add(global::Proto.CteamBattleHp.DeserializeLengthDelimited(stream));
            continue;
          // 72 is field 9 and 80 is field 10, both varints; WinId is read as 64-bit.
          case 72:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.WinId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // This branch gets any key byte not matched above: an unknown field, a known field
          // number with an unexpected wire type, or a key whose field number needs more than one
          // varint byte. The key is decoded in full and its value skipped.
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A field number of 0 cannot occur in valid data and usually means reading has fallen
            // out of step with the field boundaries.
            if(field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static CteamReport DeserializeLengthDelimited(System.IO.Stream stream, CteamReport instance)
    {
      if(instance.Battle == null)
        instance.Battle = new System.Collections.Generic.List<global::Proto.CteamBattle>();
      if(instance.Hp == null)
        instance.Hp = new System.Collections.Generic.List<global::Proto.CteamBattleHp>();
      // The limit is an absolute stream position. For example, if a one-byte prefix of 20 is read
      // starting at position 100, Position is then 101 and the loop stops at 121. The stream must
      // support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside the declared length the data must still be present, so end of stream is an error
        // here.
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
          case 58:
            instance.Battle.Add(global::Proto.CteamBattle.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Hp.Add(global::Proto.CteamBattleHp.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.WinId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      
      // A field whose value runs across the limit leaves Position past it. The loop then exits,
      // and this check catches the mismatch.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CteamReport DeserializeLength(System.IO.Stream stream, int length, CteamReport instance)
    {
      if(instance.Battle == null)
        instance.Battle = new System.Collections.Generic.List<global::Proto.CteamBattle>();
      if(instance.Hp == null)
        instance.Hp = new System.Collections.Generic.List<global::Proto.CteamBattleHp>();
      // Same bounds handling as DeserializeLengthDelimited, with the length supplied by the
      // caller: a length of 0 returns at once, and a negative one fails the final position check.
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
          case 58:
            instance.Battle.Add(global::Proto.CteamBattle.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Hp.Add(global::Proto.CteamBattleHp.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.WinId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes fields in ascending field-number order. Numeric fields are always written, even when
    /// zero, while a null Battle or Hp list writes nothing.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CteamReport instance)
    {
      // Scratch buffer for nested messages, taken from the shared pool in ProtocolParser and
      // pushed back at the end.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The four string fields are required: a null one throws, and any fields written before that
      // check are already in the stream by then.
      if(instance.WinName == null)
        throw new System.ArgumentNullException("WinName", "Required by proto specification.");
      stream.WriteByte(10);
      
      // WriteBytes puts a varint byte count before the UTF-8 bytes, matching ReadString on the
      // parsing side.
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
      if(instance.Battle != null)
      {
        foreach(var kvp in instance.Battle)
        {
          stream.WriteByte(58);
          // Clearing the scratch stream for each element keeps one element's bytes out of the next
          // element's length.
          msField.SetLength(0);
          global::Proto.CteamBattle.Serialize(msField, kvp);
          // The nested length has to be written before its bytes, so the element is serialized
          // into the scratch stream first and measured.
          uint stmlen = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stmlen);
          // GetBuffer returns the whole backing array, which can be longer than the data, so only
          // stmlen bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)stmlen);
        }
      }
      if(instance.Hp != null)
      {
        foreach(var kvp in instance.Hp)
        {
          stream.WriteByte(66);
          msField.SetLength(0);
          global::Proto.CteamBattleHp.Serialize(msField, kvp);
          uint stmlen = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stmlen);
          stream.Write(msField.GetBuffer(), 0, (int)stmlen);
        }
      }
      stream.WriteByte(72);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Pos);
      stream.WriteByte(80);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.WinId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    
    /// <summary>
    /// ToArray copies just the written bytes, giving the message without any length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CteamReport instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Output is a varint length followed by the message. For a 300-byte message the prefix is the
    /// two bytes 0xAC 0x02, which DeserializeLengthDelimited reads back as 300.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CteamReport instance)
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
    /// Field 7, serialized as one nested message per element, in list order.
    /// </summary>
    public System.Collections.Generic.List<CteamBattle> Battle{ get; set; }
    
    /// <summary>
    /// Field 8, written after all Battle elements.
    /// </summary>
    public System.Collections.Generic.List<CteamBattleHp> Hp{ get; set; }
    
    public uint Pos{ get; set; }
    
    /// <summary>
    /// Field 10, the only 64-bit value, and the last field written.
    /// </summary>
    public ulong WinId{ get; set; }
  }
  
}
