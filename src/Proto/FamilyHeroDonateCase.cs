/*
 * Encodes and decodes a protocol buffer record with eight fields. Id, ItemId, Stamp, NowNum and
 * MaxNum are 32-bit varints, UserId is a 64-bit varint, UserName is a UTF-8 string, and DonateUser
 * is a repeated list of 64-bit varints. The stream, length-delimited and fixed-length deserialize
 * loops share one key dispatch and differ only in how they find the end of the message; the
 * byte-array and no-instance overloads wrap them. FamilyHeroDoanteList reads these records with
 * DeserializeLengthDelimited and writes them with Serialize plus its own length prefix.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyHeroDonateCase {

    public FamilyHeroDonateCase() {
    }
    
    /// <summary>
    /// Reads to end of stream, so any bytes after the record would be decoded as more fields of it.
    /// </summary>
    public static FamilyHeroDonateCase Deserialize(global::System.IO.Stream stream) {
      FamilyHeroDonateCase instance = new FamilyHeroDonateCase();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonateCase DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyHeroDonateCase instance = new FamilyHeroDonateCase();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonateCase DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyHeroDonateCase instance = new FamilyHeroDonateCase();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyHeroDonateCase Deserialize(byte[] buffer) {
      FamilyHeroDonateCase instance = new FamilyHeroDonateCase();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Scalar fields present in the buffer overwrite the instance's values, absent ones keep their
    /// current values, and DonateUser entries are appended.
    /// </summary>
    public static FamilyHeroDonateCase Deserialize(byte[] buffer, FamilyHeroDonateCase instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyHeroDonateCase Deserialize(global::System.IO.Stream stream, FamilyHeroDonateCase instance) {
      // DonateUser is created only when null, so decoding into a reused instance adds to the user
      // ids it already holds.
      if(instance.DonateUser == null)
        instance.DonateUser = new global::System.Collections.Generic.List<ulong>();
      while (true)
      {
        int i = stream.ReadByte();
        if(i == -1)
            break;
        switch(i)
        {
          // Key byte 8 is field 1 as a varint (1<<3 | 0).
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 16 is field 2 as a varint; ReadUInt64 accepts the full 64-bit range, so the value
          // can take up to ten bytes.
          case 16:
            instance.UserId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 26 is field 3 with wire type 2 (3<<3 | 2): a varint byte count, then that many
          // bytes, read as a string.
          case 26:
            instance.UserName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Keys 32, 40, 48 and 56 are fields 4 through 7, each a 32-bit varint; a repeated key
          // overwrites the earlier value.
          case 32:
            instance.ItemId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.NowNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.MaxNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 64 is field 8 as a single varint, and each occurrence appends one id. A packed
          // encoding of this field would arrive under key 66, fall to the default branch and be
          // skipped.
          case 64:
            instance.DonateUser.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Other keys go through ReadKey, which also handles keys longer than one byte; field
          // number 0 is rejected, and any other unknown field is skipped according to its wire
          // type.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }
    
    public static FamilyHeroDonateCase DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonateCase instance) {
      if(instance.DonateUser == null)
        instance.DonateUser = new global::System.Collections.Generic.List<ulong>();
      // The prefix is read before Position, so limit is the offset just past the body: a prefix of
      // 12 read at position 40 moves Position to 41 and sets limit to 53.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        // Reaching end of stream inside the declared length means the data is truncated.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.UserId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.UserName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.ItemId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.NowNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.MaxNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.DonateUser.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Position past limit means the last field ran beyond the declared body length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static FamilyHeroDonateCase DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonateCase instance) {
      if(instance.DonateUser == null)
        instance.DonateUser = new global::System.Collections.Generic.List<ulong>();
      // No prefix is read here; the caller passes the body length, and the loop stops at Position
      // + length.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.UserId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.UserName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.ItemId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Stamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.NowNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.MaxNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.DonateUser.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonateCase instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Fields are written in field-number order, and every scalar is written even when zero, so a
      // default record still yields keys 8, 16, 32, 40, 48 and 56, each followed by a 0 byte.
      stream.WriteByte((byte)(8));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte((byte)(16));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.UserId);
      // UserName is left out only when null; an empty string is still written under key 26.
      if(instance.UserName != null)
      {
        stream.WriteByte((byte)(26));
        // The string is converted to UTF-8 before writing, so the recorded length counts bytes,
        // not characters; two CJK characters take six bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.UserName));
      }
      stream.WriteByte((byte)(32));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemId);
      stream.WriteByte((byte)(40));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Stamp);
      stream.WriteByte((byte)(48));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NowNum);
      stream.WriteByte((byte)(56));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MaxNum);
      if(instance.DonateUser != null)
      {
        // Each id gets its own key 64, which is the unpacked form that case 64 of the readers
        // expects.
        foreach (var i in instance.DonateUser)
        {
            stream.WriteByte((byte)(64));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// Produces just the body, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyHeroDonateCase instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Prefixes the body with its byte count as a varint, the layout DeserializeLengthDelimited
    /// reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonateCase instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Id { get; set; }

    public ulong UserId { get; set; }

    public string UserName { get; set; }

    public uint ItemId { get; set; }

    public uint Stamp { get; set; }

    public uint NowNum { get; set; }

    public uint MaxNum { get; set; }

    /// <summary>
    /// Null on a new instance; while it is null, Serialize writes no field 8 entries.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> DonateUser { get; set; }
  }
  
}
