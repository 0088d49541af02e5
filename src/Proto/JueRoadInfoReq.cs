/*
 * Defines a message with no fields: encoding it produces no bytes, and decoding reads past
 * whatever keys it finds without storing them. The whole-stream reader stops at end of stream, the
 * length-delimited reader at a varint-prefixed end offset and DeserializeLength at a caller-given
 * one. Each of them consumes exactly the bytes of the message, so a stream holding more data stays
 * positioned correctly.
 */
#pragma warning disable CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
namespace Proto {

  [global::System.Serializable]
  public class JueRoadInfoReq {

    public JueRoadInfoReq() : base() {
    }

    #region Properties
    #endregion

    /// <summary>
    /// The returned instance carries no data; the call only walks the keys up to the end of the
    /// stream.
    /// </summary>
    public static JueRoadInfoReq Deserialize(System.IO.Stream stream) {
      var instance = new JueRoadInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static JueRoadInfoReq DeserializeLengthDelimited(System.IO.Stream stream) {
      var instance = new JueRoadInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static JueRoadInfoReq DeserializeLength(System.IO.Stream stream, int length) {
      var instance = new JueRoadInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static JueRoadInfoReq Deserialize(byte[] buffer) {
      var instance = new JueRoadInfoReq();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static JueRoadInfoReq Deserialize(byte[] buffer, JueRoadInfoReq instance) {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


  
    /// <summary>
    /// The switch has only a default branch: every key is completed by ReadKey and its value
    /// skipped by wire type, and field 0 throws. Bytes 08 05, for example, read as field 1 with a
    /// varint value; the 5 is skipped and the instance returned unchanged.
    /// </summary>
    public static JueRoadInfoReq Deserialize(System.IO.Stream stream, JueRoadInfoReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static JueRoadInfoReq DeserializeLengthDelimited(System.IO.Stream stream, JueRoadInfoReq instance) {
      // Even with no fields the prefix must be read and honored so the stream ends up just past
      // this message; a prefix of 0 returns at once.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        // End of stream before the declared end is an error here, not a normal stop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static JueRoadInfoReq DeserializeLength(System.IO.Stream stream, int length, JueRoadInfoReq instance) {
      // The caller-given length bounds the skipping in the same way a read prefix does.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, JueRoadInfoReq instance) {
      // There is nothing to write, so the pooled buffer is popped and pushed straight back,
      // leaving the stack as it was.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Always returns an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(JueRoadInfoReq instance) {
      using (var ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes only the varint length 0, a single zero byte.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, JueRoadInfoReq instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    
  }
  
}
#pragma warning restore CS0075, CS1591, CS0612, CS3021, IDE1006, IDE0059
