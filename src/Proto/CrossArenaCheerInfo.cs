/*
 * Carries three unsigned numbers, CheerId, Level and Exp, as protocol buffer fields 1, 2 and 3,
 * and converts them to and from bytes. Reading is one loop over key bytes. Each of the three
 * varint keys stores straight into its property, and any other key is decoded and skipped. The
 * overloads differ only in their stop condition: end of stream, a varint length prefix, or a
 * length from the caller. Serialize writes all three fields in field order, and
 * SerializeLengthDelimited buffers that output so it can write the byte count first.
 */
namespace Proto
{
    [global::System.Serializable]
    public partial class CrossArenaCheerInfo
    {
        public CrossArenaCheerInfo() { }

        private uint _CheerId;
        public uint CheerId
        {
            get { return _CheerId; }
            set { _CheerId = value; }
        }
        private uint _Level;
        public uint Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private uint _Exp;
        public uint Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
    }

    public partial class CrossArenaCheerInfo
  {


    public static CrossArenaCheerInfo Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaCheerInfo();
      Deserialize(stream, instance);
      return instance;
    }
    public static CrossArenaCheerInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaCheerInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CrossArenaCheerInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossArenaCheerInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CrossArenaCheerInfo Deserialize(byte[] buffer)
    {
      var instance = new CrossArenaCheerInfo();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reuses the given instance, so only the fields that appear in buffer overwrite what it
    /// already holds.
    /// </summary>
    public static CrossArenaCheerInfo Deserialize(byte[] buffer, CrossArenaCheerInfo instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Stops only when the stream ends, so a trailing second message would be merged into this one.
    /// A repeated field keeps its last value.
    /// </summary>
    public static CrossArenaCheerInfo Deserialize(global::System.IO.Stream stream, CrossArenaCheerInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.CheerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key byte 24 is (3 << 3) | 0, meaning field 3 as a varint. Any key below 128 fits in
          // this single byte.
          case 24:
            instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Keys not matched above, such as fields added later or other wire types, are read in full
        // and skipped by their wire type, so older readers tolerate newer data.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          // Because the preceding if only throws, this skip runs for each unknown field with a
          // nonzero number.
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      
      return instance;
    }
    
    public static CrossArenaCheerInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaCheerInfo instance)
    {
      // Widened to long before the position is added, so a large prefix cannot wrap. For example,
      // prefix 6 read from position 10 gives a limit of 17.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the declared length is an error here, unlike the unbounded
        // reader, which treats end of stream as normal completion.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.CheerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Position can end past limit only when the last value or skipped field ran over the
      // declared length. In that case the prefix and content disagree.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Read past max limit");
      
      return instance;
    }
    
    public static CrossArenaCheerInfo DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaCheerInfo instance)
    {
      // The caller gives the body size, so no prefix is read. With length 0 nothing is read, and a
      // negative length fails the check after the loop.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.CheerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(global::System.IO.Stream stream, CrossArenaCheerInfo instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

    // Every field is written, including zeros. CheerId 1, Level 2 and Exp 0 give 08 01 10 02 18
    // 00, six bytes, because each small value takes one varint byte.
    stream.WriteByte(8);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CheerId);
    stream.WriteByte(16);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
    stream.WriteByte(24);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Exp);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(CrossArenaCheerInfo instance)
    {
      // Encodes into a fresh stream on each call, and ToArray returns only the written bytes.
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaCheerInfo instance)
    {
      // The length written is that of the encoded body alone. For the six-byte example above, the
      // output is 06 followed by those six bytes.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
