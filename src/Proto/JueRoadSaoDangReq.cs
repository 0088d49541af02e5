/*
 * Reads and writes a three-field request in protocol buffer wire format, where fields 1 to 3 map
 * to Nodeid, Chapterid and Saodangtimes, all unsigned varints. The stream and byte-array overloads
 * create or fill an instance through one of two loops. One loop reads until the stream ends; the
 * other stops at a length read from a varint prefix or passed in by the caller. Fields with other
 * tags are skipped, so input carrying extra fields still parses. On write, all three fields are
 * emitted in field order, even when zero.
 */
namespace Proto {
  [global::System.Serializable]
  public class JueRoadSaoDangReq {
    public JueRoadSaoDangReq() {}
    
    public static JueRoadSaoDangReq Deserialize(global::System.IO.Stream stream) {
      var instance = new JueRoadSaoDangReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadSaoDangReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new JueRoadSaoDangReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadSaoDangReq DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new JueRoadSaoDangReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadSaoDangReq Deserialize(byte[] buffer) {
      var instance = new JueRoadSaoDangReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadSaoDangReq Deserialize(byte[] buffer, JueRoadSaoDangReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Unbounded loop: a clean end of stream is the normal exit. Tags 8, 16 and 24 are fields 1, 2
    /// and 3 with varint wire type. A repeated field overwrites the earlier value.
    /// </summary>
    public static JueRoadSaoDangReq Deserialize(global::System.IO.Stream stream, JueRoadSaoDangReq instance) {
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
          case 24:
            instance.Saodangtimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // The full key is decoded here so that tags with wire types or field numbers not listed
        // above can be skipped by size. Field 0 means the reader is misaligned.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static JueRoadSaoDangReq DeserializeLengthDelimited(global::System.IO.Stream stream, JueRoadSaoDangReq instance) {
      // A length above int.MaxValue turns negative in the cast. That puts the limit behind the
      // current position, and the bounded loop throws on its first check.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static JueRoadSaoDangReq DeserializeLength(global::System.IO.Stream stream, int length, JueRoadSaoDangReq instance) {
      // For example, at position 20 with length 6 the limit is 26. Reaching exactly 26 ends the
      // read, and passing it throws the max-limit error.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Inside the bounded loop, hitting end of stream before the limit means the prefix
        // promised more bytes than exist, so it throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 8:
            instance.Nodeid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Chapterid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Saodangtimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadSaoDangReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // For example, Nodeid 1, Chapterid 2 and Saodangtimes 10 encode as 08 01 10 02 18 0A, two
      // bytes per field.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Chapterid);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Saodangtimes);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(JueRoadSaoDangReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, JueRoadSaoDangReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      // For the six-byte example above, the prefix is 06, so the caller can later read exactly
      // those bytes back through DeserializeLengthDelimited.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Nodeid { get; set; }
    
    public uint Chapterid { get; set; }
    
    public uint Saodangtimes { get; set; }
  }
}
