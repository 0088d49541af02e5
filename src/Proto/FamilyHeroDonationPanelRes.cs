/*
 * Encodes and decodes a protocol buffer message with two nested length-delimited submessages: Ply,
 * a FamilyHeroDonatePlayer, as field 1, and List, a FamilyHeroDoanteList, as field 2. Each
 * deserialize loop passes these fields to the nested type's DeserializeLengthDelimited, which
 * reads the length prefix itself, and skips unknown keys. Serialize reverses this: it writes each
 * non-null submessage into a pooled MemoryStream to learn its length, then copies the key, the
 * length and the bytes to the output.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyHeroDonationPanelRes {

    public FamilyHeroDonationPanelRes() {
    }
    
    public static FamilyHeroDonationPanelRes Deserialize(global::System.IO.Stream stream) {
      FamilyHeroDonationPanelRes instance = new FamilyHeroDonationPanelRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyHeroDonationPanelRes instance = new FamilyHeroDonationPanelRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyHeroDonationPanelRes instance = new FamilyHeroDonationPanelRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelRes Deserialize(byte[] buffer) {
      FamilyHeroDonationPanelRes instance = new FamilyHeroDonationPanelRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelRes Deserialize(byte[] buffer, FamilyHeroDonationPanelRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this message.
    /// </summary>
    public static FamilyHeroDonationPanelRes Deserialize(global::System.IO.Stream stream, FamilyHeroDonationPanelRes instance) {
      while (true)
      {
        int i = stream.ReadByte();
        if(i == -1)
            break;
        switch(i)
        {
          // Key 10 is field 1 with wire type 2; the first occurrence creates Ply, and a later one
          // decodes into the existing object, so the two are merged rather than replaced.
          case 10:
            if (instance.Ply == null)
              instance.Ply = Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
            else
              Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
            continue;
          // Key 18 is field 2 with wire type 2; a repeated occurrence decodes into the existing
          // List, so the Fddatas entries from both occurrences end up in one list and the last
          // DonateCount seen wins.
          case 18:
            if (instance.List == null)
              instance.List = Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
            else
              Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
            continue;
          // Other keys, including multi-byte ones, are decoded by ReadKey; field 0 is rejected,
          // and the rest are skipped.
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
    
    public static FamilyHeroDonationPanelRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationPanelRes instance) {
      // The prefix is read before Position, so limit marks the end of the body: a prefix of 20
      // read at position 3 moves Position to 4 and sets limit to 24.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        // Hitting end of stream before limit means the body is shorter than its prefix claimed.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          case 10:
            if (instance.Ply == null)
              instance.Ply = Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
            else
              Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
            continue;
          case 18:
            if (instance.List == null)
              instance.List = Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
            else
              Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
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
      // A nested submessage reaching beyond the body leaves Position past limit, which is
      // rejected.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static FamilyHeroDonationPanelRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonationPanelRes instance) {
      // The caller supplies the body length; nothing is read as a prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          case 10:
            if (instance.Ply == null)
              instance.Ply = Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
            else
              Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
            continue;
          case 18:
            if (instance.List == null)
              instance.List = Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
            else
              Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonationPanelRes instance) {
      // One MemoryStream from the parser's stack buffers each submessage in turn and is pushed
      // back at the end.
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Ply is left out entirely, so a reader building a fresh instance sees no field 1 and
      // keeps its Ply null.
      if(instance.Ply != null)
      {
        stream.WriteByte((byte)(10));
        // Resetting the length drops any bytes left from earlier use of the pooled stream.
        ms.SetLength(0);
        Proto.FamilyHeroDonatePlayer.Serialize(ms, instance.Ply);
        uint msLen = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
        // GetBuffer may be longer than the content, so the copy is limited to msLen bytes.
        stream.Write(ms.GetBuffer(), 0, (int) msLen);
      }
      if(instance.List != null)
      {
        stream.WriteByte((byte)(18));
        // Reset again so that List's bytes do not follow Ply's in the buffer.
        ms.SetLength(0);
        Proto.FamilyHeroDoanteList.Serialize(ms, instance.List);
        uint msLen = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
        stream.Write(ms.GetBuffer(), 0, (int) msLen);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// Returns only the body bytes, with no length prefix; an instance with both fields null gives
    /// an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyHeroDonationPanelRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the body length as a varint, then the body, in the shape DeserializeLengthDelimited
    /// expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationPanelRes instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Null until it is set or a field 1 key is read.
    /// </summary>
    public global::Proto.FamilyHeroDonatePlayer Ply { get; set; }

    public global::Proto.FamilyHeroDoanteList List { get; set; }
  }
  
}
