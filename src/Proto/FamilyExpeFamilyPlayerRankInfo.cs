/*
 * Reads and writes one player's ranking entry in protocol buffer wire format through the
 * SilentOrbit ProtocolParser helpers; the entry holds six unsigned integer values plus an optional
 * nested PlayerBaseInfo. Factory overloads create an instance or wrap a byte array, then hand off
 * to one of three readers. The readers share the same field switch and differ only in where they
 * stop: at end of stream, at a varint length prefix, or at a caller-given length. They assign
 * fields as their keys appear, so fields missing from the input keep the values the instance
 * already had, and a repeated field's last occurrence wins. The writer emits every integer field
 * on each call, and the nested value only when it is set.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyExpeFamilyPlayerRankInfo {
    public FamilyExpeFamilyPlayerRankInfo() {}
    public static FamilyExpeFamilyPlayerRankInfo Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyExpeFamilyPlayerRankInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new FamilyExpeFamilyPlayerRankInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new FamilyExpeFamilyPlayerRankInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankInfo Deserialize(byte[] buffer) {
      var instance = new FamilyExpeFamilyPlayerRankInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankInfo Deserialize(byte[] buffer, FamilyExpeFamilyPlayerRankInfo instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each scalar case matches a one-byte key built as field number shifted left three bits plus
    /// wire type 0: 8, 16, 24, 32, 40 and 56 are fields 1 to 5 and 7.
    /// </summary>
    public static FamilyExpeFamilyPlayerRankInfo Deserialize(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankInfo instance) {
      while (true)
      {
        // Since the switch tests a single byte, it can only match keys of fields below 16; longer
        // keys fall to the default branch, which reads the rest of the key.
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          case 8:
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Post = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.WinTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.ChallengeNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 50 is field 6 with wire type 2. When Info already exists, the stream is read into that
          // object instead of replacing it, so a second occurrence or a reused instance merges
          // into the existing PlayerBaseInfo.
          case 50:
            if(instance.Info == null)
              instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 56:
            instance.HighPost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown fields are skipped according to their wire type; a key with field number 0
            // cannot occur in valid input and aborts reading.
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankInfo instance) {
      // The length prefix is relative to the bytes after it, so the current Position is added to
      // get an absolute end; with the prefix ending at Position 4 and a value of 12, the loop
      // reads up to 16.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        // Running out of data before the declared end is an error here, unlike the unbounded
        // reader, where end of stream is the normal stop.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Post = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.WinTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.ChallengeNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            if(instance.Info == null)
              instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 56:
            instance.HighPost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Leaving the loop without Position exactly at the limit means the last field or nested
      // message overran the declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

      
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeFamilyPlayerRankInfo instance) {
      // The caller supplies the byte count, so no prefix is read; the same overrun check follows
      // the loop.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 8:
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Post = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Con = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.WinTimes = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.ChallengeNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            if(instance.Info == null)
              instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          case 56:
            instance.HighPost = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankInfo instance) {
      // The scratch stream from the shared stack is needed only for Info, yet it is taken on every
      // call and returned at the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Integer fields are written even when zero, so every encoded entry carries all six; e.g.
      // Rank 3 becomes bytes 8, 3 and Rank 300 becomes 8, 172, 2 as a varint.
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);

      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Post);

      stream.WriteByte((byte)24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Con);

      stream.WriteByte((byte)32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WinTimes);

      stream.WriteByte((byte)40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ChallengeNum);

      // A null Info writes nothing for field 6; reading such bytes into a new instance leaves Info
      // null again.
      if(instance.Info != null){
        stream.WriteByte((byte)50);
        // Truncating the scratch stream and then serializing into it gives the nested length
        // before any of its bytes reach the output, since the length prefix must come first.
        msField.SetLength(0);
        PlayerBaseInfo.Serialize(msField, instance.Info);

        uint n = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, n);
        // Only the first n bytes of the backing array are valid data; the rest may be spare
        // capacity.
        stream.Write(msField.GetBuffer(), 0, (int)n);
      }

      // HighPost, field 7, is written after Info, so fields go out in field-number order.
      stream.WriteByte((byte)56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HighPost);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyExpeFamilyPlayerRankInfo instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankInfo instance) {
      // The whole message is encoded to an array first, since its length must be written as a
      // varint before the body.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Rank { get; set; }
    
    public uint Post { get; set; }
    
    public uint Con { get; set; }
    
    public uint WinTimes { get; set; }
    
    public uint ChallengeNum { get; set; }
    
    public PlayerBaseInfo Info { get; set; }
    
    public uint HighPost { get; set; }
  }
    
}
