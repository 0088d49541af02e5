/*
 * Converts two message types to and from the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. The first is a request carrying four unsigned integers, and the second
 * is a response wrapping one nested BaoWu message. Each type can read in three ways: to the end of
 * the stream, up to a varint length prefix read first, or up to a byte count the caller gives. The
 * convenience overloads create a new instance and hand it to the matching overload that takes an
 * instance. Writing goes through Serialize, and SerializeToBytes and SerializeLengthDelimited are
 * built on it. Reading into an existing instance overwrites only the fields found in the input, so
 * absent fields keep their old values.
 */
namespace Proto
{

  /// <summary>
  /// Request message with four varint fields numbered 1 to 4. Hero and Item are 64-bit values, and
  /// Kind and Cost are 32-bit values.
  /// </summary>
  [global::System.Serializable]
    public class BaoWuFumoAllReq {
    public BaoWuFumoAllReq() {}
    
    public ulong Hero { get; set; }
    
    public ulong Item { get; set; }
    
    public uint Kind { get; set; }
    
    public uint Cost { get; set; }
  
    public static BaoWuFumoAllReq Deserialize(global::System.IO.Stream stream) {
      BaoWuFumoAllReq instance = new BaoWuFumoAllReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static BaoWuFumoAllReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BaoWuFumoAllReq instance = new BaoWuFumoAllReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static BaoWuFumoAllReq DeserializeLength(global::System.IO.Stream stream, int length) {
      BaoWuFumoAllReq instance = new BaoWuFumoAllReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static BaoWuFumoAllReq Deserialize(byte[] buffer) {
      BaoWuFumoAllReq instance = new BaoWuFumoAllReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static BaoWuFumoAllReq Deserialize(byte[] buffer, BaoWuFumoAllReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads keys until ReadByte returns -1, so everything left in the stream is taken as this one
    /// message. A key byte is (field number &lt;&lt; 3) | wire type, so 8, 16, 24 and 32 are fields
    /// 1 to 4 with wire type 0 (varint); for example 24 = (3 &lt;&lt; 3) | 0. Field order in the
    /// input does not matter, and a field seen twice keeps its last value.
    /// </summary>
    public static BaoWuFumoAllReq Deserialize(global::System.IO.Stream stream, BaoWuFumoAllReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Cost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Any other key lands here, including a known field number sent with a different wire
          // type. ReadKey decodes the full key from this first byte and any bytes after it, and
          // SkipKey moves past the value according to its wire type, so unknown fields are
          // ignored. Field number 0 is not a valid field and stops the read with an exception.
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// The varint prefix gives the body length, and the end position is that length added to the
    /// position just after the prefix. For example, if reading a prefix of 12 leaves Position at 6,
    /// the limit is 18. The stream must support Position.
    /// </summary>
    public static BaoWuFumoAllReq DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoAllReq instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Being past it means the last value ran
        // over the declared boundary, and that is reported as an exception instead of being
        // accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded read, running out of bytes before the limit is an error, because
        // the prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Cost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Uses the same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte
    /// count and no prefix is read. The limit is counted from the current Position, so a length of
    /// 0 returns the instance unchanged.
    /// </summary>
    public static BaoWuFumoAllReq DeserializeLength(global::System.IO.Stream stream, int length, BaoWuFumoAllReq instance) {
      long limit = stream.Position + length; 
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Hero = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Cost = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes all four fields in field-number order with their single-byte keys, including fields
    /// whose value is 0, so the output always holds four keys and four varints.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BaoWuFumoAllReq instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(0x08);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Hero); 
        stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Item); 
        stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Kind); 
        stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Cost);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      /// <summary>
      /// ToArray copies only the bytes written, not the stream's whole internal buffer.
      /// </summary>
      public static byte[] SerializeToBytes(BaoWuFumoAllReq instance) {
        using (var ms = new global::System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
    
        /// <summary>
        /// Serializes into a separate array first because the varint length prefix must come before
        /// the body and the body's size is known only afterward. The result is the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoAllReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
  }

  /// <summary>
  /// Response message whose only field, number 1, holds a nested BaoWu message written and read as
  /// a length-prefixed block.
  /// </summary>
  [global::System.Serializable]
    public class BaoWuFumoAllRes {
    public BaoWuFumoAllRes() {}
    
    public BaoWu Info { get; set; }
  
    public static BaoWuFumoAllRes Deserialize(global::System.IO.Stream stream) {
      BaoWuFumoAllRes instance = new BaoWuFumoAllRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static BaoWuFumoAllRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BaoWuFumoAllRes instance = new BaoWuFumoAllRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static BaoWuFumoAllRes DeserializeLength(global::System.IO.Stream stream, int length) {
      BaoWuFumoAllRes instance = new BaoWuFumoAllRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static BaoWuFumoAllRes Deserialize(byte[] buffer) {
      BaoWuFumoAllRes instance = new BaoWuFumoAllRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static BaoWuFumoAllRes Deserialize(byte[] buffer, BaoWuFumoAllRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until the stream ends. Key byte 10 is (1 &lt;&lt; 3) | 2, which is field 1 with wire
    /// type 2 (length-delimited).
    /// </summary>
    public static BaoWuFumoAllRes Deserialize(global::System.IO.Stream stream, BaoWuFumoAllRes instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            // The first occurrence creates the nested BaoWu. A repeated occurrence, or an instance
            // passed in with Info already set, is read into the existing object and merged with it
            // instead of being replaced.
            if (instance.Info == null)
              instance.Info = BaoWu.DeserializeLengthDelimited(stream);
            else
              BaoWu.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Uses the same loop as the unbounded read, bounded by a varint length prefix counted from
    /// just after the prefix. Reaching the limit ends the message, going past it throws, and the
    /// stream ending first throws EndOfStreamException.
    /// </summary>
    public static BaoWuFumoAllRes DeserializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoAllRes instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Info == null)
              instance.Info = BaoWu.DeserializeLengthDelimited(stream);
            else
              BaoWu.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Uses the bounded loop with a length the caller gives, counted from the current Position; no
    /// prefix is read.
    /// </summary>
    public static BaoWuFumoAllRes DeserializeLength(global::System.IO.Stream stream, int length, BaoWuFumoAllRes instance) {
      long limit = stream.Position + length; 
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Info == null)
              instance.Info = BaoWu.DeserializeLengthDelimited(stream);
            else
              BaoWu.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Info is required, and a null Info throws ArgumentNullException before any byte reaches the
    /// output stream. The nested message is written into a scratch MemoryStream taken from
    /// ProtocolParser.Stack, so its length can be written as a varint before its body.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BaoWuFumoAllRes instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Info == null)
        throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
      stream.WriteByte(0x0a);
      // Clears whatever an earlier use left in the pooled stream, so only this message's bytes are
      // measured and copied.
      msField.SetLength(0);
      BaoWu.Serialize(msField, instance.Info);
      uint length = (uint)msField.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      // GetBuffer returns the stream's internal array, which can be longer than the data it holds,
      // so only the first length bytes are copied.
      stream.Write(msField.GetBuffer(), 0, (int)length);
      // The scratch stream goes back onto the stack only after its bytes have been copied out,
      // since the data still lives in its buffer until this point.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      public static byte[] SerializeToBytes(BaoWuFumoAllRes instance) {
        using (var ms = new global::System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
    
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaoWuFumoAllRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
  }
}
