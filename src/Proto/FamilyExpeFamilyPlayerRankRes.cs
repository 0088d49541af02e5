/*
 * Reads and writes a response in protocol buffer wire format via the SilentOrbit ProtocolParser
 * helpers. It carries a repeated list of FamilyExpeFamilyPlayerRankInfo entries as field 1 and a
 * single unsigned count as field 2. Factory overloads create an instance or wrap a byte array,
 * then call one of three readers that stop at end of stream, at a varint length prefix, or at a
 * caller-given length. Each reader makes sure the list exists and appends each entry it decodes,
 * delegating the entry body to FamilyExpeFamilyPlayerRankInfo's length-delimited reader. The
 * writer borrows a scratch stream from the parser's shared stack to measure each entry before
 * writing it.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyExpeFamilyPlayerRankRes {
    public FamilyExpeFamilyPlayerRankRes() {}
    public static FamilyExpeFamilyPlayerRankRes Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyExpeFamilyPlayerRankRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new FamilyExpeFamilyPlayerRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new FamilyExpeFamilyPlayerRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes Deserialize(byte[] buffer) {
      var instance = new FamilyExpeFamilyPlayerRankRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes Deserialize(byte[] buffer, FamilyExpeFamilyPlayerRankRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes Deserialize(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankRes instance) {
      // The list is created only when missing; reading into a reused instance appends to its
      // entries rather than replacing them.
      if(instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<FamilyExpeFamilyPlayerRankInfo>();
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        switch (i)
        {
          // Key 10 is field 1 with wire type 2: one entry per occurrence, each read with its own
          // length prefix.
          case 10:
            instance.Info.Add(FamilyExpeFamilyPlayerRankInfo.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is field 2 as a varint; if it appears more than once the last value is kept,
          // and if it is absent TotalNum keeps its previous value, zero on a new instance.
          case 16:
            instance.TotalNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankRes instance) {
      if(instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<FamilyExpeFamilyPlayerRankInfo>();
      // Adding Position turns the relative prefix into an absolute end; e.g. a prefix value of 40
      // with Position then at 2 gives a limit of 42.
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
            instance.Info.Add(FamilyExpeFamilyPlayerRankInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.TotalNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Position past the limit means the last entry overran the declared size, which is reported
      // instead of letting reading continue.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

      
      return instance;
    }
    
    public static FamilyExpeFamilyPlayerRankRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeFamilyPlayerRankRes instance) {
      if(instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<FamilyExpeFamilyPlayerRankInfo>();
      // No prefix is read; the caller's length sets the end, and with length 0 the loop never runs
      // and the instance comes back with an empty list.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (i)
        {
          case 10:
            instance.Info.Add(FamilyExpeFamilyPlayerRankInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.TotalNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankRes instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes nothing for field 1, and an empty list likewise writes nothing; both
      // read back as an empty, non-null list.
      if(instance.Info != null){
        foreach(var i in instance.Info){
          stream.WriteByte((byte)10);
          // Truncation is needed because the same scratch stream holds each entry in turn; without
          // it an entry would be written with the previous one's bytes in front.
          msField.SetLength(0);
          FamilyExpeFamilyPlayerRankInfo.Serialize(msField, i);

          // Only the measured length of the backing buffer is copied, since GetBuffer may expose
          // spare capacity.
          uint n = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, n);
          stream.Write(msField.GetBuffer(), 0, (int)n);
        }
      }

      // TotalNum is written even when zero, after all entries; the readers accept the fields in
      // any order.
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalNum);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(FamilyExpeFamilyPlayerRankRes instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeFamilyPlayerRankRes instance) {
      // Encoding to an array first gives the byte count that the varint prefix needs.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public global::System.Collections.Generic.List<FamilyExpeFamilyPlayerRankInfo> Info { get; set; }
    
    public uint TotalNum { get; set; }
  }
    
}
