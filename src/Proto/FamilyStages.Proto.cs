/*
 * Reads and writes three message types in the protocol-buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints and keys. FamilyStageChapterInfo holds a list of
 * FamilyStageNodeInfo, and each node is written and read as a length-prefixed nested message.
 * FamilyStageBuffInfo is a separate two-field message with the same set of entry points. In every
 * class the convenience overloads create or wrap their input and then pass it to one of three
 * stream readers: read to end of stream, read a varint length prefix first, or read a caller-given
 * length.
 */
namespace Proto
{
  /// <summary>
  /// Two-field message: Buffid is field 1 and Position is field 2, both uint varints. A new
  /// instance starts at zero for both, and a field missing from the input keeps its current value.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageBuffInfo
  {
    public FamilyStageBuffInfo() {}
    /// <summary>
    /// Reads fields until the stream returns end of data, so the message must be the last thing in
    /// the stream. Anything after it would be parsed as more fields of the same message.
    /// </summary>
    public static FamilyStageBuffInfo Deserialize(global::System.IO.Stream stream)
    {
      FamilyStageBuffInfo instance = new FamilyStageBuffInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message and stops exactly at that count, so other
    /// data may follow in the same stream.
    /// </summary>
    public static FamilyStageBuffInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyStageBuffInfo instance = new FamilyStageBuffInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Like DeserializeLengthDelimited, but the caller passes the byte count instead of reading it
    /// from the stream.
    /// </summary>
    public static FamilyStageBuffInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyStageBuffInfo instance = new FamilyStageBuffInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using statement covers only the Deserialize call, so the MemoryStream is disposed before
    /// the filled instance is returned.
    /// </summary>
    public static FamilyStageBuffInfo Deserialize(byte[] buffer)
    {
      FamilyStageBuffInfo instance = new FamilyStageBuffInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance instead of a new one: fields found in the buffer overwrite its
    /// values, and the rest keep what they had.
    /// </summary>
    public static FamilyStageBuffInfo Deserialize(byte[] buffer, FamilyStageBuffInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each key byte is first compared against the single-byte keys of the known fields. Any other
    /// byte is decoded as a full key by ReadKey and its value is skipped, so unknown fields from
    /// newer senders are ignored rather than rejected. A field that appears twice ends with its
    /// last value.
    /// </summary>
    public static FamilyStageBuffInfo Deserialize(global::System.IO.Stream stream, FamilyStageBuffInfo instance)
    {
      while (true)
      {
        // ReadByte returns -1 only at end of stream, which here is the normal way to stop.
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          // A key byte is field number shifted left by 3, OR the wire type. So 8 is field 1 with
          // wire type 0 (varint), and 16 is field 2, varint.
          case 8:
            instance.Buffid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Position = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
        // The byte was not a known single-byte key. ReadKey rebuilds the full key from it, reading
        // more bytes if the key varint continues.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          // Field number 0 is never valid in the wire format, so a zero here means the reader has
          // lost its place in the stream.
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        // Reads past the value of the unrecognised field by its wire type, so the next loop pass
        // starts at the next key.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static FamilyStageBuffInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageBuffInfo instance)
    {
      // The limit is an absolute stream position: the length prefix plus the position just after
      // the prefix. Example: at position 10 a one-byte prefix of 5 is read, Position becomes 11,
      // and the limit is 16. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reaching the limit exactly ends the message. Being beyond it means the last field ran
        // across the declared length, and that is treated as corrupt input.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        // End of stream before the limit means the input was cut short, unlike the plain reader
        // where end of stream is the normal stop.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.Buffid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Position = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static FamilyStageBuffInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageBuffInfo instance)
    {
      // The limit is taken from the current position, so the stream must already be placed at the
      // first key byte.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.Buffid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Position = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Both fields are written every time, zeros included, as key byte then varint. Example: Buffid
    /// 300 and Position 2 give 08 AC 02 10 02, because 300 becomes AC 02 (low seven bits with the
    /// continuation bit, then 300 &gt;&gt; 7 = 2).
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageBuffInfo instance)
    {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Buffid);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Position);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Serializes into a growable MemoryStream and copies out only the written bytes with ToArray.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyStageBuffInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is built in memory first because its byte length must be known before the
    /// length prefix can be written. Example: the 5-byte message above is sent as 05 followed by
    /// those five bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageBuffInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Buffid { get; set; }
    
    public uint Position { get; set; }
  }
  
  /// <summary>
  /// Node message with five uint varint fields (1, 2, 3, 5, 6) and two repeated double fields (4
  /// Hps and 7 Maxhps). The doubles are stored as 8-byte fixed64 values, each with its own key.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageNodeInfo
  {
    public FamilyStageNodeInfo() {}
    
    public static FamilyStageNodeInfo Deserialize(global::System.IO.Stream stream)
    {
      FamilyStageNodeInfo instance = new FamilyStageNodeInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyStageNodeInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyStageNodeInfo instance = new FamilyStageNodeInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyStageNodeInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyStageNodeInfo instance = new FamilyStageNodeInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyStageNodeInfo Deserialize(byte[] buffer)
    {
      FamilyStageNodeInfo instance = new FamilyStageNodeInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyStageNodeInfo Deserialize(byte[] buffer, FamilyStageNodeInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Doubles are read through a BinaryReader on the same stream, and the varints are read from
    /// the stream directly. Both use one stream position, so the two kinds of reads can alternate.
    /// </summary>
    public static FamilyStageNodeInfo Deserialize(global::System.IO.Stream stream, FamilyStageNodeInfo instance)
    {
      var _br = new System.IO.BinaryReader(stream);
      // Lists are created only when null. Reading into an instance that already has lists appends
      // to them rather than replacing them.
      if (instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      if (instance.Maxhps == null)
        instance.Maxhps = new global::System.Collections.Generic.List<double>();
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          case 8:
            instance.Buffid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Groupid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 33 is field 4 (4 << 3 = 32) with wire type 1, meaning a fixed 64-bit value. ReadDouble
          // takes those 8 bytes as a little-endian IEEE double.
          case 33:
            instance.Hps.Add(_br.ReadDouble());
            continue;
          case 40:
            instance.Chapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 57 is field 7 (7 << 3 = 56) with wire type 1. Each occurrence adds one value to Maxhps
          // in stream order.
          case 57:
            instance.Maxhps.Add(_br.ReadDouble());
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static FamilyStageNodeInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageNodeInfo instance)
    {
      var _br = new System.IO.BinaryReader(stream);
      if (instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      if (instance.Maxhps == null)
        instance.Maxhps = new global::System.Collections.Generic.List<double>();
      // Same limit rule as the other length-delimited readers: prefix value plus the position
      // after the prefix. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.Buffid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Groupid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 33:
            instance.Hps.Add(_br.ReadDouble());
            continue;
          case 40:
            instance.Chapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 57:
            instance.Maxhps.Add(_br.ReadDouble());
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static FamilyStageNodeInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageNodeInfo instance)
    {
      var _br = new System.IO.BinaryReader(stream);
      if (instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      if (instance.Maxhps == null)
        instance.Maxhps = new global::System.Collections.Generic.List<double>();
      // The limit is counted from the current position, so the caller must have already consumed
      // any length prefix.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.Buffid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Groupid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 33:
            instance.Hps.Add(_br.ReadDouble());
            continue;
          case 40:
            instance.Chapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 57:
            instance.Maxhps.Add(_br.ReadDouble());
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes fields in field-number order, so each list's doubles come between the scalar fields
    /// around them. Scalars are always written, even when zero.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageNodeInfo instance)
    {
      // The BinaryWriter wraps the same stream, so each double's 8 little-endian bytes follow the
      // key byte written just before it.
      var _bw = new System.IO.BinaryWriter(stream);
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Buffid);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
      
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Groupid);
      // A null list writes nothing, and an empty list also writes nothing. Each double takes 9
      // bytes: key 33 and then 8 value bytes, with no packed run.
      if (instance.Hps != null)
      {
        foreach (double val in instance.Hps)
        {
          stream.WriteByte(33);
          _bw.Write(val);
        }
      }
      
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Chapterid);
      
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      // Maxhps follows the same rule as Hps, using key 57, and comes last in the output.
      if (instance.Maxhps != null)
      {
        foreach (double val in instance.Maxhps)
        {
          stream.WriteByte(57);
          _bw.Write(val);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyStageNodeInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageNodeInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Buffid { get; set; }
    public uint State { get; set; }
    public uint Groupid { get; set; }
    public global::System.Collections.Generic.List<double> Hps { get; set; }
    public uint Chapterid { get; set; }
    public uint Nodeid { get; set; }
    public global::System.Collections.Generic.List<double> Maxhps { get; set; }
  }
  
  /// <summary>
  /// Chapter message: field 1 is a repeated nested FamilyStageNodeInfo, and fields 2 to 7 are uint
  /// varints. Nested nodes are framed with a length prefix so each can be read without consuming
  /// the rest of the chapter.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageChapterInfo
  {
    public FamilyStageChapterInfo() {}
    
    public static FamilyStageChapterInfo Deserialize(global::System.IO.Stream stream)
    {
      FamilyStageChapterInfo instance = new FamilyStageChapterInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyStageChapterInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyStageChapterInfo instance = new FamilyStageChapterInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyStageChapterInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyStageChapterInfo instance = new FamilyStageChapterInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyStageChapterInfo Deserialize(byte[] buffer)
    {
      FamilyStageChapterInfo instance = new FamilyStageChapterInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyStageChapterInfo Deserialize(byte[] buffer, FamilyStageChapterInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyStageChapterInfo Deserialize(global::System.IO.Stream stream, FamilyStageChapterInfo instance)
    {
      // The node list is created only when null. Nodes found in the stream are appended after any
      // nodes already in it.
      if (instance.Nodeinfos == null)
        instance.Nodeinfos = new global::System.Collections.Generic.List<FamilyStageNodeInfo>();
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          // 10 is field 1 with wire type 2 (length-delimited). The node reader must take the
          // length prefix and stop at it; otherwise it would read the chapter's remaining fields
          // as node fields.
          case 10:
            instance.Nodeinfos.Add(FamilyStageNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Curchapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Highchapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Mingrichapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Chapterselecttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 56 is field 7 (7 << 3) with varint wire type 0, read into Nextresettime.
          case 56:
            instance.Nextresettime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static FamilyStageChapterInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageChapterInfo instance)
    {
      if (instance.Nodeinfos == null)
        instance.Nodeinfos = new global::System.Collections.Generic.List<FamilyStageNodeInfo>();
      // The prefix plus the position after the prefix gives the end of this chapter. Nested node
      // readers stop at their own inner limits, which lie inside this one.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.Nodeinfos.Add(FamilyStageNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Curchapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Highchapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Mingrichapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Chapterselecttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Nextresettime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static FamilyStageChapterInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageChapterInfo instance)
    {
      if (instance.Nodeinfos == null)
        instance.Nodeinfos = new global::System.Collections.Generic.List<FamilyStageNodeInfo>();
      // The limit is counted from the current position, so no prefix is read here. Any nested node
      // still reads its own prefix.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.Nodeinfos.Add(FamilyStageNodeInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Curchapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Highchapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Mingrichapter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Chapterselecttime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Nextresettime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Each node is first serialized into a scratch stream to learn its byte length, then written
    /// as key 10, the varint length, and the bytes. The chapter's scalar fields follow, always
    /// written even when zero.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageChapterInfo instance)
    {
      // The scratch stream is taken from the shared ProtocolParser.Stack and pushed back after the
      // last field. Each node's own Serialize call takes its own stream from the same stack.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Nodeinfos != null)
      {
        foreach (var instanceField in instance.Nodeinfos)
        {
          stream.WriteByte(10);
          // Resetting the length to zero clears the previous node's bytes, so each length counts
          // only the current node.
          msField.SetLength(0);
          FamilyStageNodeInfo.Serialize(msField, instanceField);
          uint length = (uint)msField.Length;
          // GetBuffer returns the whole internal array, which may be longer than the data, so only
          // the first length bytes are copied out.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length); stream.Write(msField.GetBuffer(), 0 , (int)length);
        }
      }
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
      
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Curchapter);
      
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Highchapter);
      
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Mingrichapter);
      
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Chapterselecttime);
      
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nextresettime);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyStageChapterInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The chapter and all its nodes are built in memory first, then written after their total byte
    /// count.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageChapterInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// A null list serializes as no field-1 entries. Every reader in this class replaces null with
    /// an empty list before reading.
    /// </summary>
    public global::System.Collections.Generic.List<FamilyStageNodeInfo> Nodeinfos { get; set; }
    public uint State { get; set; }
    public uint Curchapter { get; set; }
    public uint Highchapter { get; set; }
    public uint Mingrichapter { get; set; }
    public uint Chapterselecttime { get; set; }
    public uint Nextresettime { get; set; }
  }
  
}
