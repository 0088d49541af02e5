/*
 * Encodes and decodes a report record and its nested BuZhen entries in the protocol buffers wire
 * format, using the SilentOrbit ProtocolBuffers parser. StageBtlReport carries nine fields: a
 * repeated string list, several varints, a Name string that must be present to serialize, and a
 * repeated list of BuZhen messages. Each BuZhen holds three varints. Both classes expose the same
 * kinds of entry points, and each ends either in one of three read loops (to end of stream, to a
 * varint length prefix, or to a length the caller gives) or in Serialize. StageBtlGuideRes reads
 * and writes reports through DeserializeLengthDelimited and Serialize, and StageBtlReport handles
 * each BuZhen the same way.
 */
using pc = global::Proto;
namespace Proto {
[global::System.Serializable]
public class StageBtlReport {
  
  /// <summary>
  /// Field 1, key 10 (1 &lt;&lt; 3 | 2). Each string is its own length-prefixed UTF-8 entry, so the
  /// list keeps input order and duplicates.
  /// </summary>
  public global::System.Collections.Generic.List<string> ReportId {get;set;}
  
  /// <summary>
  /// Field 2, key 16. It is a varint of up to ten bytes, which covers the full 64-bit range.
  /// </summary>
  public ulong PlayerId {get;set;}
  
  /// <summary>
  /// Field 3, key 24, a 32-bit varint.
  /// </summary>
  public uint HeroId {get;set;}
  
  /// <summary>
  /// Field 4, key 34. It is optional on read and stays null if absent, but Serialize throws when it
  /// is null.
  /// </summary>
  public string Name {get;set;}
  
  /// <summary>
  /// Field 5, key 40.
  /// </summary>
  public uint Level {get;set;}
  
  /// <summary>
  /// Field 6, key 48, a 64-bit varint.
  /// </summary>
  public ulong Zhanli {get;set;}
  
  /// <summary>
  /// Field 7, key 56, a 64-bit varint.
  /// </summary>
  public ulong Time {get;set;}
  
  /// <summary>
  /// Field 8, key 66 (8 &lt;&lt; 3 | 2). Each entry is a length-prefixed BuZhen message.
  /// </summary>
  public global::System.Collections.Generic.List<pc::StageBtlReport.BuZhen> Buzhen {get;set;}
  
  /// <summary>
  /// Field 9, key 72. Since 9 &lt;&lt; 3 = 72 is below 128, the key fits in one byte. A field of 16
  /// or higher would need a two-byte key and would go through ReadKey.
  /// </summary>
  public ulong Hurt {get;set;}

  public StageBtlReport() {
  }

  public static StageBtlReport Deserialize(global::System.IO.Stream stream) {
    StageBtlReport instance = new StageBtlReport();
    Deserialize(stream, instance);
    return instance;
  }

  public static StageBtlReport DeserializeLengthDelimited(global::System.IO.Stream stream) {
    StageBtlReport instance = new StageBtlReport();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static StageBtlReport DeserializeLength(global::System.IO.Stream stream, int length) {
    StageBtlReport instance = new StageBtlReport();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static StageBtlReport Deserialize(byte[] buffer) {
    StageBtlReport instance = new StageBtlReport();
    // The whole array is treated as one message that is read until the bytes run out, with no
    // length prefix.
    using(var ms = new global::System.IO.MemoryStream(buffer))
    	Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Fills an instance the caller supplies: scalar fields are overwritten and the two lists are
  /// appended to.
  /// </summary>
  public static StageBtlReport Deserialize(byte[] buffer, StageBtlReport instance) {
    using(var ms = new global::System.IO.MemoryStream(buffer))
    	Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// The lists are created only when they are null, so reusing an instance accumulates ReportId and
  /// Buzhen entries across calls.
  /// </summary>
  public static StageBtlReport Deserialize(global::System.IO.Stream stream, StageBtlReport instance) {
    if(instance.ReportId == null)
      instance.ReportId = new global::System.Collections.Generic.List<string>();
    if(instance.Buzhen == null)
      instance.Buzhen = new global::System.Collections.Generic.List<pc::StageBtlReport.BuZhen>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      // End of stream ends the message normally, because this overload has no length limit.
      if (keyByte == -1)
        break;
      // Scalar fields are overwritten, so if a scalar field appears twice the later value wins.
      // Strings and BuZhen entries are consumed whole, including their length prefix.
      switch (keyByte)
      {
        case 10:
          // ReadString consumes a varint byte count and then decodes that many bytes as one
          // string.
          instance.ReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
          continue;
        case 16:
          instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 34:
          instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 40:
          instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 48:
          instance.Zhanli = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 56:
          instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 66:
          // Each BuZhen is read by its own length-delimited reader. That reader stops exactly at
          // the end its prefix gives and throws if a field runs past it.
          instance.Buzhen.Add(pc::StageBtlReport.BuZhen.DeserializeLengthDelimited(stream));
          continue;
        case 72:
          instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      
      // Any other byte starts an unlisted key, perhaps one spanning several bytes. The key is
      // decoded in full and its value is skipped by wire type, so unknown fields are dropped
      // without error.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      // Field number 0 is invalid on the wire, so a zero here means the reader is misaligned.
      if(field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    return instance;
  }

  public static StageBtlReport DeserializeLengthDelimited(global::System.IO.Stream stream, StageBtlReport instance) {
    if(instance.ReportId == null)
      instance.ReportId = new global::System.Collections.Generic.List<string>();
    if(instance.Buzhen == null)
      instance.Buzhen = new global::System.Collections.Generic.List<pc::StageBtlReport.BuZhen>();
    // The prefix length plus the current Position gives an absolute end. E.g. a prefix of 20 read
    // with Position then at 4 gives a limit of 24. This requires a stream with a usable Position.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while(stream.Position < limit)
    {
      int keyByte = stream.ReadByte();
      // Here, end of stream before the limit means truncated input, unlike the unbounded reader,
      // where it is the normal stop.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 10:
          instance.ReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
          continue;
        case 16:
          instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 34:
          instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 40:
          instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 48:
          instance.Zhanli = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 56:
          instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 66:
          instance.Buzhen.Add(pc::StageBtlReport.BuZhen.DeserializeLengthDelimited(stream));
          continue;
        case 72:
          instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if(field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // Position beyond the limit means some field's bytes ran past the prefix's boundary.
    if (stream.Position != limit)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }

  public static StageBtlReport DeserializeLength(global::System.IO.Stream stream, int length, StageBtlReport instance) {
    if(instance.ReportId == null)
      instance.ReportId = new global::System.Collections.Generic.List<string>();
    if(instance.Buzhen == null)
      instance.Buzhen = new global::System.Collections.Generic.List<pc::StageBtlReport.BuZhen>();
    // The same bounded loop, with the byte count supplied by the caller instead of read from a
    // prefix.
    long limit = stream.Position + length;
    while(stream.Position < limit)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 10:
          instance.ReportId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
          continue;
        case 16:
          instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 34:
          instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        case 40:
          instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 48:
          instance.Zhanli = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 56:
          instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 66:
          instance.Buzhen.Add(pc::StageBtlReport.BuZhen.DeserializeLengthDelimited(stream));
          continue;
        case 72:
          instance.Hurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if(field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    if (stream.Position != limit)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }
  
  public static void Serialize(global::System.IO.Stream stream, StageBtlReport instance) {
    // The borrowed scratch buffer is used only for the Buzhen entries, because each entry's length
    // must be known before its bytes are written.
    var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    if (instance.ReportId != null)
    {
      // Every string, including an empty one, is written as key 10, then a varint byte count, then
      // its UTF-8 bytes. E.g. "ab" yields 10, 2, 0x61, 0x62.
      foreach (string element in instance.ReportId)
      {
        stream.WriteByte(10);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
      }
    }
    //PlayerId
    stream.WriteByte(16);
    // Varint fields are written unconditionally, so a zero PlayerId still takes two bytes: key 16
    // and value 0.
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
    //HeroId
    stream.WriteByte(24);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HeroId);
    // Name is checked only at this point, after the ReportId, PlayerId and HeroId bytes are
    // already on the stream. A null Name therefore leaves part of a message in the stream when the
    // exception is thrown.
    if (instance.Name == null)
      throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
    stream.WriteByte(34);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
    //Level
    stream.WriteByte(40);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
    //Zhanli
    stream.WriteByte(48);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Zhanli);
    //Time
    stream.WriteByte(56);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Time);
    if (instance.Buzhen != null)
    {
      foreach (var element in instance.Buzhen)
      {
        stream.WriteByte(66);
        // The buffer is emptied before each entry so that the length written covers only this
        // BuZhen.
        msbuf.SetLength(0);
        pc::StageBtlReport.BuZhen.Serialize(msbuf, element);
        uint length = (uint)msbuf.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer exposes the backing array, which may exceed the data length, so only length
        // bytes are copied.
        stream.Write(msbuf.GetBuffer(), 0, (int)length);
      }
    }
    //Hurt
    stream.WriteByte(72);
    // Fields are written in field-number order, but the readers accept them in any order.
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Hurt);
    // Returns the borrowed buffer to the shared stack. This runs only when no exception was thrown
    // above.
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
  }
  
  
  public static byte[] SerializeToBytes(StageBtlReport instance) {
    using(var ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      // ToArray returns exactly the written bytes, which SerializeLengthDelimited relies on for
      // its length prefix.
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, StageBtlReport instance) {
    // The whole report is rendered first, so its byte count can be written as a varint ahead of
    // the content.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
  
  /// <summary>
  /// A message with three varint fields (keys 8, 16 and 24 for fields 1 to 3). It has no lists, so
  /// its readers need no setup and only overwrite values.
  /// </summary>
  [global::System.Serializable]
  public class BuZhen {
    
    public uint Pos {get;set;}
    
    public uint HeroId {get;set;}
    
    public uint Level {get;set;}

    public static StageBtlReport.BuZhen Deserialize(global::System.IO.Stream stream) {
      StageBtlReport.BuZhen instance = new StageBtlReport.BuZhen();
      Deserialize(stream, instance);
      return instance;
    }

    public static StageBtlReport.BuZhen DeserializeLengthDelimited(global::System.IO.Stream stream) {
      StageBtlReport.BuZhen instance = new StageBtlReport.BuZhen();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static StageBtlReport.BuZhen DeserializeLength(global::System.IO.Stream stream, int length) {
      StageBtlReport.BuZhen instance = new StageBtlReport.BuZhen();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static StageBtlReport.BuZhen Deserialize(byte[] buffer) {
      StageBtlReport.BuZhen instance = new StageBtlReport.BuZhen();
      using(var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    public static StageBtlReport.BuZhen Deserialize(byte[] buffer, StageBtlReport.BuZhen instance) {
      using(var ms = new global::System.IO.MemoryStream(buffer))
      	Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no lists to reset, an instance reused across calls keeps any field the new input leaves
    /// out.
    /// </summary>
    public static StageBtlReport.BuZhen Deserialize(global::System.IO.Stream stream, StageBtlReport.BuZhen instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Values use base-128 varints, low seven bits first, with the high bit marking that
            // more bytes follow. E.g. a Pos of 300 arrives as 0xAC 0x02.
            instance.Pos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // Unlisted keys are decoded and their values skipped, so later fields added to the format
        // are ignored here.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static StageBtlReport.BuZhen DeserializeLengthDelimited(global::System.IO.Stream stream, StageBtlReport.BuZhen instance) {
      // The limit is an absolute stream position computed from the varint prefix and the Position
      // just after it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Pos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Reaching past the prefix's end means a value straddled the boundary, and that case is
      // reported as an error.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static StageBtlReport.BuZhen DeserializeLength(global::System.IO.Stream stream, int length, StageBtlReport.BuZhen instance) {
      // The limit is computed from a length the caller gives, with no prefix read from the stream.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Pos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.HeroId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Always writes all three fields, even when they are zero, so the smallest encoding is six
    /// bytes: 8, 0, 16, 0, 24, 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, StageBtlReport.BuZhen instance) {
      var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      //Pos
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Pos);
      //HeroId
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HeroId);
      //Level
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
    }
    
    
    public static byte[] SerializeToBytes(StageBtlReport.BuZhen instance) {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // Returns only the written bytes, so the array length is the exact encoded size.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, StageBtlReport.BuZhen instance) {
      // Encodes the entry fully first, so its exact size can lead as a varint.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
}
