/*
 * Converts a message carrying a single unsigned Id to and from protobuf wire format using the
 * SilentOrbit ProtocolParser helpers. Convenience overloads either build a new instance or wrap a
 * byte array in a MemoryStream, then forward to the three readers that fill an existing instance.
 * Those readers stop at end of stream, at a varint length prefix, or after a byte count the caller
 * gives. Serialize always emits the Id, and the byte-array and length-prefixed writers are built
 * on top of it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Proto {
  
  [global::System.Serializable]
  public class GetTuanGouScoreRewardReq {
    public GetTuanGouScoreRewardReq() {}
  
    /// <summary>
    /// Defaults to 0 when field 1 is absent, which reads the same as an Id that was sent as 0.
    /// </summary>
    public uint Id { get; set; }
  
    public static GetTuanGouScoreRewardReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GetTuanGouScoreRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
  
    public static GetTuanGouScoreRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GetTuanGouScoreRewardReq instance = new GetTuanGouScoreRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static GetTuanGouScoreRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GetTuanGouScoreRewardReq instance = new GetTuanGouScoreRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static GetTuanGouScoreRewardReq Deserialize(byte[] buffer)
    {
      var instance = new GetTuanGouScoreRewardReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    public static GetTuanGouScoreRewardReq Deserialize(byte[] buffer, GetTuanGouScoreRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Consumes everything up to end of stream; an empty stream returns the instance unchanged.
    /// </summary>
    public static GetTuanGouScoreRewardReq Deserialize(global::System.IO.Stream stream, GetTuanGouScoreRewardReq instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1){
          break;
        }
        switch (num){
            // Tag 8 is field 1 as a varint. A field 1 sent with any other wire type does not match
            // here and falls to the default branch, where it is skipped.
            case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    // Field number 0 is not valid in protobuf, so a zero key stops parsing with an
                    // exception.
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static GetTuanGouScoreRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, GetTuanGouScoreRewardReq instance)
    {
      // ReadUInt32 returns a uint that is widened to long here, and adding Position makes limit
      // the absolute position where this message ends.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
            case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
  
  
    public static GetTuanGouScoreRewardReq DeserializeLength(global::System.IO.Stream stream, int length, GetTuanGouScoreRewardReq instance)
    {
      // Unlike the delimited reader, no prefix is read; the caller supplies the length. A length
      // of 0 reads nothing and returns the instance as it is.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
            case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Throws when the last field read went beyond the given length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
  
    public static void Serialize(global::System.IO.Stream stream, GetTuanGouScoreRewardReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // The Id is written even when it is 0: Id 0 gives 08 00, and Id 300 gives 08 AC 02 because
      // 300 needs two varint bytes.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(GetTuanGouScoreRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetTuanGouScoreRewardReq instance)
    {
      // Serializes to a temporary array first because the byte count has to be known before the
      // prefix is written; Id 300 produces the prefix 03 followed by 08 AC 02.
      byte[] soFar = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)soFar.Length);
      stream.Write(soFar, 0, soFar.Length);
    }
  }
    
  

}

#endregion

#pragma warning restore 1591, 0612, 3021, 8981
