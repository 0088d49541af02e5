/*
 * Reads and writes a three-field message, one unsigned 64-bit value and two unsigned 32-bit
 * values, in the protocol buffers wire format with the SilentOrbit ProtocolBuffers parser. The
 * static Deserialize overloads share one field switch and differ only in where they stop: at the
 * end of the stream, at a varint length prefix, or at a length the caller passes in. Each overload
 * fills either a new instance or one the caller supplies. Serialize writes every field
 * unconditionally, and SerializeToBytes and SerializeLengthDelimited build a byte array or a
 * length-prefixed body on top of it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto {
  [global::System.Serializable]
  public class ArenaChallengeReq {
    public ArenaChallengeReq() {}
    public static ArenaChallengeReq Deserialize(global::System.IO.Stream stream) {
      ArenaChallengeReq instance = new ArenaChallengeReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static ArenaChallengeReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      ArenaChallengeReq instance = new ArenaChallengeReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ArenaChallengeReq DeserializeLength(global::System.IO.Stream stream, int length) {
      ArenaChallengeReq instance = new ArenaChallengeReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static ArenaChallengeReq Deserialize(byte[] buffer) {
      ArenaChallengeReq instance = new ArenaChallengeReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static ArenaChallengeReq Deserialize(byte[] buffer, ArenaChallengeReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads keys until ReadByte returns -1, so here the end of the stream is the normal end of the
    /// message. Fields that never appear keep whatever value the instance already held.
    /// </summary>
    public static ArenaChallengeReq Deserialize(global::System.IO.Stream stream, ArenaChallengeReq instance) {
      while(true) {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch(keyByte) {
          // A key byte is the field number shifted left three bits plus the wire type, so 8 is
          // field 1 as a varint (1 × 8 + 0) and 16 and 24 are fields 2 and 3.
          case 8:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          // Any other byte starts a key that ReadKey decodes, possibly reading more bytes. Unknown
          // fields are skipped by their wire type, but field number 0 is malformed.
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static ArenaChallengeReq DeserializeLengthDelimited(global::System.IO.Stream stream, ArenaChallengeReq instance) {
      // The body length comes first and becomes an absolute end position. For example, length 6
      // read when Position is 10 gives a limit of 16, so the stream must support Position.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true) {
        // The else belongs to the inner if: landing exactly on limit ends the message, while a
        // field read that overran it throws.
        if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new pb::ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Unlike the unbounded overload, reaching the end of the stream before the limit is an
        // error.
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static ArenaChallengeReq DeserializeLength(global::System.IO.Stream stream, int length, ArenaChallengeReq instance) {
      // The same bounded loop, with the byte count taken from the caller instead of from a prefix.
      long limit = stream.Position + length;
      while(true) {
        if(stream.Position >= limit)
        if(stream.Position == limit)
          break;
        else
          throw new pb::ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(keyByte) {
          case 8:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Rank = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, ArenaChallengeReq instance) {
      // Takes a scratch stream from the parser's shared pool; it is pushed back before returning
      // so the pool stays balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Values are written even when zero, so an Id of 0 still costs two bytes, 8 then 0.
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      pb::ProtocolParser.WriteUInt32(stream, instance.Rank);
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(ArenaChallengeReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ArenaChallengeReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      // This varint prefix is what DeserializeLengthDelimited reads back to compute its limit.
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public ulong Id { get; set; }
    public uint Rank { get; set; }
    public uint Kind { get; set; }
  }
}

#endregion
