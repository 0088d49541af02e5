/*
 * Reads and writes a chapter record in the protocol buffer wire format: three unsigned varint
 * fields (1 to 3), a repeated unsigned field 4 and a repeated nested JueRoadNodeInfo field 5. The
 * Deserialize overloads that take a bare stream read until the stream ends. The LengthDelimited
 * ones first read a varint byte count and stop there, and DeserializeLength takes that count from
 * the caller; each repeats the same key switch. Serialize writes fields in number order, buffering
 * each nested node in a pooled MemoryStream to learn its length before writing it.
 */
#pragma warning disable CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
namespace Proto {

  [global::System.Serializable]
  public class JueRoadChapterInfo {

    public JueRoadChapterInfo() : base() {
    }

    #region Properties
    /// <summary>
    /// Field 1
    /// </summary>
    public uint Chapterid { get; set; }

    /// <summary>
    /// Field 2
    /// </summary>
    public uint Sort { get; set; }

    /// <summary>
    /// Field 3
    /// </summary>
    public uint Stars { get; set; }

    /// <summary>
    /// Field 4
    /// </summary>
    public global::System.Collections.Generic.List<uint> Baoxiangs { get; set; }

    /// <summary>
    /// Field 5
    /// </summary>
    public global::System.Collections.Generic.List<JueRoadNodeInfo> Nodes { get; set; }

    #endregion

    /// <summary>
    /// Expects the stream to hold this message and nothing after it, since the reading loop only
    /// stops at end of stream.
    /// </summary>
    public static JueRoadChapterInfo Deserialize(System.IO.Stream stream) {
      var instance = new JueRoadChapterInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static JueRoadChapterInfo DeserializeLengthDelimited(System.IO.Stream stream) {
      var instance = new JueRoadChapterInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static JueRoadChapterInfo DeserializeLength(System.IO.Stream stream, int length) {
      var instance = new JueRoadChapterInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed once reading ends; the whole array is
    /// taken as one message.
    /// </summary>
    public static JueRoadChapterInfo Deserialize(byte[] buffer) {
      var instance = new JueRoadChapterInfo();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills a caller's instance rather than a new one, so existing list entries are kept and the
    /// decoded elements are appended after them.
    /// </summary>
    public static JueRoadChapterInfo Deserialize(byte[] buffer, JueRoadChapterInfo instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


  
    /// <summary>
    /// Lists are created only when null, so Add below never meets a null list. Scalar fields take
    /// the last value read, e.g. bytes 08 05 08 07 leave Chapterid at 7.
    /// </summary>
    public static JueRoadChapterInfo Deserialize(System.IO.Stream stream, JueRoadChapterInfo instance) {
      if (instance.Baoxiangs == null)
        instance.Baoxiangs = new System.Collections.Generic.List<uint>();
      if (instance.Nodes == null)
        instance.Nodes = new System.Collections.Generic.List<JueRoadNodeInfo>();
      while (true)
      {
        // End of stream before a key is the normal end of a top-level message; an empty stream
        // yields an instance with zeros and empty lists.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key bytes follow the wire rule field number times eight plus wire type: 8, 16, 24 and
          // 32 are fields 1 to 4 as varints, and 42 is field 5 as a length-delimited nested
          // message.
          case 8:
            instance.Chapterid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Sort = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Stars = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Each element of field 4 arrives under its own key and value; a packed form of the
          // field would carry key byte 34 and be handled by the default branch instead.
          case 32:
            instance.Baoxiangs.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 42:
            instance.Nodes.Add(JueRoadNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          // Any other byte is taken as the first byte of a key, which ReadKey completes; this also
          // covers multi-byte keys for field numbers above 15. Field 0 is not allowed by the wire
          // format, so it is rejected, and other unknown fields are skipped by their wire type.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static JueRoadChapterInfo DeserializeLengthDelimited(System.IO.Stream stream, JueRoadChapterInfo instance) {
      if (instance.Baoxiangs == null)
        instance.Baoxiangs = new System.Collections.Generic.List<uint>();
      if (instance.Nodes == null)
        instance.Nodes = new System.Collections.Generic.List<JueRoadNodeInfo>();
      // The varint prefix gives the byte count of the body; adding the position just after the
      // prefix turns it into an absolute end offset, so the stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Reaching the end offset exactly ends the message; being past it means a field ran over
        // the declared length, which is reported as an error rather than reading on into the data
        // that follows.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a declared length the stream must not run out, so end of stream here is an error,
        // unlike in the top-level reader.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Chapterid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Sort = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Stars = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Baoxiangs.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 42:
            instance.Nodes.Add(JueRoadNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static JueRoadChapterInfo DeserializeLength(System.IO.Stream stream, int length, JueRoadChapterInfo instance) {
      if (instance.Baoxiangs == null)
        instance.Baoxiangs = new System.Collections.Generic.List<uint>();
      if (instance.Nodes == null)
        instance.Nodes = new System.Collections.Generic.List<JueRoadNodeInfo>();
      // The caller supplies the body length, so no prefix is read; a length of 0 returns at once
      // with only the lists initialized.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Chapterid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Sort = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Stars = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Baoxiangs.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 42:
            instance.Nodes.Add(JueRoadNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, JueRoadChapterInfo instance) {
      // Takes a scratch MemoryStream from ProtocolParser.Stack and puts it back at the end; it is
      // cleared and refilled once per node.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Fields 1 to 3 are written even when zero. Example: Chapterid 3, Sort 1, Stars 0, Baoxiangs
      // [5] and no nodes gives 08 03 10 01 18 00 20 05, eight bytes.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Chapterid);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Sort);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stars);
      // A null list writes nothing for its field, the same as an empty one.
      if (instance.Baoxiangs != null)
        foreach (var i in instance.Baoxiangs) {
          stream.WriteByte(32);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
        }
      if (instance.Nodes != null)
        foreach (var i in instance.Nodes) {
          // The node is serialized into the cleared scratch buffer first because its length must
          // be written as a varint before its bytes. GetBuffer may return an array longer than the
          // data, so only len_Nodes bytes are copied.
          stream.WriteByte(42);
          msField.SetLength(0);
          JueRoadNodeInfo.Serialize(msField, i);
          uint len_Nodes = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len_Nodes);
          stream.Write(msField.GetBuffer(), 0, (int)len_Nodes);
        }

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Returns a fresh array holding the message body only, without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(JueRoadChapterInfo instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Adds the varint length prefix that DeserializeLengthDelimited expects; the eight-byte
    /// example above becomes 08 followed by those eight bytes.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, JueRoadChapterInfo instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    
  }
  
}
#pragma warning restore CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
