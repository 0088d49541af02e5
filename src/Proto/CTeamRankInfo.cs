/*
 * Reads and writes a team ranking record in protocol buffer wire format. Every public Deserialize
 * overload feeds one private loop, which can be bounded by an end position in the stream.
 * Serialize writes each field as a key byte followed by its value. The SilentOrbit ProtocolParser
 * does the varint and string encoding in both directions, and Serialize borrows a pooled memory
 * stream from the parser's shared Stack and gives it back. Deserializing into an existing instance
 * only overwrites the fields that appear in the input.
 */
namespace Proto {
  [global::System.Serializable]
  public class CTeamRankInfo {
    public CTeamRankInfo() {
    }

    /// <summary>
    /// Reads with no end limit, so it consumes the stream until ReadByte reports the end; use a
    /// length-bounded variant when more data follows this message.
    /// </summary>
    public static CTeamRankInfo Deserialize(global::System.IO.Stream stream) {
      CTeamRankInfo result = new CTeamRankInfo();
      Deserialize(stream, result);
      return result;
    }

    /// <summary>
    /// Expects a varint length prefix before the message body, in the form SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static CTeamRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CTeamRankInfo result = new CTeamRankInfo();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position; the caller supplies the size instead
    /// of a prefix.
    /// </summary>
    public static CTeamRankInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      CTeamRankInfo result = new CTeamRankInfo();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CTeamRankInfo Deserialize(byte[] buffer) {
      CTeamRankInfo instance = new CTeamRankInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the supplied instance instead of a fresh one, so fields absent from buffer keep their
    /// previous values.
    /// </summary>
    public static CTeamRankInfo Deserialize(byte[] buffer, CTeamRankInfo instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CTeamRankInfo Deserialize(global::System.IO.Stream stream, CTeamRankInfo instance) {
      // A limit of -1 tells the loop to stop only at the end of the stream.
      return Deserialize(stream, instance, -1);
    }

    public static CTeamRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CTeamRankInfo instance) {
      // The prefix counts bytes after the prefix itself, so adding Position turns it into an
      // absolute end offset: a prefix of 20 read from offset 0 leaves Position at 1 and gives a
      // limit of 21. The stream must support Position for this.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      Deserialize(stream, instance, limit);
      return instance;
    }

    public static CTeamRankInfo DeserializeLength(global::System.IO.Stream stream, int length, CTeamRankInfo instance) {
      // Same absolute limit as the prefixed form, taken from the caller's length instead of the
      // stream.
      long limit = stream.Position + length;
      return Deserialize(stream, instance, limit);
    }

    /// <summary>
    /// Reads one key at a time, decodes the known fields by their key byte, and skips every other
    /// key, so fields this class does not define are passed over instead of stopping the parse.
    /// </summary>
    static CTeamRankInfo Deserialize(global::System.IO.Stream stream, CTeamRankInfo instance, long limit) {
      while (true) {
        // Landing exactly on the limit ends the message; overshooting means a value's encoded
        // length ran past the declared size, and this is reported as corrupt input.
        if (limit >= 0 && stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream is a normal finish only when unbounded; inside a length-limited message it
        // means the data was cut short.
        if (keyByte == -1) {
          if (limit >= 0)
            throw new global::System.IO.EndOfStreamException();
          break;
        }
        // A key byte is the field number shifted left three bits, OR'd with the wire type. 8 is
        // field 1 as a varint (1<<3|0), 18 is field 2 length-delimited (2<<3|2), and 74 is field 9
        // length-delimited (9<<3|2). A field that repeats in the input overwrites the earlier
        // value.
        switch (keyByte) {
          case 8:
            instance.Rank = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.Leader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.Ability = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Win = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Lose = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Score = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Dist = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            instance.Op = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
        }

        // Keys not matched above, including keys longer than one byte, are parsed in full so their
        // wire type is known; field number 0 is not valid in protobuf data.
        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (field.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        // Skips the value according to its wire type, so the loop resumes at the next key.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
      }
      return instance;
    }

    /// <summary>
    /// Writes every numeric field even when it is zero, then the two required strings, and writes
    /// Op only when it is set. A null Name or Leader throws after the earlier fields are already on
    /// the stream.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CTeamRankInfo instance) {
      // Takes a scratch stream from the parser's shared pool and puts it back at the end; this
      // message has no nested message, so nothing is written to it.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
      if (instance.Name == null)
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(18);
      // WriteBytes emits the UTF-8 bytes as a length-delimited value, so non-ASCII text takes more
      // bytes than it has characters.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      if (instance.Leader == null)
        throw new global::System.ArgumentNullException("Leader", "Required by proto specification.");
      stream.WriteByte(26);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Leader));
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ability);
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Win);
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Lose);
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Dist);
      // When Op is null no key is written, and reading the data back leaves Op null.
      if (instance.Op != null) {
        stream.WriteByte(74);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Op));
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(CTeamRankInfo instance) {
      // Serializes into a fresh memory stream and returns only the bytes written.
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CTeamRankInfo instance) {
      // Builds the whole body first because its length must be written as a varint before it; a
      // 30-byte body, for example, is preceded by the single byte 30.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    // Rank = 1
    public uint Rank { get; set; }

    // Name = 2
    public string Name { get; set; }

    // Leader = 3
    public string Leader { get; set; }

    // Ability = 4
    public ulong Ability { get; set; }

    // Win = 5
    public uint Win { get; set; }

    // Lose = 6
    public uint Lose { get; set; }

    // Score = 7
    public uint Score { get; set; }

    // Dist = 8
    public uint Dist { get; set; }

    // Op = 9
    public string Op { get; set; }
  }

}
