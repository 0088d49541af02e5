/*
 * Reads and writes a request message carrying four unsigned varint fields: Kind (1), Time (2),
 * Typenodeid (3) and Nanduid (4). Every byte-array and stream entry point funnels into one of
 * three read loops, which end at end of stream, at a varint length prefix, or at a caller-given
 * length. Each loop matches the single-byte keys 8, 16, 24 and 32 to the four fields and skips
 * anything else. Serialize always emits all four fields in field order, and
 * SerializeLengthDelimited wraps the result of SerializeToBytes with its size.
 */
namespace Proto
{
  [global::System.Serializable]
  public class TimesBuyReq
  {

    public static TimesBuyReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TimesBuyReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static TimesBuyReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TimesBuyReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TimesBuyReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TimesBuyReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TimesBuyReq Deserialize(byte[] buffer)
    {
      var instance = new TimesBuyReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Overwrites only the fields that appear in the buffer; fields absent from it keep the values
    /// the instance already had.
    /// </summary>
    public static TimesBuyReq Deserialize(byte[] buffer, TimesBuyReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static TimesBuyReq Deserialize(global::System.IO.Stream stream, TimesBuyReq instance)
    {
      // There is no list to prepare, so reading starts at once and stops when the stream is
      // exhausted. An empty stream leaves all four fields at their current values.
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys are (field << 3) | 0, so 8, 16, 24 and 32 select fields 1 to 4. If a field appears
        // twice, the later value wins.
        switch (keyByte)
        {
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Typenodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Other keys, possibly multi-byte for field numbers over 15, are completed and their
            // values skipped according to wire type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            // Field number 0 never occurs in valid data, so it signals that the reader has lost
            // alignment.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static TimesBuyReq DeserializeLengthDelimited(global::System.IO.Stream stream, TimesBuyReq instance)
    {
      // The varint prefix is added to the position after it, so a prefix value of 9 read at offset
      // 0 gives a limit of 10. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly at the limit ends the message; passing it means a value crossed the
          // boundary.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        // Bytes ran out before the promised length, which is an error rather than a normal end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Typenodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static TimesBuyReq DeserializeLength(global::System.IO.Stream stream, int length, TimesBuyReq instance)
    {
      // The caller supplies the length; nothing is read as a prefix.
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
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Typenodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Nanduid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, TimesBuyReq instance)
    {
      // A scratch stream is taken from the pool and pushed back at the end so the pool stays
      // balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Zero values are still written, so the smallest output is 08 00 10 00 18 00 20 00, eight
      // bytes. Larger values take more varint bytes: Time = 300 encodes as 10 AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Typenodeid);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nanduid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(TimesBuyReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // Returns only the written bytes, not the stream's spare capacity.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TimesBuyReq instance)
    {
      // The body is built first so its length can precede it; for the eight-byte all-zero message
      // the prefix is the single byte 08.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Kind, Time, Typenodeid and Nanduid start at 0 on a new instance and are read and written as
    /// plain varints.
    /// </summary>
    public uint Kind { get; set; }

    public uint Time { get; set; }

    public uint Typenodeid { get; set; }

    public uint Nanduid { get; set; }

  }

}
