/*
 * Decodes a protocol buffer message with no known fields by reading and skipping every field, and
 * encodes it as zero bytes. Deserialize walks keys until the stream ends. DeserializeLength walks
 * them until it reaches start position plus length, then checks that it landed exactly there.
 * DeserializeLengthDelimited reads the varint length itself and passes it on to DeserializeLength.
 */
namespace Proto {
  /// <summary>
  /// One family tech entry of ViewOtherPlayerRes.FamilyTech (field 16). No field of it is known;
  /// everything read is skipped.
  /// </summary>
  [global::System.Serializable]
  public class FMTechItem {
    public FMTechItem() {}
    
    public static FMTechItem Deserialize(global::System.IO.Stream stream) {
      FMTechItem instance = new FMTechItem();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FMTechItem DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FMTechItem instance = new FMTechItem();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FMTechItem DeserializeLength(global::System.IO.Stream stream, int length) {
      FMTechItem instance = new FMTechItem();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FMTechItem Deserialize(byte[] buffer) {
      FMTechItem instance = new FMTechItem();
      // The using statement covers only the next Deserialize call, and the stream is disposed
      // right after it.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static FMTechItem Deserialize(byte[] buffer, FMTechItem instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static FMTechItem Deserialize(global::System.IO.Stream stream, FMTechItem instance) {
      while (true)
      {
        int key = stream.ReadByte();
        // Running out before a key ends the message normally.
        if (key == -1)
          break;
        // Example: key byte 0x12 is field 2 with wire type 2, a length-prefixed value that SkipKey
        // jumps over.
        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
        if (k.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
      }
      return instance;
    }
    
    public static FMTechItem DeserializeLengthDelimited(global::System.IO.Stream stream, FMTechItem instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The varint length counts the bytes after itself; for example, prefix 0x02 is followed by
      // two bytes of fields.
      return DeserializeLength(stream, (int)limit, instance);
    }
    
    public static FMTechItem DeserializeLength(global::System.IO.Stream stream, int length, FMTechItem instance) {
      // Example: position 4 with length 6 gives limit 10; reading Position needs a seekable
      // stream.
      long limit = stream.Position + length;
      // A field whose value crosses the limit ends this loop with Position past it, which the
      // check below catches.
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        // The stream ended before the stated length.
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
        if (k.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Nothing is written because the message has no fields to write.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FMTechItem instance) {
    }
    
    public static byte[] SerializeToBytes(FMTechItem instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FMTechItem instance) {
      byte[] data = SerializeToBytes(instance);
      // Writes a zero length prefix followed by no bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
