/*
 * Encodes ItemReduce to and from protocol buffers bytes. Its Id is an unsigned 64-bit varint in
 * field 1 and its Count an unsigned 32-bit varint in field 2. Each reader fills a supplied or new
 * instance from a stream. They stop at end of stream, at a limit taken from a varint prefix, or at
 * a limit the caller passes in. The writer emits both fields every time, and the byte-array
 * helpers run it over a MemoryStream, adding a length prefix if asked.
 */
namespace Proto {
  [global::System.Serializable]
  public class ItemReduce {
    public ItemReduce() {}

    public static ItemReduce Deserialize(global::System.IO.Stream stream) {
      var instance = new ItemReduce();
      Deserialize(stream, instance);
      return instance;
    }
    public static ItemReduce DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new ItemReduce();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ItemReduce DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new ItemReduce();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static ItemReduce Deserialize(byte[] buffer) {
      var instance = new ItemReduce();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills the passed instance, so values not present in the buffer stay as they were.
    /// </summary>
    public static ItemReduce Deserialize(byte[] buffer, ItemReduce instance) {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Consumes the stream to its end, so it suits a buffer holding only this message. Tag 8 is
    /// field 1 varint and tag 16 is field 2 varint; if either appears twice, the later value wins.
    /// </summary>
    public static ItemReduce Deserialize(global::System.IO.Stream stream, ItemReduce instance) {
      while(true) {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num) {
          case 8: {
            // Id uses the 64-bit reader because the property is ulong, so values above
            // uint.MaxValue round-trip.
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16: {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        // Any other first byte is handed to ReadKey, which may read further bytes for large field
        // numbers. Field 0 cannot occur in valid data, and other unrecognised fields are skipped.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch (key.Field) {
          default: {
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// The limit is the position after the length prefix plus the length it gives. A prefix of 00
    /// makes the loop exit at once and leaves the instance unchanged.
    /// </summary>
    public static ItemReduce DeserializeLengthDelimited(global::System.IO.Stream stream, ItemReduce instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // A position beyond the limit can only come from a value that crossed the end of this
        // message, so it is reported as an error.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16: {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch (key.Field) {
          default: {
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// Like the prefixed reader, but length comes from the caller, who must already have consumed
    /// any prefix.
    /// </summary>
    public static ItemReduce DeserializeLength(global::System.IO.Stream stream, int length, ItemReduce instance) {
      long limit = stream.Position + length;
      while(true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16: {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch (key.Field) {
          default: {
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// Always writes tag, value, tag, value. Example: Id 4294967296 needs a five-byte varint, 80 80
    /// 80 80 10, so with Count 0 the output is 08 80 80 80 80 10 10 00, eight bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ItemReduce instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(ItemReduce instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The prefix holds the byte length of the body; the eight-byte example above is written as 08
    /// and then the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ItemReduce instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public ulong Id { get; set; }
    public uint Count { get; set; }
  }

}
#pragma warning restore 1591, 0612, 3021
