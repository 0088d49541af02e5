/*
 * Converts a request holding a single 32-bit Num to and from protocol buffer wire bytes using the
 * SilentOrbit ProtocolParser helpers. The creating and byte-array Deserialize overloads feed one
 * of three read loops, which stop at end of stream, after the body length given by a varint
 * prefix, or after a length the caller passes. Serialize writes the one field, and the two
 * byte-producing methods build on it.
 */
namespace Proto {
  [global::System.Serializable]
  public class MotherDaySendReq {
    public MotherDaySendReq() {}
    
    public static Proto.MotherDaySendReq Deserialize(global::System.IO.Stream stream) {
      Proto.MotherDaySendReq instance = new Proto.MotherDaySendReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.MotherDaySendReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Proto.MotherDaySendReq instance = new Proto.MotherDaySendReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.MotherDaySendReq DeserializeLength(global::System.IO.Stream stream, int length) {
      Proto.MotherDaySendReq instance = new Proto.MotherDaySendReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.MotherDaySendReq Deserialize(byte[] buffer) {
      Proto.MotherDaySendReq instance = new Proto.MotherDaySendReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.MotherDaySendReq Deserialize(byte[] buffer, Proto.MotherDaySendReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads to the end of the stream, so the message must fill the rest of it; an empty stream
    /// leaves Num at its previous or default value.
    /// </summary>
    public static Proto.MotherDaySendReq Deserialize(global::System.IO.Stream stream, Proto.MotherDaySendReq instance) {
      while (true)
      {
        int t = stream.ReadByte();
        if (t == -1)
          break;
        switch (t)
        {
          // Tag 8 is field 1 as a varint; if Num appears more than once, the last value wins.
          case 8:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            // Every other tag is decoded in full and its value skipped; a field number of 0 cannot
            // be valid and stops the read with an exception.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static Proto.MotherDaySendReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.MotherDaySendReq instance) {
      // The prefix gives the body length from just past the prefix, e.g. a prefix of 2 read at
      // position 0 gives limit 3; the stream must report Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Exactly at the limit the message is done; past it, a value ran over the declared
          // length.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int t = stream.ReadByte();
        // Ending before the limit is an error because the prefix promised more bytes.
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 8:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    public static Proto.MotherDaySendReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.MotherDaySendReq instance) {
      // Uses the caller's length as the bound instead of reading a prefix.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int t = stream.ReadByte();
        if (t == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (t)
        {
          case 8:
            instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Num is written even when zero, so the body is never empty: Num 5 gives 08 05 and Num 0 gives
    /// 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.MotherDaySendReq instance) {
      var msLocal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msLocal);
    }
    
    public static byte[] SerializeToBytes(Proto.MotherDaySendReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.MotherDaySendReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to an array first so the length can come before the body; Num 5 becomes 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.MotherDaySendReq instance) {
      byte[] data = Proto.MotherDaySendReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public uint Num { get; set; }
  }
  
}
