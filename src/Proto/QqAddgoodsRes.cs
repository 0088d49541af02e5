/*
 * Carries two strings, Token and UrlParams, as protobuf fields 1 and 2 with the length-delimited
 * wire type, and converts them to and from the wire format with the SilentOrbit ProtocolParser
 * helpers. Reading offers three framings: to the end of the stream, after a varint length prefix,
 * or over a byte count the caller gives. A string stays null when its field is missing. Writing is
 * stricter: both strings must be non-null, and each is stored as UTF-8 bytes preceded by their
 * count.
 */
namespace Proto {

  [global::System.Serializable]
  public class QqAddgoodsRes {
    public QqAddgoodsRes() {}
    

    #region Properties
    /// <summary>
    /// Field 1, key byte 10, which is field number 1 shifted left three bits plus wire type 2.
    /// </summary>
    public string Token { get; set; }

    /// <summary>
    /// Field 2, key byte 18.
    /// </summary>
    public string UrlParams { get; set; }

    #endregion


    #region Public static methods
    /// <summary>
    /// Any property missing from the input stays null, so Serialize will throw on this result
    /// unless both properties are set.
    /// </summary>
    public static QqAddgoodsRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new QqAddgoodsRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static QqAddgoodsRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new QqAddgoodsRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static QqAddgoodsRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new QqAddgoodsRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static QqAddgoodsRes Deserialize(byte[] buffer)
    {
      var instance = new QqAddgoodsRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Existing property values survive when the buffer lacks that field.
    /// </summary>
    public static QqAddgoodsRes Deserialize(byte[] buffer, QqAddgoodsRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static QqAddgoodsRes Deserialize(global::System.IO.Stream stream, QqAddgoodsRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {

          // Both cases read a varint byte count, then that many bytes. For example, Token "ab"
          // arrives as 0A 02 61 62.
          case 10:
            instance.Token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.UrlParams = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Anything else, including field 1 or 2 sent as a varint, is decoded and skipped.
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

    public static QqAddgoodsRes DeserializeLengthDelimited(global::System.IO.Stream stream, QqAddgoodsRes instance)
    {
      // The prefix counts the bytes of the whole body. With Token "ab" and UrlParams "", the body
      // is 0A 02 61 62 12 00 and the prefix is 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit throws rather than returning half a message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 10:
            instance.Token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.UrlParams = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
      // A string whose bytes cross the limit leaves Position beyond it and ends up here.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static QqAddgoodsRes DeserializeLength(global::System.IO.Stream stream, int length, QqAddgoodsRes instance)
    {
      // The caller supplies the body length. A length of 0 returns the instance untouched, and a
      // negative value throws at the check below.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 10:
            instance.Token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.UrlParams = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
    public static void Serialize(global::System.IO.Stream stream, QqAddgoodsRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // This check runs before anything is written, so a null Token leaves the stream unchanged.
      if (instance.Token == null)
        throw new global::System.ArgumentNullException("Token", "Required by proto specification.");
      stream.WriteByte(10);
      // The length prefix counts UTF-8 bytes, not characters; for example, "é" is written as 0A 02
      // followed by two bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Token));
      // By this point Token's bytes are already on the stream, so a null UrlParams throws after
      // partial output.
      if (instance.UrlParams == null)
        throw new global::System.ArgumentNullException("UrlParams", "Required by proto specification.");
      // An empty string is still written, as key 18 and length 0, so on the wire an empty value
      // stays distinct from a missing one.
      stream.WriteByte(18);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.UrlParams));

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(QqAddgoodsRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.QqAddgoodsRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, QqAddgoodsRes instance)
    {
      // The body is built in memory first so its byte count can be written ahead of it.
      byte[] buffer = QqAddgoodsRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

}
