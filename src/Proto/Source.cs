/*
 * Maps Source, two unsigned 32-bit numbers Kind and Count, onto protocol buffers fields 1 and 2 as
 * varints. Each stream reader decodes tag after tag into the supplied instance. Known tags set
 * properties, and unknown ones are skipped. Reading stops at end of stream, at a varint length
 * prefix's limit, or at a caller-given length. Serialize writes both fields, and the two byte
 * helpers run it over a MemoryStream, the second adding a length prefix.
 */
namespace Proto {
  [global::System.Serializable]
  public class Source {
    public Source() {}

    public static Source Deserialize(global::System.IO.Stream stream) {
      var instance = new Source();
      Deserialize(stream, instance);
      return instance;
    }
    public static Source DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new Source();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static Source DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new Source();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static Source Deserialize(byte[] buffer) {
      var instance = new Source();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Updates the existing instance; whichever fields the buffer lacks are left untouched.
    /// </summary>
    public static Source Deserialize(byte[] buffer, Source instance) {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Runs to end of stream, so it expects the stream to contain only this message. 8 and 16 are
    /// the one-byte keys for varint fields 1 and 2; a later copy of a field replaces the earlier
    /// value.
    /// </summary>
    public static Source Deserialize(global::System.IO.Stream stream, Source instance) {
      while(true) {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num) {
          case 8: {
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        // For keys that are not those two bytes, ReadKey reads the rest of the key, field 0 is
        // treated as corrupt data, and the value is passed over by SkipKey.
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
    /// The varint prefix gives the body size. Adding the position after the prefix gives the
    /// absolute end; e.g. prefix 05 at position 0 gives limit 6.
    /// </summary>
    public static Source DeserializeLengthDelimited(global::System.IO.Stream stream, Source instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // Reaching the end exactly finishes the message; going past it means a value overran the
        // body, which throws.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        // Unlike the unbounded reader, end of stream inside the body is an error.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8: {
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    /// The caller passes the body length directly, so no prefix is read.
    /// </summary>
    public static Source DeserializeLength(global::System.IO.Stream stream, int length, Source instance) {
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
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    /// Writes both fields every call, zeros included. Example: Kind 2 and Count 150 encode as 08 02
    /// 10 96 01, since 150 needs the two varint bytes 96 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Source instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(Source instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serializes to a buffer first to get the size; the five-byte example above is sent as 05 and
    /// then those bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Source instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public uint Kind { get; set; }
    public uint Count { get; set; }
  }

}
#pragma warning restore 1591, 0612, 3021
