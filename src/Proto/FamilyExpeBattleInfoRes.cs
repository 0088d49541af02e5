/*
 * Reads and writes a message holding a repeated list of FamilyExpeBattleResult entries in protocol
 * buffer wire format, using the SilentOrbit ProtocolParser helpers. The static factory overloads
 * either create an instance or wrap a byte array in a MemoryStream. They then hand off to one of
 * three readers that differ only in where reading stops: at end of stream, at a varint length
 * prefix read from the stream, or at a length the caller passes. Each list entry travels as field
 * 1 with wire type 2 (key byte 10), followed by its own length prefix and body. Writing borrows a
 * scratch MemoryStream from the parser's shared stack, serializes each entry into it to learn its
 * length, and puts it back afterwards.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyExpeBattleInfoRes {
    public FamilyExpeBattleInfoRes() {}
    public static FamilyExpeBattleInfoRes Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyExpeBattleInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyExpeBattleInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new FamilyExpeBattleInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyExpeBattleInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new FamilyExpeBattleInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyExpeBattleInfoRes Deserialize(byte[] buffer) {
      var instance = new FamilyExpeBattleInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads into the caller's instance instead of a new one, so entries decoded here are appended
    /// to any already in its Result list.
    /// </summary>
    public static FamilyExpeBattleInfoRes Deserialize(byte[] buffer, FamilyExpeBattleInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyExpeBattleInfoRes Deserialize(global::System.IO.Stream stream, FamilyExpeBattleInfoRes instance) {
      // Creating the list here means a decoded message always has a non-null Result, even when the
      // input holds no entries; an existing list is kept and appended to.
      if(instance.Result == null)
        instance.Result = new global::System.Collections.Generic.List<FamilyExpeBattleResult>();
      while (true)
      {
        // Reading stops only at end of stream, so this overload expects the stream to hold exactly
        // one message and nothing after it.
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          // 10 is the key for field 1 with wire type 2; the nested reader consumes the entry's own
          // length prefix, so one key byte yields one appended entry.
          case 10:
            instance.Result.Add(FamilyExpeBattleResult.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other byte is the first byte of a key: ReadKey reads the rest of it, field 0 is
            // rejected as corrupt input, and unknown fields are skipped according to their wire
            // type so reading can go on.
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    public static FamilyExpeBattleInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleInfoRes instance) {
      if(instance.Result == null)
        instance.Result = new global::System.Collections.Generic.List<FamilyExpeBattleResult>();
      // The prefix counts the bytes after itself; e.g. with Position at 10 after a prefix of 25,
      // reading runs up to position 35. This needs a stream whose Position can be read.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.Result.Add(FamilyExpeBattleResult.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // The loop exits once Position reaches the limit, so a mismatch here means a nested entry or
      // skipped field ran past the declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

      
      return instance;
    }
    
    public static FamilyExpeBattleInfoRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeBattleInfoRes instance) {
      if(instance.Result == null)
        instance.Result = new global::System.Collections.Generic.List<FamilyExpeBattleResult>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.Result.Add(FamilyExpeBattleResult.DeserializeLengthDelimited(stream));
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyExpeBattleInfoRes instance) {
      // The scratch stream is reused for every entry, so it is truncated before each one, and it
      // goes back on the stack at the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Result != null){
        foreach(var i in instance.Result){
          stream.WriteByte((byte)10);
          msField.SetLength(0);
          FamilyExpeBattleResult.Serialize(msField, i);

          // GetBuffer returns the backing array, which can be longer than the data, so only the
          // first n bytes are written after the varint length.
          uint n = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, n);
          stream.Write(msField.GetBuffer(), 0, (int)n);
        }
      }

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyExpeBattleInfoRes instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeBattleInfoRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public global::System.Collections.Generic.List<FamilyExpeBattleResult> Result { get; set; }
  }
    
}
