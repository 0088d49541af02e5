/*
 * Carries two unsigned numbers, Layer and Status, to and from the protocol buffer wire format.
 * Every reader fills an instance by looping over key bytes. It matches the two known keys directly
 * and skips any other field, so input with extra fields still parses. The reader overloads differ
 * only in where they stop: at the end of the stream, at a varint length prefix, or at a length the
 * caller gives. Writing always emits both fields, and the length-delimited writer builds the whole
 * body first so it can put its size in front.
 */
namespace Proto
{
    [global::System.Serializable]
    public partial class CrossArenaBoxStatus
    {
        public CrossArenaBoxStatus() { }

        /// <summary>
        /// Stays 0 when the input has no field 1. A new instance starts from these defaults.
        /// </summary>
        private uint _Layer;
        public uint Layer
        {
            get { return _Layer; }
            set { _Layer = value; }
        }
        private uint _Status;
        public uint Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
    }

    public partial class CrossArenaBoxStatus
  {


    public static CrossArenaBoxStatus Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaBoxStatus();
      Deserialize(stream, instance);
      return instance;
    }
    public static CrossArenaBoxStatus DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaBoxStatus();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CrossArenaBoxStatus DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossArenaBoxStatus();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CrossArenaBoxStatus Deserialize(byte[] buffer)
    {
      var instance = new CrossArenaBoxStatus();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills the instance passed in rather than a new one, so any field missing from buffer keeps
    /// its earlier value.
    /// </summary>
    public static CrossArenaBoxStatus Deserialize(byte[] buffer, CrossArenaBoxStatus instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until ReadByte reports end of stream, so everything left in the stream is taken as one
    /// message. If a field appears twice, the last value wins.
    /// </summary>
    public static CrossArenaBoxStatus Deserialize(global::System.IO.Stream stream, CrossArenaBoxStatus instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type, (1 << 3) | 0. Likewise 16 is field 2.
          case 8:
            instance.Layer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Any other key, including one longer than a byte, is decoded in full so that SkipKey can
        // use its wire type to find how many bytes to pass over. Field number 0 never occurs in
        // valid data.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          // Runs for every unknown field with a nonzero number, because the check above throws
          // whenever it matches.
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      
      return instance;
    }
    
    public static CrossArenaBoxStatus DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaBoxStatus instance)
    {
      // The prefix is a varint byte count measured from just after itself. For example, a prefix
      // of 4 read at position 0 leaves Position at 1 and the limit at 5. The stream must support
      // Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Layer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A value that straddles the limit leaves Position past it. That case is rejected here
      // instead of quietly eating into the next message.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Read past max limit");
      
      return instance;
    }
    
    public static CrossArenaBoxStatus DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaBoxStatus instance)
    {
      // Works like the length-delimited reader, except the caller supplies the size. A length of 0
      // returns the instance unchanged. A negative length skips the loop and then fails the check
      // below.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Layer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Read past max limit");
      
      return instance;
    }
        public static void Serialize(global::System.IO.Stream stream, CrossArenaBoxStatus instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

    // Both fields are written even when zero. For example, Layer 3 with Status 0 becomes the four
    // bytes 08 03 10 00.
    stream.WriteByte(8);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Layer);
    stream.WriteByte(16);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(CrossArenaBoxStatus instance)
    {
      // Each call serializes into a fresh MemoryStream and returns a copy of its contents.
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaBoxStatus instance)
    {
      // For Layer 3 and Status 0 this writes 04 08 03 10 00: the varint body size, then the body.
      // DeserializeLengthDelimited reads this back.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
