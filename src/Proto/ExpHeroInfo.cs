/*
 * Converts ExpHeroInfo, a pair of unsigned 32-bit values, to and from the protocol buffers wire
 * format, with Id as field 1 and Count as field 2, both varints. The overloads that take no
 * instance create a fresh object and pass it to one of three stream readers. The readers differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a byte count
 * the caller gives. Serialize writes the fields, and SerializeToBytes and SerializeLengthDelimited
 * wrap it to give a plain or a length-prefixed byte array.
 */
namespace Proto {
  [global::System.Serializable]
  public class ExpHeroInfo {
    public ExpHeroInfo() {}

    public static ExpHeroInfo Deserialize(global::System.IO.Stream stream) {
      var instance = new ExpHeroInfo();
      Deserialize(stream, instance);
      return instance;
    }
    public static ExpHeroInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new ExpHeroInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ExpHeroInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new ExpHeroInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Reads the MemoryStream to its end, so the array must hold one message and no length prefix.
    /// </summary>
    public static ExpHeroInfo Deserialize(byte[] buffer) {
      var instance = new ExpHeroInfo();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merges into the given instance, so fields absent from the buffer keep their current values.
    /// </summary>
    public static ExpHeroInfo Deserialize(byte[] buffer, ExpHeroInfo instance) {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Loops until ReadByte returns -1, so trailing bytes would be parsed as more fields. Byte 8 is
    /// field 1 as a varint (1&lt;&lt;3|0) and 16 is field 2 (2&lt;&lt;3|0), matched raw without
    /// decoding a key; a repeated field overwrites the earlier value.
    /// </summary>
    public static ExpHeroInfo Deserialize(global::System.IO.Stream stream, ExpHeroInfo instance) {
      while(true) {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num) {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16: {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        // Other bytes begin a key that ReadKey finishes decoding. Field 0 is rejected, and any
        // other unknown field is skipped by its wire type.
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
    /// Reads a varint length, then adds the position just after it. Example: prefix 05 read at
    /// position 0 leaves Position 1, so limit is 6. The stream must support Position.
    /// </summary>
    public static ExpHeroInfo DeserializeLengthDelimited(global::System.IO.Stream stream, ExpHeroInfo instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // Landing exactly on the limit ends the message. Passing it means a value ran across the
        // boundary, which is an error.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        // Running out of bytes before the limit throws here instead of ending quietly.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8: {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    /// Same bounded loop, but the caller supplies the length and no prefix is read.
    /// </summary>
    public static ExpHeroInfo DeserializeLength(global::System.IO.Stream stream, int length, ExpHeroInfo instance) {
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
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    /// Writes both fields even when they are zero. Example: Id 300 and Count 1 give 08 AC 02 10 01,
    /// and a default instance gives 08 00 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ExpHeroInfo instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(ExpHeroInfo instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Buffers the message first so its length is known; the five bytes above go out as 05 followed
    /// by them.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ExpHeroInfo instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public uint Id { get; set; }
    public uint Count { get; set; }
  }

}
#pragma warning restore 1591, 0612, 3021
