/*
 * Reads and writes a response in protocol buffer wire format. Result and Totaltimes are varint
 * fields 1 and 2, and field 3 is a repeated list of nested Reward messages. Each decode path makes
 * sure the Rewards list exists before the loop and then appends every Reward it meets. Reusing an
 * instance therefore keeps any entries it already had. Encoding writes the two scalars first and
 * then each Reward behind its own length, staged in a scratch stream borrowed from the parser's
 * shared stack.
 */
namespace Proto {
  [global::System.Serializable]
  public class JueRoadSaoDangRes {
    public JueRoadSaoDangRes() {}
    
    public static JueRoadSaoDangRes Deserialize(global::System.IO.Stream stream) {
      var instance = new JueRoadSaoDangRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadSaoDangRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new JueRoadSaoDangRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadSaoDangRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new JueRoadSaoDangRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadSaoDangRes Deserialize(byte[] buffer) {
      var instance = new JueRoadSaoDangRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadSaoDangRes Deserialize(byte[] buffer, JueRoadSaoDangRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadSaoDangRes Deserialize(global::System.IO.Stream stream, JueRoadSaoDangRes instance) {
      // Creating the list only when null means decoding a message with no rewards still leaves an
      // empty list, not null.
      if (instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte) {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Totaltimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Tag 26 is field 3 with length-delimited wire type. Reward reads its own varint length
          // and consumes exactly that many bytes, so the loop resumes at the next tag.
          case 26:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
        }
        
        // Other tags are skipped by their decoded wire type. Field number 0 means the stream is
        // misaligned.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static JueRoadSaoDangRes DeserializeLengthDelimited(global::System.IO.Stream stream, JueRoadSaoDangRes instance) {
      if (instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The list check above covers callers entering here. The length cast to int wraps for values
      // above int.MaxValue, which makes the bounded loop throw immediately.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static JueRoadSaoDangRes DeserializeLength(global::System.IO.Stream stream, int length, JueRoadSaoDangRes instance) {
      if (instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The loop ends only when the position equals the limit exactly. A Reward whose own length
      // carries reading beyond the limit makes this check throw on the next pass.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // End of stream before the limit is an error here, not a normal exit.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Totaltimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
        }
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadSaoDangRes instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Result and Totaltimes are written even when zero, so an empty response still produces four
      // bytes: 08 00 10 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totaltimes);
      if (instance.Rewards != null)
        foreach (var i in instance.Rewards) {
          stream.WriteByte(26);
          // The scratch stream is cleared for each Reward so that earlier bytes don't count. Only
          // its first arrayLengthiRewards bytes are copied, because GetBuffer can return a backing
          // array longer than the content. A Reward of 4 bytes is written as 1A 04 followed by
          // those 4 bytes.
          msField.SetLength(0);
          global::Proto.Reward.Serialize(msField, i);
          uint arrayLengthiRewards = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, arrayLengthiRewards);
          stream.Write(msField.GetBuffer(), 0, (int)arrayLengthiRewards);
        }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(JueRoadSaoDangRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, JueRoadSaoDangRes instance) {
      // Serializing to a byte array first gives the exact body length needed for the varint prefix
      // written before it.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Result { get; set; }
    
    public uint Totaltimes { get; set; }
    
    public global::System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }
  }
}
