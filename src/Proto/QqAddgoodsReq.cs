/*
 * Carries one unsigned 32-bit value, Id, as protobuf field 1 and converts it to and from the wire
 * format with the SilentOrbit ProtocolParser helpers. Reading works in three framings: to the end
 * of the stream, after a varint length prefix, or over a byte count the caller gives. Each
 * Deserialize overload lands in one of those three loops. Writing always emits Id, and the
 * byte-array and length-prefixed writers are built on Serialize.
 */
namespace Proto {

  [global::System.Serializable]
  public class QqAddgoodsReq {
    public QqAddgoodsReq() {}
    

    #region Properties
    /// <summary>
    /// Field 1, varint, key byte 8. It stays 0 when the input does not contain it.
    /// </summary>
    public uint Id { get; set; }

    #endregion


    #region Public static methods
    public static QqAddgoodsReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqAddgoodsReq();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects the length prefix written by SerializeLengthDelimited. On a stream from plain
    /// Serialize, the first key byte would be taken as the length.
    /// </summary>
    public static QqAddgoodsReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqAddgoodsReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqAddgoodsReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqAddgoodsReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The buffer must hold exactly one message with no prefix, as produced by SerializeToBytes.
    /// </summary>
    public static QqAddgoodsReq Deserialize(byte[] buffer)
    {
      var instance = new QqAddgoodsReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqAddgoodsReq Deserialize(byte[] buffer, QqAddgoodsReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqAddgoodsReq Deserialize(global::System.IO.Stream stream, QqAddgoodsReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream ends the message here; this reader has no other way to stop.
        if (keyByte == -1)
          break;

        switch (keyByte)
        {

          // Key 8 is field 1 with wire type 0. For example, Id 5 arrives as 08 05 and Id 300 as 08
          // AC 02. If Id appears more than once, the last value wins.
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Unknown fields, Id sent with a non-varint wire type, and keys longer than one byte all
          // end up here and are skipped rather than rejected.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static QqAddgoodsReq DeserializeLengthDelimited(global::System.IO.Stream stream, QqAddgoodsReq instance)
    {
      // The limit is the prefix plus the position after the prefix. A prefix of 0 uses up one byte
      // and returns the instance untouched.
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
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      // Throws when the last field's value ran past the declared length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqAddgoodsReq DeserializeLength(global::System.IO.Stream stream, int length, QqAddgoodsReq instance)
    {
      // The stream must be positioned at the first key byte, with no prefix before it.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(global::System.IO.Stream stream, QqAddgoodsReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Id is written even when 0, so the smallest message is two bytes, 08 00, and the largest is
      // six bytes, for uint.MaxValue.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(QqAddgoodsReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.QqAddgoodsReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqAddgoodsReq instance)
    {
      // Serializing into a buffer first gives the exact body length for the prefix; Id 5 yields 02
      // 08 05.
      byte[] buffer = QqAddgoodsReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

}
