/*
 * Reads and writes a protobuf message whose only field, number 1, is a repeated list of unsigned
 * integers held in Kind. The Deserialize, DeserializeLengthDelimited and DeserializeLength
 * overloads differ only in where a message ends: at end of stream, after a varint length prefix,
 * or after a byte count the caller gives. Each one fills an instance and returns it. Serialize
 * writes the bare fields, and SerializeToBytes captures that output in memory.
 * SerializeLengthDelimited uses that buffer to learn the length it must write first, so it pairs
 * with DeserializeLengthDelimited.
 */
namespace Proto {

  [global::System.Serializable]
  public class GetOpActivityStaticReq {
    /// <summary>
    /// Field 1 is repeated, so each element is its own tag-plus-varint pair on the wire. A null
    /// list is written as no elements at all.
    /// </summary>
    public System.Collections.Generic.List<uint> Kind { get; set; }
    public static GetOpActivityStaticReq Deserialize(System.IO.Stream stream) {
      var instance = new GetOpActivityStaticReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static GetOpActivityStaticReq DeserializeLengthDelimited(System.IO.Stream stream) {
      GetOpActivityStaticReq instance = new GetOpActivityStaticReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GetOpActivityStaticReq DeserializeLength(System.IO.Stream stream, int length) {
      GetOpActivityStaticReq instance = new GetOpActivityStaticReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GetOpActivityStaticReq Deserialize(byte[] buffer) {
      GetOpActivityStaticReq instance = new GetOpActivityStaticReq();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GetOpActivityStaticReq Deserialize(byte[] buffer, GetOpActivityStaticReq instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    public static GetOpActivityStaticReq Deserialize(System.IO.Stream stream, GetOpActivityStaticReq instance) {
      // The list is created only when it is absent. Decoding into a reused instance therefore
      // appends to the elements it already holds rather than replacing them.
      if(instance.Kind == null)
        instance.Kind = new System.Collections.Generic.List<uint>();
      while(true)
      {
        // Without a length bound the message runs to end of stream, so -1 from ReadByte is the
        // normal stop here, not an error.
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch (b) {
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Each occurrence adds one element,
          // so the order on the wire is kept.
          case 8:
            instance.Kind.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default: {
            // Any other byte begins the key of an unhandled field. ReadKey finishes decoding the
            // key, which may span several bytes, and SkipKey moves past that field's payload.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static GetOpActivityStaticReq DeserializeLengthDelimited(System.IO.Stream stream, GetOpActivityStaticReq instance) {
      if(instance.Kind == null)
        instance.Kind = new System.Collections.Generic.List<uint>();
      // The prefix is a varint byte count, and adding the current Position turns it into an
      // absolute end offset. Example: a prefix of 4 that leaves Position at 1 gives a limit of 5.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Stopping exactly on the limit ends the message. A field that was read past it means the
        // prefix and the content disagree, so that case is rejected.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Inside a bounded message, running out of bytes before the limit means the message was
        // truncated. That is why this throws instead of taking the clean break used by the
        // unbounded reader.
        if (b == -1)
          throw new System.IO.EndOfStreamException();
        switch (b) {
          case 8:
            instance.Kind.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static GetOpActivityStaticReq DeserializeLength(System.IO.Stream stream, int length, GetOpActivityStaticReq instance) {
      if(instance.Kind == null)
        instance.Kind = new System.Collections.Generic.List<uint>();
      // The caller supplies the length and has already consumed any prefix. A length of 0 returns
      // an empty message at once, and a negative length puts Position past the limit on the first
      // check and throws.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new System.IO.EndOfStreamException();
        switch (b) {
          case 8:
            instance.Kind.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, GetOpActivityStaticReq instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Elements are written one by one, unpacked. For example, Kind = [1, 300] gives 08 01 08 AC
      // 02.
      if(instance.Kind != null)
        foreach (var i in instance.Kind){
          stream.WriteByte(8);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)i);
        }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(GetOpActivityStaticReq instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GetOpActivityStaticReq instance) {
      // The whole message is serialized first, because its byte length must be known before the
      // varint prefix can be written.
      byte[] protobuf = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

    
  }
    
}
