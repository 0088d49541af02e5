/*
 * Defines a protocol buffer message with no fields. Every deserialize path walks whatever keys it
 * finds, rejects field number 0 and skips the rest, and serializing writes no bytes. The three
 * loops differ in where they stop: at end of stream, at a varint length prefix, or at a length the
 * caller supplies. The other overloads create an instance or wrap a byte array in a MemoryStream
 * before calling one of the loops.
 */
namespace Proto {

  [global::System.Serializable]
  public class FamilyHeroDonationPanelReq {

    public FamilyHeroDonationPanelReq() {
    }
    
    public static FamilyHeroDonationPanelReq Deserialize(global::System.IO.Stream stream) {
      FamilyHeroDonationPanelReq instance = new FamilyHeroDonationPanelReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyHeroDonationPanelReq instance = new FamilyHeroDonationPanelReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyHeroDonationPanelReq instance = new FamilyHeroDonationPanelReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelReq Deserialize(byte[] buffer) {
      FamilyHeroDonationPanelReq instance = new FamilyHeroDonationPanelReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyHeroDonationPanelReq Deserialize(byte[] buffer, FamilyHeroDonationPanelReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Any bytes present are fields this message does not declare; each is skipped by its wire
    /// type, and the instance comes back unchanged.
    /// </summary>
    public static FamilyHeroDonationPanelReq Deserialize(global::System.IO.Stream stream, FamilyHeroDonationPanelReq instance) {
      while (true)
      {
        int i = stream.ReadByte();
        if(i == -1)
            break;
        switch(i)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }
    
    public static FamilyHeroDonationPanelReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationPanelReq instance) {
      // The prefix is read before Position, so limit falls just after the body; an empty message
      // is the single prefix byte 0, which makes limit equal to Position and runs the loop zero
      // times.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        // Truncated data inside the declared length raises an exception instead of returning a
        // partial result.
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A skipped field that ran past the declared length leaves Position beyond limit and is
      // rejected.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static FamilyHeroDonationPanelReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyHeroDonationPanelReq instance) {
      // The caller gives the body length, so no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int i = stream.ReadByte();
        if (i == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(i)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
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
    
    /// <summary>
    /// Nothing is written to stream, so the encoded form is zero bytes long; the popped
    /// MemoryStream goes back on the parser's stack untouched.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyHeroDonationPanelReq instance) {
      global::System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// With no fields written, the result is an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyHeroDonationPanelReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes only the length prefix, a single byte 0, followed by the empty body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyHeroDonationPanelReq instance) {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
