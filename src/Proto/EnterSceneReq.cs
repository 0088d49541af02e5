/*
 * Converts a message holding one unsigned number to and from protocol buffer wire bytes using the
 * SilentOrbit ProtocolParser helpers. The instance-less overloads create an instance and pass it
 * on. Deserialize reads until the stream ends, DeserializeLength stops at a byte count, and
 * DeserializeLengthDelimited reads a varint count first and then uses the counted loop. Serialize
 * writes the field, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class EnterSceneReq {

    /// <summary>
    /// Field 1, a varint. If the input has no field 1, the value is left as it was, so a fresh
    /// instance reads as 0.
    /// </summary>
    public uint SceneId {get;set;}

    #region Static Serialization methods

    public static EnterSceneReq Deserialize(global::System.IO.Stream stream) {
      EnterSceneReq instance = new EnterSceneReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static EnterSceneReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      EnterSceneReq instance = new EnterSceneReq();
      EnterSceneReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static EnterSceneReq DeserializeLength(global::System.IO.Stream stream, int length) {
      EnterSceneReq instance = new EnterSceneReq();
      EnterSceneReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static EnterSceneReq Deserialize(byte[] buffer) {
      EnterSceneReq instance = new EnterSceneReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance, so only fields present in the buffer overwrite its values.
    /// </summary>
    public static EnterSceneReq Deserialize(byte[] buffer, EnterSceneReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static EnterSceneReq Deserialize(global::System.IO.Stream stream, EnterSceneReq instance) {
      while (true) {
        // Running out of input here ends the message normally, so any bytes that follow the
        // message in the stream would be parsed as more fields.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte) {
          // Key byte 8 is field 1 with wire type 0 (varint). It is matched directly, so this
          // one-byte key needs no full key decoding.
          case 8:
            instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Any other key, including multi-byte keys, is decoded in full and its value skipped, so
        // unknown fields don't stop parsing.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static EnterSceneReq DeserializeLengthDelimited(global::System.IO.Stream stream, EnterSceneReq instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return EnterSceneReq.DeserializeLength(stream, (int)length, instance);
    }

    public static EnterSceneReq DeserializeLength(global::System.IO.Stream stream, int length, EnterSceneReq instance) {
      // For example, a 3-byte body starting at position 10 ends at 13. Landing past 13 means a
      // value crossed the limit, and that throws.
      long endPosition = stream.Position + length;
      while (true) {
        if (stream.Position >= endPosition) {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a counted body, the end of input is an error rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte) {
          case 8:
            instance.SceneId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, EnterSceneReq instance) {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop(); // Get and use a common field for all sub-messages

      // The field is written even when it is 0: SceneId 300 becomes 08 AC 02 and SceneId 0 becomes
      // 08 00 (hex).
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SceneId);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField); // Free the msField
    }

    public static byte[] SerializeToBytes(EnterSceneReq instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the body's byte count as a varint before the body, e.g. 03 08 AC 02 for SceneId 300,
    /// which is the layout DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, EnterSceneReq instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #endregion

  }
  
}
