/*
 * Reads and writes a request that carries one unsigned Nodeid, encoded as protocol buffer field 1.
 * Deserialize reads to end of stream, DeserializeLengthDelimited first reads a varint byte count,
 * and DeserializeLength takes that count from the caller. All three decode field 1 and skip any
 * other field. Serialize always writes the field, and SerializeToBytes and
 * SerializeLengthDelimited wrap it to produce a plain array or a length-prefixed copy.
 */
using scg = global::System.Collections.Generic;
#region Messages
namespace Proto {
  [global::System.Serializable]
  public class FamilyStageYuKouSaoDangReq {
    public FamilyStageYuKouSaoDangReq() {
    }
    /// <summary>
    /// This defaults to 0, and 0 is still sent because Serialize writes the field every time.
    /// </summary>
    public uint Nodeid { get; set; }
    public static FamilyStageYuKouSaoDangReq Deserialize(global::System.IO.Stream stream) {
      FamilyStageYuKouSaoDangReq instance = new FamilyStageYuKouSaoDangReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyStageYuKouSaoDangReq instance = new FamilyStageYuKouSaoDangReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyStageYuKouSaoDangReq instance = new FamilyStageYuKouSaoDangReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangReq Deserialize(byte[] buffer) {
      FamilyStageYuKouSaoDangReq instance = new FamilyStageYuKouSaoDangReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// This decodes into an existing instance, so a Nodeid missing from the buffer leaves the
    /// earlier value in place.
    /// </summary>
    public static FamilyStageYuKouSaoDangReq Deserialize(byte[] buffer, FamilyStageYuKouSaoDangReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangReq Deserialize(global::System.IO.Stream stream, FamilyStageYuKouSaoDangReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Byte 8 is the single-byte key for field 1 with the varint wire type. A value such as
          // 150 follows as 0x96 0x01.
          case 8:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Keys other than 8 are decoded in full and their values skipped, which keeps the
            // reader aligned past fields it does not know.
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
    public static FamilyStageYuKouSaoDangReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageYuKouSaoDangReq instance) {
      // If the prefix byte 0x03 is read at offset 10, Position becomes 11 and the limit 14, so
      // exactly three bytes of fields are consumed.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly at the limit ends the message. Going past it means the bytes inside
          // did not match the declared size.
          if (stream.Position == limit)
            break;
          else 
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of stream before the limit is a truncated message, so this throws instead of
        // returning a partial instance.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static FamilyStageYuKouSaoDangReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageYuKouSaoDangReq instance) {
      // No prefix is read here; the caller's length bounds the message, counted from the current
      // position.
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
          case 8:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(global::System.IO.Stream stream, FamilyStageYuKouSaoDangReq instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Nodeid 150 encodes as 0x08 0x96 0x01: the key byte, then the varint with the low seven
      // bits first and the high bit marking that more bytes follow.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageYuKouSaoDangReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageYuKouSaoDangReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      // The prefix is the byte count of the whole body. For Nodeid 150 that count is 3, giving
      // 0x03 0x08 0x96 0x01.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
#endregion
