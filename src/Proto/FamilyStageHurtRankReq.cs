/*
 * Reads and writes a message with no fields of its own, in protocol buffer wire format. The
 * Deserialize overloads differ only in where the message ends: at end of stream, at a varint
 * length prefix read first, or at a byte count the caller passes in. Each one skips every field it
 * meets, so any input that parses gives an empty instance. Serialize writes no bytes to the
 * stream, so SerializeToBytes returns an empty array and SerializeLengthDelimited writes only a
 * zero length prefix.
 */
using scg = global::System.Collections.Generic;
#region Messages
namespace Proto {
  [global::System.Serializable]
  public class FamilyStageHurtRankReq {
    public FamilyStageHurtRankReq() {
    }
    public static FamilyStageHurtRankReq Deserialize(global::System.IO.Stream stream) {
      FamilyStageHurtRankReq instance = new FamilyStageHurtRankReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static FamilyStageHurtRankReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyStageHurtRankReq instance = new FamilyStageHurtRankReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static FamilyStageHurtRankReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyStageHurtRankReq instance = new FamilyStageHurtRankReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The array is wrapped in a MemoryStream so the whole buffer is read as one message, and the
    /// stream is disposed when reading ends.
    /// </summary>
    public static FamilyStageHurtRankReq Deserialize(byte[] buffer) {
      FamilyStageHurtRankReq instance = new FamilyStageHurtRankReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static FamilyStageHurtRankReq Deserialize(byte[] buffer, FamilyStageHurtRankReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static FamilyStageHurtRankReq Deserialize(global::System.IO.Stream stream, FamilyStageHurtRankReq instance) {
      while (true)
      {
        // A -1 from ReadByte means the stream ended between fields, which is how an unbounded
        // message normally ends here.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          default:
            // The byte just read is only the start of the key; ReadKey decodes the rest of the
            // varint from the stream to get the field number and wire type.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is reserved in protocol buffers, so a zero here means the bytes are
            // misaligned or corrupt, and reading stops with an exception.
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // The value is skipped according to its wire type, so fields this message does not
            // define are dropped and the reader stays aligned on the next key.
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static FamilyStageHurtRankReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageHurtRankReq instance) {
      // The prefix counts the bytes that follow it, so the end is set relative to the position
      // after the prefix is read. For example, a prefix of 5 read at offset 0 leaves Position at 1
      // and sets the limit to 6.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending exactly on the limit is success. Landing past it means a skipped value ran over
          // the bounded region, and that throws.
          if (stream.Position == limit)
            break;
          else 
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded region the stream must not end before the limit. So end of stream is an
        // error here, unlike in the unbounded Deserialize.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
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
    public static FamilyStageHurtRankReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageHurtRankReq instance) {
      // This works like the prefixed form, but the caller gives the byte count, so no prefix is
      // read. A length of 0 returns at once.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else 
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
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
    public static void Serialize(global::System.IO.Stream stream, FamilyStageHurtRankReq instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageHurtRankReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageHurtRankReq instance) {
      // The body is serialized to an array first because the length prefix must be written before
      // it. The body is empty here, so the whole output is the single byte 0.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
#endregion
