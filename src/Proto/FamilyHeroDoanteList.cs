/*
 * Reads and writes a protocol buffer message holding a repeated list of FamilyHeroDonateCase
 * entries as field 1 and one unsigned DonateCount as field 2, using the SilentOrbit ProtocolParser
 * helpers. The static Deserialize entry points create or take an instance and pass it to one of
 * three loops. The loops differ only in where they stop: at end of stream, at a varint length
 * prefix read from the stream, or at a length the caller gives. Serialize writes each nested entry
 * through a pooled MemoryStream so that its length can be written before its bytes.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyHeroDoanteList {

    public FamilyHeroDoanteList() {
    }
    
    /// <summary>
    /// Consumes the stream until ReadByte returns -1, so it suits a stream holding only this
    /// message; inside another message use DeserializeLengthDelimited.
    /// </summary>
    public static FamilyHeroDoanteList Deserialize(global::System.IO.Stream stream) {
      FamilyHeroDoanteList instance = new FamilyHeroDoanteList();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDoanteList DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyHeroDoanteList instance = new FamilyHeroDoanteList();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDoanteList DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyHeroDoanteList instance = new FamilyHeroDoanteList();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyHeroDoanteList Deserialize(byte[] buffer) {
      FamilyHeroDoanteList instance = new FamilyHeroDoanteList();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance: entries already in Fddatas stay, and new ones are appended after
    /// them.
    /// </summary>
    public static FamilyHeroDoanteList Deserialize(byte[] buffer, FamilyHeroDoanteList instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyHeroDoanteList Deserialize(global::System.IO.Stream stream, FamilyHeroDoanteList instance) {
      // Fddatas is created only when null, so decoding into a reused instance appends to its
      // earlier entries instead of replacing them.
      if(instance.Fddatas == null)
        instance.Fddatas = new global::System.Collections.Generic.List<Proto.FamilyHeroDonateCase>();
      while (true)
      {
        int i = stream.ReadByte();
        if(i == -1)
            break;
        switch(i)
        {
          // Key byte 10 is field 1 with wire type 2 (1<<3 | 2); each occurrence adds one
          // length-prefixed FamilyHeroDonateCase, in stream order.
          case 10:
            instance.Fddatas.Add(Proto.FamilyHeroDonateCase.DeserializeLengthDelimited(stream));
            continue;
          // Key byte 16 is field 2 as a varint (2<<3 | 0), and a later occurrence overwrites an
          // earlier one; for example, bytes 16, 0xAC, 0x02 give DonateCount 300.
          case 16:
            instance.DonateCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Any other byte starts a key, possibly several bytes long, that ReadKey decodes; field
          // 0 is rejected, and any other undeclared field is skipped by its wire type.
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
    
    public static FamilyHeroDoanteList DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDoanteList instance) {
      if(instance.Fddatas == null)
        instance.Fddatas = new global::System.Collections.Generic.List<Proto.FamilyHeroDonateCase>();
      // The prefix is read before stream.Position is evaluated, so limit points just past the
      // body: a prefix byte 5 read at position 0 leaves Position at 1 and sets limit to 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        // Running out of bytes before limit means the prefix claimed more than the stream holds.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          case 10:
            instance.Fddatas.Add(Proto.FamilyHeroDonateCase.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.DonateCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      // A nested field that ran across the boundary leaves Position beyond limit, and that is
      // reported as an error.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static FamilyHeroDoanteList DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDoanteList instance) {
      if(instance.Fddatas == null)
        instance.Fddatas = new global::System.Collections.Generic.List<Proto.FamilyHeroDonateCase>();
      // Same loop as DeserializeLengthDelimited, except that the caller supplies the body length,
      // so no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          case 10:
            instance.Fddatas.Add(Proto.FamilyHeroDonateCase.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.DonateCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDoanteList instance) {
      // A MemoryStream is taken from the parser's shared stack and pushed back at the end; each
      // entry is serialized into it first, so its byte count is known before the entry is copied
      // out.
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Fddatas != null)
      {
        foreach (var i in instance.Fddatas)
        {
            stream.WriteByte((byte)(10));
            // Clearing the length before each entry keeps the previous entry's bytes out of this
            // one.
            ms.SetLength(0);
            Proto.FamilyHeroDonateCase.Serialize(ms, i);
            uint msLen = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
            // GetBuffer exposes the underlying array, which can be longer than the data, so only
            // msLen bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int) msLen);
        }
      }
      // DonateCount is written even when zero, so the output always ends with at least the two
      // bytes 16, 0.
      stream.WriteByte((byte)(16));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DonateCount);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// ToArray copies just the written bytes, giving the body with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyHeroDoanteList instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the body length as a varint, then the body, which is the layout
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDoanteList instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Null on a new instance until a deserialize call creates it; when null, Serialize writes no
    /// field 1 entries.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.FamilyHeroDonateCase> Fddatas { get; set; }

    public uint DonateCount { get; set; }
  }
  
}
