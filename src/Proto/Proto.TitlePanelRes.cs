/*
 * Five message types, each with static methods that read and write the protocol buffer wire format
 * through SilentOrbit's ProtocolParser: one holds a repeated nested TitleContentInfo message, one
 * a single uint, one a ulong and a uint, and two carry no fields. Every class offers the same
 * entry points: Deserialize reads key/value pairs until the stream ends,
 * DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes the
 * count from the caller. The last two bound parsing with a private loop that stops at the computed
 * end position. Known fields are matched by their one-byte key and decoded directly, while any
 * other key goes through ReadKey and is then skipped with SkipKey. Serialize writes fields in
 * field-number order, SerializeToBytes captures that output in a MemoryStream, and
 * SerializeLengthDelimited prefixes it with its length.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{

  /// <summary>
  /// Message whose only field, number 1, is a repeated length-delimited TitleContentInfo; on the
  /// wire each element is its own key-plus-length record, so a list of three items appears as three
  /// consecutive entries keyed 10.
  /// </summary>
  [global::System.Serializable]
  public class TitlePanelRes
  {
    /// <summary>
    /// Backing list, null until a Deserialize overload or a caller assigns it; Serialize treats
    /// null like an empty list and writes nothing for it.
    /// </summary>
    private global::System.Collections.Generic.List<Proto.TitleContentInfo> _title;
    public global::System.Collections.Generic.List<Proto.TitleContentInfo> Title
    {
      get { return _title; }
      set { _title = value; }
    }

    /// <summary>
    /// Parses the whole stream as one message: reading continues to end of stream, so the stream
    /// must contain nothing after this message.
    /// </summary>
    public static TitlePanelRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TitlePanelRes();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint byte count first, then exactly that many bytes of message, leaving the stream
    /// positioned just after them; this is the form used for nested messages and framed sequences.
    /// </summary>
    public static TitlePanelRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TitlePanelRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Like the length-delimited form, but the caller already knows the byte count; a length of 0
    /// yields an empty list without reading anything.
    /// </summary>
    public static TitlePanelRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TitlePanelRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream so the entire array is treated as one message; disposing
    /// the stream does not affect the returned instance.
    /// </summary>
    public static TitlePanelRes Deserialize(byte[] buffer)
    {
      var instance = new TitlePanelRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into an existing instance: elements read from the buffer are appended to any Title
    /// items already there, since the list is not cleared first.
    /// </summary>
    public static TitlePanelRes Deserialize(byte[] buffer, TitlePanelRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TitlePanelRes Deserialize(global::System.IO.Stream stream, TitlePanelRes instance)
    {
      // Creating the list before reading lets the loop add elements without a null check, and
      // means even an empty input produces an empty list rather than null.
      if (instance.Title == null)
        instance.Title = new global::System.Collections.Generic.List<Proto.TitleContentInfo>();
      while (true)
      {
        // ReadByte returning -1 exactly at a key boundary is the normal end of an unbounded
        // message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // 10 is the single-byte key for field 1 with wire type 2 (length-delimited): (1 << 3) | 2
        // = 10. Matching the raw byte skips the general key decode for this field.
        if (keyByte == 10)
        {
          // The nested parser reads its own varint length after the key and consumes exactly that
          // many bytes, so the loop resumes at the next key.
          instance.Title.Add(Proto.TitleContentInfo.DeserializeLengthDelimited(stream));
          continue;
        }
        // Any other byte is the first byte of a key varint; ReadKey takes that byte together with
        // the stream, so keys longer than one byte can still be decoded.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is never valid in the protocol buffer format, so seeing it means the
        // stream is misaligned or corrupt, and parsing stops with an exception instead of skipping
        // garbage.
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // Fields this type does not know are consumed according to their wire type and discarded,
        // so messages carrying extra fields still parse.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static TitlePanelRes DeserializeLengthDelimited(global::System.IO.Stream stream, TitlePanelRes instance)
    {
      if (instance.Title == null)
        instance.Title = new global::System.Collections.Generic.List<Proto.TitleContentInfo>();
      // The prefix is read before Position is sampled, so the limit counts from the first content
      // byte: if a prefix byte of 5 sits at position 10, Position becomes 11 and the limit is 16.
      // Reading Position requires a seekable stream.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadFields(stream, limit, instance);
      return instance;
    }

    public static TitlePanelRes DeserializeLength(global::System.IO.Stream stream, int length, TitlePanelRes instance)
    {
      if (instance.Title == null)
        instance.Title = new global::System.Collections.Generic.List<Proto.TitleContentInfo>();
      // Example: Position 40 with length 12 gives a limit of 52, and ReadFields stops when
      // Position reaches exactly 52.
      long limit = stream.Position + length;
      ReadFields(stream, limit, instance);
      return instance;
    }

    /// <summary>
    /// Bounded parse loop shared by the two length-based entry points: the same field dispatch as
    /// the unbounded Deserialize, but termination comes from the limit rather than from end of
    /// stream.
    /// </summary>
    private static void ReadFields(global::System.IO.Stream stream, long limit, TitlePanelRes instance)
    {
      while (true)
      {
        // Checked before each key, so a value that runs past the limit is only detected after it
        // has been read; Position equal to the limit is a clean finish, while beyond it means the
        // declared length was shorter than the data.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the message was truncated, so here it is an error
        // rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10)
        {
          instance.Title.Add(Proto.TitleContentInfo.DeserializeLengthDelimited(stream));
          continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    }

    /// <summary>
    /// Each element is written as key 10, a varint byte count, then the element's bytes; because
    /// the count must come first, each element is serialized into a scratch MemoryStream borrowed
    /// from ProtocolParser.Stack to learn its size.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TitlePanelRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Title != null)
      {
        foreach (var item in instance.Title)
        {
          stream.WriteByte((byte)10);
          // Resetting the length reuses one scratch buffer for every element so bytes from the
          // previous element are not counted again.
          msField.SetLength(0);
          Proto.TitleContentInfo.Serialize(msField, item);
          // Example: an element that serializes to 3 bytes produces 0A 03 followed by those 3
          // bytes in the output.
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer exposes the underlying array, which may be longer than the data written, so
          // only the first length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Returning the scratch stream to the shared stack lets later Serialize calls, including
      // nested ones, reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies only the bytes written, so an instance with a null or empty Title yields an
    /// empty array.
    /// </summary>
    public static byte[] SerializeToBytes(TitlePanelRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to a temporary array first because the byte count must be written before the
    /// content; a 7-byte message is written as 07 followed by the 7 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TitlePanelRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  /// <summary>
  /// Message with one uint varint field, number 1.
  /// </summary>
  [global::System.Serializable]
  public class WearTitleReq
  {
    /// <summary>
    /// Defaults to 0, which is also what remains when the input contains no field 1.
    /// </summary>
    private uint _showTitleId;
    public uint ShowTitleId
    {
      get { return _showTitleId; }
      set { _showTitleId = value; }
    }

    public static WearTitleReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WearTitleReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static WearTitleReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new WearTitleReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WearTitleReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new WearTitleReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WearTitleReq Deserialize(byte[] buffer)
    {
      var instance = new WearTitleReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static WearTitleReq Deserialize(byte[] buffer, WearTitleReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// No setup is needed before the loop: the scalar is overwritten each time its key appears, so
    /// if it occurs more than once the last value wins.
    /// </summary>
    public static WearTitleReq Deserialize(global::System.IO.Stream stream, WearTitleReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // 8 is the key for field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        if (keyByte == 8)
        {
          instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static WearTitleReq DeserializeLengthDelimited(global::System.IO.Stream stream, WearTitleReq instance)
    {
      // The limit is the prefix value plus the position after the prefix, as in the other message
      // classes.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadFields(stream, limit, instance);
      return instance;
    }

    public static WearTitleReq DeserializeLength(global::System.IO.Stream stream, int length, WearTitleReq instance)
    {
      long limit = stream.Position + length;
      ReadFields(stream, limit, instance);
      return instance;
    }

    /// <summary>
    /// When the message's byte count is 0, the first check sees Position equal to the limit and
    /// returns with ShowTitleId unchanged.
    /// </summary>
    private static void ReadFields(global::System.IO.Stream stream, long limit, WearTitleReq instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8)
        {
          // Reads a varint of up to 32 bits; for example the bytes AC 02 decode as 0x2C + (2 << 7)
          // = 300.
          instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    }

    /// <summary>
    /// Always writes the field, even when ShowTitleId is 0, so the smallest encoding is the two
    /// bytes 08 00; a value of 300 becomes 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, WearTitleReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ShowTitleId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(WearTitleReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For ShowTitleId 300 the output is 03 08 AC 02: a one-byte length of 3 followed by the
    /// message.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WearTitleReq instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  /// <summary>
  /// Message with no fields, so deserializing only validates keys and skips their values, and
  /// serializing produces no bytes.
  /// </summary>
  [global::System.Serializable]
  public class WearTitleRes
  {
    public static WearTitleRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WearTitleRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static WearTitleRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new WearTitleRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WearTitleRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new WearTitleRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WearTitleRes Deserialize(byte[] buffer)
    {
      var instance = new WearTitleRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static WearTitleRes Deserialize(byte[] buffer, WearTitleRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Every field in the input is unknown to this type and is skipped; the instance passed in is
    /// returned as it was.
    /// </summary>
    public static WearTitleRes Deserialize(global::System.IO.Stream stream, WearTitleRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The instance is not touched; the bounded loop needs only the stream and the limit, so
    /// SkipFields takes no instance.
    /// </summary>
    public static WearTitleRes DeserializeLengthDelimited(global::System.IO.Stream stream, WearTitleRes instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      SkipFields(stream, limit);
      return instance;
    }

    public static WearTitleRes DeserializeLength(global::System.IO.Stream stream, int length, WearTitleRes instance)
    {
      long limit = stream.Position + length;
      SkipFields(stream, limit);
      return instance;
    }

    /// <summary>
    /// Consumes all fields up to the limit, leaving the stream exactly at the end of the message so
    /// a caller reading a framed sequence can continue with the next one.
    /// </summary>
    private static void SkipFields(global::System.IO.Stream stream, long limit)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    }

    public static void Serialize(global::System.IO.Stream stream, WearTitleRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Returns an empty array because Serialize writes nothing.
    /// </summary>
    public static byte[] SerializeToBytes(WearTitleRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes only the single byte 00, the varint for a length of 0.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WearTitleRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  /// <summary>
  /// Message with a ulong varint in field 2 and a uint varint in field 3; no field 1 is read or
  /// written.
  /// </summary>
  [global::System.Serializable]
  public class TitleChangeNotify
  {
    /// <summary>
    /// Field 2, read and written as a varint of up to 64 bits.
    /// </summary>
    private ulong _id;
    public ulong Id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _showTitleId;
    public uint ShowTitleId
    {
      get { return _showTitleId; }
      set { _showTitleId = value; }
    }

    public static TitleChangeNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TitleChangeNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static TitleChangeNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TitleChangeNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TitleChangeNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TitleChangeNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TitleChangeNotify Deserialize(byte[] buffer)
    {
      var instance = new TitleChangeNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TitleChangeNotify Deserialize(byte[] buffer, TitleChangeNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TitleChangeNotify Deserialize(global::System.IO.Stream stream, TitleChangeNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys 16 and 24 are fields 2 and 3 with wire type 0: (2 << 3) = 16 and (3 << 3) = 24. Any
        // other byte falls out of the switch into the general key path below.
        switch (keyByte)
        {
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            // continue inside the switch moves to the next loop iteration, bypassing the general
            // key handling.
            continue;
          case 24:
            instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static TitleChangeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TitleChangeNotify instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadFields(stream, limit, instance);
      return instance;
    }

    public static TitleChangeNotify DeserializeLength(global::System.IO.Stream stream, int length, TitleChangeNotify instance)
    {
      long limit = stream.Position + length;
      ReadFields(stream, limit, instance);
      return instance;
    }

    private static void ReadFields(global::System.IO.Stream stream, long limit, TitleChangeNotify instance)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        // Same dispatch as the unbounded parser; the two switches must stay in step when fields
        // change, or the framed and unframed forms will decode differently.
        switch (keyByte)
        {
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.ShowTitleId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    }

    /// <summary>
    /// Writes both fields unconditionally in field-number order; Id 1 and ShowTitleId 5 give the
    /// four bytes 10 01 18 05.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, TitleChangeNotify instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte((byte)24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ShowTitleId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(TitleChangeNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For the four-byte message above the output is 04 10 01 18 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TitleChangeNotify instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  /// <summary>
  /// Another message with no fields; its methods behave like those of WearTitleRes.
  /// </summary>
  [global::System.Serializable]
  public class FourteenDayNotify
  {
    public static FourteenDayNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FourteenDayNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static FourteenDayNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FourteenDayNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FourteenDayNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FourteenDayNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FourteenDayNotify Deserialize(byte[] buffer)
    {
      var instance = new FourteenDayNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FourteenDayNotify Deserialize(byte[] buffer, FourteenDayNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// An empty input returns at once; any key present is validated and skipped.
    /// </summary>
    public static FourteenDayNotify Deserialize(global::System.IO.Stream stream, FourteenDayNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static FourteenDayNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenDayNotify instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      SkipFields(stream, limit);
      return instance;
    }

    /// <summary>
    /// Length 0 returns immediately; a positive length consumes that many bytes of skipped fields.
    /// </summary>
    public static FourteenDayNotify DeserializeLength(global::System.IO.Stream stream, int length, FourteenDayNotify instance)
    {
      long limit = stream.Position + length;
      SkipFields(stream, limit);
      return instance;
    }

    /// <summary>
    /// End of stream before the limit throws EndOfStreamException here, whereas the unbounded
    /// Deserialize treats end of stream as normal completion.
    /// </summary>
    private static void SkipFields(global::System.IO.Stream stream, long limit)
    {
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
    }

    public static void Serialize(global::System.IO.Stream stream, FourteenDayNotify instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FourteenDayNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// As with WearTitleRes, the framed form is always the single byte 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenDayNotify instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
