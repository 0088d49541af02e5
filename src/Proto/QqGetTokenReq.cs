/*
 * Carries one unsigned 32-bit Token as protobuf field 1 and converts it to and from the wire
 * format with the SilentOrbit ProtocolParser helpers. Every Deserialize overload fills an instance
 * through one of three loops. One reads to the end of the stream, one reads a varint length prefix
 * and stops at its end, and one stops after a byte count the caller gives. Serialize always writes
 * the field, and SerializeToBytes and SerializeLengthDelimited are built on it.
 */
namespace Proto {

  [global::System.Serializable]
  public class QqGetTokenReq {
    public QqGetTokenReq() {}
    

    #region Properties
    /// <summary>
    /// Field 1, varint, key byte 8. It stays 0 when the input leaves it out, which cannot be told
    /// apart from a 0 that was sent.
    /// </summary>
    public uint Token { get; set; }

    #endregion


    #region Public static methods
    public static QqGetTokenReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqGetTokenReq();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads the prefix form written by SerializeLengthDelimited and stops at its end, so further
    /// messages can follow on the same stream.
    /// </summary>
    public static QqGetTokenReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqGetTokenReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqGetTokenReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqGetTokenReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqGetTokenReq Deserialize(byte[] buffer)
    {
      var instance = new QqGetTokenReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Overwrites Token on the caller's instance only if the buffer contains field 1.
    /// </summary>
    public static QqGetTokenReq Deserialize(byte[] buffer, QqGetTokenReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqGetTokenReq Deserialize(global::System.IO.Stream stream, QqGetTokenReq instance)
    {
      while (true)
      {
        // Apart from exceptions, a -1 from ReadByte is the only way out of this loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {

          // Token 200 arrives as 08 C8 01. Since 200 is 128 plus 72, the first varint byte is 72
          // with the high bit set, and the second byte is 1.
          case 8:
            instance.Token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Other keys are parsed in full and their values skipped, so unknown fields do not stop
          // parsing.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
            // A zero field number cannot occur in valid data and means the reader has lost its
            // place.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static QqGetTokenReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqGetTokenReq instance)
    {
      // The limit becomes an absolute position. For example, prefix 3 read at position 10 leaves
      // Position at 11, so reading stops at 14.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 8:
            instance.Token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A Position past the limit means a value straddled the end of the message.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqGetTokenReq DeserializeLength(global::System.IO.Stream stream, int length, QqGetTokenReq instance)
    {
      // No prefix is read here. The length is taken as given and must not be negative, or the
      // final check throws.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 8:
            instance.Token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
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
    #endregion


    #region Public Instance methods
    public static void Serialize(global::System.IO.Stream stream, QqGetTokenReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // A zero Token is not left out: Token 0 still costs two bytes, 08 00.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Token);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(QqGetTokenReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.QqGetTokenReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqGetTokenReq instance)
    {
      // Token 200 gives a 3-byte body, so the full output is 03 08 C8 01.
      byte[] buffer = QqGetTokenReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

}
