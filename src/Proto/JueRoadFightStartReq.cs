/*
 * Reads and writes a two-field request in protocol buffer wire format, using the SilentOrbit
 * parser helpers. Every entry point, whether it takes a stream, a byte array or a length prefix,
 * ends in one of two read loops. One loop runs to the end of the stream and the other stops at a
 * byte count. Both read field 1 into Nodeid and field 2 into Chapterid as varints and skip any
 * other field.
 */
namespace Proto {
  [global::System.Serializable]
  public class JueRoadFightStartReq {
    public JueRoadFightStartReq() {}
    
    public static JueRoadFightStartReq Deserialize(global::System.IO.Stream stream) {
      var instance = new JueRoadFightStartReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new JueRoadFightStartReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadFightStartReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new JueRoadFightStartReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadFightStartReq Deserialize(byte[] buffer) {
      var instance = new JueRoadFightStartReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadFightStartReq Deserialize(byte[] buffer, JueRoadFightStartReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte reports end of stream, so the stream must hold exactly this message.
    /// Key bytes 8 and 16 are the one-byte tags for fields 1 and 2 with varint wire type. A field
    /// that appears twice overwrites the earlier value, so the last one wins.
    /// </summary>
    public static JueRoadFightStartReq Deserialize(global::System.IO.Stream stream, JueRoadFightStartReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          case 8:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Chapterid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // Any other tag, including multi-byte tags for field numbers above 15, is decoded in full
        // and its payload skipped. Field number 0 can't occur in valid input and means the reader
        // has lost its place in the stream.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static JueRoadFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream, JueRoadFightStartReq instance) {
      // The prefix is an unsigned varint. A value above int.MaxValue wraps negative in the cast,
      // which puts the limit behind the current position, so DeserializeLength throws at once.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static JueRoadFightStartReq DeserializeLength(global::System.IO.Stream stream, int length, JueRoadFightStartReq instance) {
      // Needs a stream that reports Position. For example, at position 10 with length 5 the limit
      // is 15. The loop ends only when the position lands exactly on 15, and a field that carries
      // it past 15 raises the max-limit error.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit is an error here, because the prefix promised more
        // data.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 8:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Chapterid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadFightStartReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Both fields are written even when zero. For example, Nodeid 5 and Chapterid 300 encode as
      // 08 05 10 AC 02, five bytes in field order.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Chapterid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(JueRoadFightStartReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, JueRoadFightStartReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      // The body is built first so that its byte count can be written ahead of it. For the
      // five-byte example the output is 05 followed by those bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Nodeid { get; set; }
    
    public uint Chapterid { get; set; }
  }
}
