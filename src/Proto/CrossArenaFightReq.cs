/*
 * Carries a 64-bit PlayerId and a 32-bit Choice as protocol buffer fields 1 and 2, and reads and
 * writes them as bytes. Each reader loops over key bytes, decodes the two known varint keys into
 * the properties and skips any other field. The three reader shapes stop at the end of the stream,
 * at a varint length prefix, or at a caller-given length. Serialize always writes both fields, and
 * SerializeLengthDelimited writes the body size ahead of the body so a reader can tell where it
 * ends.
 */
namespace Proto
{
    [global::System.Serializable]
    public partial class CrossArenaFightReq
    {
        public CrossArenaFightReq() { }

        /// <summary>
        /// Held as ulong, so it is read and written with the 64-bit varint routines. It stays 0 if
        /// field 1 is absent.
        /// </summary>
        private ulong _PlayerId;
        public ulong PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private uint _Choice;
        public uint Choice
        {
            get { return _Choice; }
            set { _Choice = value; }
        }
    }

    public partial class CrossArenaFightReq
  {


    public static CrossArenaFightReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaFightReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static CrossArenaFightReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CrossArenaFightReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CrossArenaFightReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CrossArenaFightReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CrossArenaFightReq Deserialize(byte[] buffer)
    {
      var instance = new CrossArenaFightReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Writes into the caller's instance. A field absent from buffer leaves the previous value in
    /// place.
    /// </summary>
    public static CrossArenaFightReq Deserialize(byte[] buffer, CrossArenaFightReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Treats all bytes up to the end of the stream as this message. If a field repeats, the last
    /// occurrence wins.
    /// </summary>
    public static CrossArenaFightReq Deserialize(global::System.IO.Stream stream, CrossArenaFightReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // The key byte is 8, the same as for a 32-bit field, because a key holds only the
            // field number and wire type. The 64-bit reader is chosen by field, and its varint can
            // take up to ten bytes.
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Choice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Unmatched keys are fully decoded so that SkipKey can pass over their value by wire type.
        // Field 0 is rejected because valid data never uses it.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          // Executes for each unknown nonzero field, because the if above ends in a throw.
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      
      return instance;
    }
    
    public static CrossArenaFightReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaFightReq instance)
    {
      // The varint prefix counts bytes after itself. For example, a prefix of 5 read at position 0
      // leaves Position 1 and limit 6.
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
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Choice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Catches a final value or skipped field that ran past the declared length, which would
      // otherwise go unnoticed.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(@"Read past max limit");
      
      return instance;
    }
    
    public static CrossArenaFightReq DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaFightReq instance)
    {
      // Same bounded loop, with the size taken from the caller instead of a prefix. A negative
      // length skips the loop and then throws below.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Choice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        public static void Serialize(global::System.IO.Stream stream, CrossArenaFightReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

    // Both fields are always emitted. For example, PlayerId 300 with Choice 1 gives 08 AC 02 10
    // 01, because 300 needs two varint bytes.
    stream.WriteByte(8);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
    stream.WriteByte(16);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Choice);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
      
    public static byte[] SerializeToBytes(CrossArenaFightReq instance)
    {
      // A new MemoryStream per call; its contents are copied out with ToArray.
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaFightReq instance)
    {
      // Prefixing the body size lets a later reader stop at this message's end. For the five-byte
      // example above, that is 05 then the body.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
