/*
 * Reads and writes a message whose fields match JueRoadInfoData one for one: field 1 Curchapter
 * and field 3 Freetimes as unsigned varints, and field 2 as repeated nested JueRoadChapterInfo
 * messages. Because the key bytes are the same, bytes written by either type decode as the other.
 * The stream reader runs until end of stream, the length-delimited reader until a varint-prefixed
 * end offset and DeserializeLength until a caller-given one. Serialize writes fields in number
 * order, measuring each chapter in a pooled buffer before writing its length prefix.
 */
#pragma warning disable CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
namespace Proto {

  [global::System.Serializable]
  public class JueRoadInfoRes {

    public JueRoadInfoRes() : base() {
    }

    #region Properties
    /// <summary>
    /// Field 1
    /// </summary>
    public uint Curchapter { get; set; }

    /// <summary>
    /// Field 2
    /// </summary>
    public global::System.Collections.Generic.List<JueRoadChapterInfo> Infos { get; set; }

    /// <summary>
    /// Field 3
    /// </summary>
    public uint Freetimes { get; set; }

    #endregion

    /// <summary>
    /// The stream must end where the message ends, since only end of stream stops the loop.
    /// </summary>
    public static JueRoadInfoRes Deserialize(System.IO.Stream stream) {
      var instance = new JueRoadInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static JueRoadInfoRes DeserializeLengthDelimited(System.IO.Stream stream) {
      var instance = new JueRoadInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static JueRoadInfoRes DeserializeLength(System.IO.Stream stream, int length) {
      var instance = new JueRoadInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static JueRoadInfoRes Deserialize(byte[] buffer) {
      var instance = new JueRoadInfoRes();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decoding into an existing instance appends chapters to its Infos rather than replacing them.
    /// </summary>
    public static JueRoadInfoRes Deserialize(byte[] buffer, JueRoadInfoRes instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


  
    /// <summary>
    /// Infos is made non-null before the loop so chapters can be added; an empty stream returns
    /// zeros and an empty list.
    /// </summary>
    public static JueRoadInfoRes Deserialize(System.IO.Stream stream, JueRoadInfoRes instance) {
      if (instance.Infos == null)
        instance.Infos = new System.Collections.Generic.List<JueRoadChapterInfo>();
      while (true)
      {
        // Running out of bytes between fields is the normal way a top-level message ends.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Curchapter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Each chapter is read by its own length-delimited reader, which stops at the chapter's
          // end, so field 3 may still follow.
          case 18:
            instance.Infos.Add(JueRoadChapterInfo.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // ReadKey finishes keys that need more than one byte; field 0 is rejected and any other
          // unknown field is skipped according to its wire type.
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

    public static JueRoadInfoRes DeserializeLengthDelimited(System.IO.Stream stream, JueRoadInfoRes instance) {
      if (instance.Infos == null)
        instance.Infos = new System.Collections.Generic.List<JueRoadChapterInfo>();
      // The prefix counts bytes after itself, so the current position is added to get the offset
      // where this message ends.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Landing exactly on the end stops reading; overshooting means a nested length disagreed
        // with this one and raises an error.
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
            instance.Curchapter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Infos.Add(JueRoadChapterInfo.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static JueRoadInfoRes DeserializeLength(System.IO.Stream stream, int length, JueRoadInfoRes instance) {
      if (instance.Infos == null)
        instance.Infos = new System.Collections.Generic.List<JueRoadChapterInfo>();
      // With a caller-given length no prefix is consumed; the message ends length bytes from here.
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
            instance.Curchapter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Infos.Add(JueRoadChapterInfo.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(System.IO.Stream stream, JueRoadInfoRes instance) {
      // The scratch buffer comes from ProtocolParser.Stack and is pushed back after the last
      // field.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Curchapter is written first and even when zero, taking two bytes for small values, e.g. 0
      // becomes 08 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Curchapter);
      // A null Infos writes no field 2 entries, just like an empty list.
      if (instance.Infos != null)
        foreach (var i in instance.Infos) {
          stream.WriteByte(18);
          // Each chapter is written into the emptied buffer to find its length, then copied out
          // after its key 18 and length varint; only the first len_Infos bytes of GetBuffer are
          // valid.
          msField.SetLength(0);
          JueRoadChapterInfo.Serialize(msField, i);
          uint len_Infos = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len_Infos);
          stream.Write(msField.GetBuffer(), 0, (int)len_Infos);
        }

      // Field 3 always follows the chapters, so a decoded message keeps this order.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Freetimes);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(JueRoadInfoRes instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the body first, then writes its length as a varint ahead of it, matching
    /// DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, JueRoadInfoRes instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    
  }
  
}
#pragma warning restore CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
