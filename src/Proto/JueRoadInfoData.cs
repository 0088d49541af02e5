/*
 * Reads and writes a record of field 1 Curchapter and field 3 Freetimes as unsigned varints and a
 * repeated field 2 of nested JueRoadChapterInfo messages, in the protocol buffer wire format. The
 * whole-stream reader stops at end of stream, and the length-delimited and fixed-length readers
 * stop at a computed end offset. All three hand each field 2 entry to
 * JueRoadChapterInfo.DeserializeLengthDelimited. Serialize writes fields 1, 2 and 3 in that order,
 * buffering each chapter in a pooled MemoryStream so it can be prefixed with its length.
 */
#pragma warning disable CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
namespace Proto {

  [global::System.Serializable]
  public class JueRoadInfoData {

    public JueRoadInfoData() : base() {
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
    /// Reads to the end of the stream, so the stream must contain only this message.
    /// </summary>
    public static JueRoadInfoData Deserialize(System.IO.Stream stream) {
      var instance = new JueRoadInfoData();
      Deserialize(stream, instance);
      return instance;
    }

    public static JueRoadInfoData DeserializeLengthDelimited(System.IO.Stream stream) {
      var instance = new JueRoadInfoData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static JueRoadInfoData DeserializeLength(System.IO.Stream stream, int length) {
      var instance = new JueRoadInfoData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static JueRoadInfoData Deserialize(byte[] buffer) {
      var instance = new JueRoadInfoData();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Entries decoded into an instance that already has Infos are appended after the existing
    /// ones.
    /// </summary>
    public static JueRoadInfoData Deserialize(byte[] buffer, JueRoadInfoData instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


  
    /// <summary>
    /// Infos is created only when null so that Add works; Curchapter and Freetimes keep the last
    /// value seen if a key repeats.
    /// </summary>
    public static JueRoadInfoData Deserialize(System.IO.Stream stream, JueRoadInfoData instance) {
      if (instance.Infos == null)
        instance.Infos = new System.Collections.Generic.List<JueRoadChapterInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Curchapter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 18 is field 2 with wire type 2: the chapter reads its own varint length and stops
          // at that offset, leaving the stream at the next key of this message.
          case 18:
            instance.Infos.Add(JueRoadChapterInfo.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Freetimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Unrecognized keys, including multi-byte ones, are completed by ReadKey and skipped by
          // wire type; field 0 is invalid in the format and ends decoding with an exception.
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

    public static JueRoadInfoData DeserializeLengthDelimited(System.IO.Stream stream, JueRoadInfoData instance) {
      if (instance.Infos == null)
        instance.Infos = new System.Collections.Generic.List<JueRoadChapterInfo>();
      // Turns the varint body length into an absolute end offset; the nested chapter reads must
      // end exactly on it, or the check below throws.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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

    public static JueRoadInfoData DeserializeLength(System.IO.Stream stream, int length, JueRoadInfoData instance) {
      if (instance.Infos == null)
        instance.Infos = new System.Collections.Generic.List<JueRoadChapterInfo>();
      // The length comes from the caller instead of a prefix; with length 0 the loop exits before
      // reading anything.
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

    public static void Serialize(System.IO.Stream stream, JueRoadInfoData instance) {
      // The popped buffer holds one chapter at a time; JueRoadChapterInfo.Serialize pops its own
      // separate buffer for its nodes, so the two do not overwrite each other.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Curchapter);
      // Example: Curchapter 2, one chapter whose body is 8 bytes, and Freetimes 1 give 08 02 12
      // 08, the 8 chapter bytes, then 18 01.
      if (instance.Infos != null)
        foreach (var i in instance.Infos) {
          stream.WriteByte(18);
          // Clearing before each chapter keeps the previous chapter's bytes out of the measured
          // length.
          msField.SetLength(0);
          JueRoadChapterInfo.Serialize(msField, i);
          uint len_Infos = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len_Infos);
          stream.Write(msField.GetBuffer(), 0, (int)len_Infos);
        }

      // Freetimes is written after all chapters and even when zero; the readers accept the fields
      // in any order.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Freetimes);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(JueRoadInfoData instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the full message with its byte count as a varint, the form
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, JueRoadInfoData instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    
  }
  
}
#pragma warning restore CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
