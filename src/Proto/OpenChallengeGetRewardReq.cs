/*
 * Handles a message that has no fields. Every decoder reads and discards whatever keys it finds,
 * and the encoder writes no bytes. The three stream readers differ only in where they stop: at the
 * end of the stream, at a varint length prefix, or after a byte count the caller gives. A decoded
 * instance carries nothing beyond its type.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class OpenChallengeGetRewardReq
  {
    public OpenChallengeGetRewardReq() {}
    
    public static OpenChallengeGetRewardReq Deserialize(System.IO.Stream stream)
    {
      OpenChallengeGetRewardReq instance = new OpenChallengeGetRewardReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static OpenChallengeGetRewardReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      OpenChallengeGetRewardReq instance = new OpenChallengeGetRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static OpenChallengeGetRewardReq DeserializeLength(System.IO.Stream stream, int length)
    {
      OpenChallengeGetRewardReq instance = new OpenChallengeGetRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static OpenChallengeGetRewardReq Deserialize(byte[] buffer)
    {
      OpenChallengeGetRewardReq instance = new OpenChallengeGetRewardReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The instance comes back unchanged apart from the bytes consumed, because no field is stored.
    /// </summary>
    public static OpenChallengeGetRewardReq Deserialize(byte[] buffer, OpenChallengeGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no known fields, every key goes straight to ReadKey and SkipKey. An empty stream
    /// returns at once.
    /// </summary>
    public static OpenChallengeGetRewardReq Deserialize(System.IO.Stream stream, OpenChallengeGetRewardReq instance)
    {
      while (true)
      {
      	var b = stream.ReadByte();
        if (b == -1)
          break;
		
        var key = ProtocolParser.ReadKey((byte)b, stream);
        // A field number of zero is never a valid key, so it signals corrupt or misaligned input.
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          // Skipping by wire type keeps later keys aligned, along with any data that follows this
          // message in the stream.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeGetRewardReq DeserializeLengthDelimited(System.IO.Stream stream, OpenChallengeGetRewardReq instance)
    {
      // The prefix is read first, and the end is then fixed relative to Position after the prefix.
      // A prefix of 0 ends the loop at once without reading anything more.
      long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      len += stream.Position;
      while (true)
      {
        if (stream.Position >= len)
        {
          // Stopping exactly on the end is the normal exit. A skipped value that runs past the end
          // throws.
          if (stream.Position == len)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Reaching end of stream before the declared end throws rather than returning early.
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
		

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeGetRewardReq DeserializeLength(Stream stream, int length, OpenChallengeGetRewardReq instance)
    {
      // The caller supplies the length and must already have consumed any prefix.
      long len = stream.Position + length;
      while (true)
      {
        if (stream.Position >= len)
        {
          if (stream.Position == len)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
		

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, OpenChallengeGetRewardReq instance)
    {
      // The pooled stream is borrowed and returned untouched, since there is no nested field to
      // measure.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenChallengeGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, OpenChallengeGetRewardReq instance)
    {
      // The body is empty, so the length prefix is a single 0x00 byte and exactly one byte is
      // written in total.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
