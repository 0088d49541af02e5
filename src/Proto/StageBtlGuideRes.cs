/*
 * Reads and writes one message in the protocol buffers wire format through the SilentOrbit
 * ProtocolBuffers parser. The message holds a varint stage id as field 1, an optional embedded
 * StageBtlReport as field 2, and two repeated StageBtlReport lists as fields 3 and 4. Each public
 * read entry point ends in one of three loops, which differ only in where they stop: at end of
 * stream, at a varint length prefix, or at a length the caller gives. Nested reports are read
 * through StageBtlReport.DeserializeLengthDelimited. They are written by serializing each one into
 * a pooled buffer first, so its length can precede it.
 */
using pc = global::Proto;
namespace Proto {
[global::System.Serializable]
public class StageBtlGuideRes {
  
  /// <summary>
  /// Field 1, wire key 8 (1 &lt;&lt; 3 with varint type 0). Serialize writes it even when it is
  /// zero.
  /// </summary>
  public uint StageId {get;set;}
  
  /// <summary>
  /// Field 2, key 18 (2 &lt;&lt; 3 | 2). A null value means absent, and nothing is written for it.
  /// </summary>
  public pc::StageBtlReport Shousha {get;set;}
  
  /// <summary>
  /// Field 3, key 26. Each element is its own length-prefixed entry, so reading appends elements in
  /// stream order.
  /// </summary>
  public global::System.Collections.Generic.List<pc::StageBtlReport> Zuiqiang {get;set;}
  
  /// <summary>
  /// Field 4, key 34, handled the same way as field 3.
  /// </summary>
  public global::System.Collections.Generic.List<pc::StageBtlReport> Jixian {get;set;}

  public StageBtlGuideRes() {
  }

  public static StageBtlGuideRes Deserialize(global::System.IO.Stream stream) {
    StageBtlGuideRes instance = new StageBtlGuideRes();
    Deserialize(stream, instance);
    return instance;
  }

  public static StageBtlGuideRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
    StageBtlGuideRes instance = new StageBtlGuideRes();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static StageBtlGuideRes DeserializeLength(global::System.IO.Stream stream, int length) {
    StageBtlGuideRes instance = new StageBtlGuideRes();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static StageBtlGuideRes Deserialize(byte[] buffer) {
    StageBtlGuideRes instance = new StageBtlGuideRes();
    // The whole array is treated as one message that is read until the bytes run out, not as a
    // length-prefixed message.
    using(var ms = new global::System.IO.MemoryStream(buffer))
    	Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Reads into an instance the caller supplies, so existing list items are kept and new ones are
  /// appended.
  /// </summary>
  public static StageBtlGuideRes Deserialize(byte[] buffer, StageBtlGuideRes instance) {
    using(var ms = new global::System.IO.MemoryStream(buffer))
    	Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// The lists are created only when they are null, so an instance reused across calls accumulates
  /// entries instead of being reset.
  /// </summary>
  public static StageBtlGuideRes Deserialize(global::System.IO.Stream stream, StageBtlGuideRes instance) {
    if(instance.Zuiqiang == null)
      instance.Zuiqiang = new global::System.Collections.Generic.List<pc::StageBtlReport>();
    if(instance.Jixian == null)
      instance.Jixian = new global::System.Collections.Generic.List<pc::StageBtlReport>();
    while (true)
    {
      // End of stream is the normal stop here, because this overload has no length to bound the
      // read.
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      // Keys that fit in one byte are matched directly. Each key is the field number shifted left
      // three bits plus the wire type, e.g. 26 = 3 << 3 | 2.
      switch (keyByte)
      {
        case 8:
          instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 18:
          // If a second field 2 appears, its content is merged into the existing object instead of
          // replacing it.
          if (instance.Shousha == null)
            instance.Shousha = pc::StageBtlReport.DeserializeLengthDelimited(stream);
          else
            pc::StageBtlReport.DeserializeLengthDelimited(stream, instance.Shousha);
          continue;
        case 26:
          instance.Zuiqiang.Add(pc::StageBtlReport.DeserializeLengthDelimited(stream));
          continue;
        case 34:
          instance.Jixian.Add(pc::StageBtlReport.DeserializeLengthDelimited(stream));
          continue;
      }
      
      // Any other byte starts a key that is not listed above, possibly a multi-byte varint key.
      // The key is decoded in full and its value is skipped by wire type, so unknown fields do not
      // stop parsing.
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      // Field number 0 is invalid on the wire, so a zero here means the reader has lost its place
      // in the stream.
      if(field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    return instance;
  }

  public static StageBtlGuideRes DeserializeLengthDelimited(global::System.IO.Stream stream, StageBtlGuideRes instance) {
    if(instance.Zuiqiang == null)
      instance.Zuiqiang = new global::System.Collections.Generic.List<pc::StageBtlReport>();
    if(instance.Jixian == null)
      instance.Jixian = new global::System.Collections.Generic.List<pc::StageBtlReport>();
    // The varint prefix is turned into an absolute end position. E.g. a prefix of 5 that leaves
    // Position at 11 gives a limit of 16. The stream must support Position.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    while(stream.Position < limit)
    {
      int keyByte = stream.ReadByte();
      // Running out of bytes before the limit means the prefix promised more bytes than the stream
      // holds.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 18:
          if (instance.Shousha == null)
            instance.Shousha = pc::StageBtlReport.DeserializeLengthDelimited(stream);
          else
            pc::StageBtlReport.DeserializeLengthDelimited(stream, instance.Shousha);
          continue;
        case 26:
          instance.Zuiqiang.Add(pc::StageBtlReport.DeserializeLengthDelimited(stream));
          continue;
        case 34:
          instance.Jixian.Add(pc::StageBtlReport.DeserializeLengthDelimited(stream));
          continue;
      }
      
      var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      uint field = key.Field;
      if(field == 0)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // A nested value that crossed the limit leaves Position beyond it, and that case is rejected
    // here.
    if (stream.Position != limit)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }

  public static StageBtlGuideRes DeserializeLength(global::System.IO.Stream stream, int length, StageBtlGuideRes instance) {
    if(instance.Zuiqiang == null)
      instance.Zuiqiang = new global::System.Collections.Generic.List<pc::StageBtlReport>();
    if(instance.Jixian == null)
      instance.Jixian = new global::System.Collections.Generic.List<pc::StageBtlReport>();
    // This is the same loop as the length-delimited reader, but the byte count comes from the
    // caller instead of from a prefix.
    long limit = stream.Position + length;
    while(stream.Position < limit)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 18:
          if (instance.Shousha == null)
            instance.Shousha = pc::StageBtlReport.DeserializeLengthDelimited(stream);
          else
            pc::StageBtlReport.DeserializeLengthDelimited(stream, instance.Shousha);
          continue;
        case 26:
          instance.Zuiqiang.Add(pc::StageBtlReport.DeserializeLengthDelimited(stream));
          continue;
        case 34:
          instance.Jixian.Add(pc::StageBtlReport.DeserializeLengthDelimited(stream));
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
  
  public static void Serialize(global::System.IO.Stream stream, StageBtlGuideRes instance) {
    // Borrows a scratch buffer from the parser's shared stack. Nested messages are rendered into
    // it so that their length is known before their bytes are written.
    var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    //StageId
    stream.WriteByte(8);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StageId);
    if (instance.Shousha != null)
    {
      stream.WriteByte(18);
      // The buffer is emptied before each nested message so no bytes from an earlier element
      // remain. The nested Serialize pops its own buffer and leaves this one intact.
      msbuf.SetLength(0);
      pc::StageBtlReport.Serialize(msbuf, instance.Shousha);
      uint length = (uint)msbuf.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      // GetBuffer returns the backing array, which can be longer than the data, so only the first
      // length bytes are copied.
      stream.Write(msbuf.GetBuffer(), 0, (int)length);
    }
    if (instance.Zuiqiang != null)
    {
      foreach (var element in instance.Zuiqiang)
      {
        stream.WriteByte(26);
        msbuf.SetLength(0);
        pc::StageBtlReport.Serialize(msbuf, element);
        uint length = (uint)msbuf.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msbuf.GetBuffer(), 0, (int)length);
      }
    }
    if (instance.Jixian != null)
    {
      foreach (var element in instance.Jixian)
      {
        stream.WriteByte(34);
        msbuf.SetLength(0);
        pc::StageBtlReport.Serialize(msbuf, element);
        uint length = (uint)msbuf.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msbuf.GetBuffer(), 0, (int)length);
      }
    }
    // Returns the borrowed buffer to the shared stack for the next Serialize call.
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
  }
  
  
  public static byte[] SerializeToBytes(StageBtlGuideRes instance) {
    using(var ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      // ToArray copies only the bytes that were written, not the spare capacity.
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, StageBtlGuideRes instance) {
    // The whole message is rendered to bytes first, because its varint length must be written
    // before any of its content.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }
}
}
