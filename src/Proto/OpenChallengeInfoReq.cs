/*
 * Encodes and decodes a message with no fields: the readers consume and skip every key, and
 * Serialize emits nothing. Deserialize runs to the end of the stream. DeserializeLengthDelimited
 * first reads a varint length prefix, and DeserializeLength uses a byte count from the caller;
 * both of these need a stream that reports Position. When this message sits among other data, the
 * length-prefixed form lets a reader find where it ends.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
  [global::System.Serializable]
  public class OpenChallengeInfoReq
  {
    public OpenChallengeInfoReq() {}
    
    public static OpenChallengeInfoReq Deserialize(System.IO.Stream stream)
    {
      OpenChallengeInfoReq instance = new OpenChallengeInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static OpenChallengeInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      OpenChallengeInfoReq instance = new OpenChallengeInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static OpenChallengeInfoReq DeserializeLength(System.IO.Stream stream, int length)
    {
      OpenChallengeInfoReq instance = new OpenChallengeInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The buffer is wrapped in a MemoryStream that is disposed once reading finishes.
    /// </summary>
    public static OpenChallengeInfoReq Deserialize(byte[] buffer)
    {
      OpenChallengeInfoReq instance = new OpenChallengeInfoReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static OpenChallengeInfoReq Deserialize(byte[] buffer, OpenChallengeInfoReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Any bytes present are keys and values of unknown fields. They are skipped, and the instance
    /// is returned unchanged.
    /// </summary>
    public static OpenChallengeInfoReq Deserialize(System.IO.Stream stream, OpenChallengeInfoReq instance)
    {
      while (true)
      {
      	var b = stream.ReadByte();
        if (b == -1)
          break;
		
        var key = ProtocolParser.ReadKey((byte)b, stream);
        // A zero field number shows that the reader has lost its place in the input.
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeInfoReq DeserializeLengthDelimited(System.IO.Stream stream, OpenChallengeInfoReq instance)
    {
      // The end is computed as the prefix value plus the position after the prefix. For example, a
      // prefix of 4 read at Position 0 ends the message at 5.
      long len = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      len += stream.Position;
      while (true)
      {
        if (stream.Position >= len)
        {
          // Only an exact match with the end stops the loop; moving past it raises
          // ProtocolBufferException.
          if (stream.Position == len)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Input that ends before the declared length is reported as EndOfStreamException.
        if(b == -1)
          throw new global::System.IO.EndOfStreamException();
		

        var key = ProtocolParser.ReadKey((byte)b, stream);
        if (key.Field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static OpenChallengeInfoReq DeserializeLength(Stream stream, int length, OpenChallengeInfoReq instance)
    {
      // The byte count comes from the caller, so no prefix is read here.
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

    public static void Serialize(System.IO.Stream stream, OpenChallengeInfoReq instance)
    {
      // Nothing is written; the pooled stream just goes back onto ProtocolParser.Stack.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(OpenChallengeInfoReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // Always an empty array, because Serialize writes no bytes.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, OpenChallengeInfoReq instance)
    {
      var data = SerializeToBytes(instance);
      // The only byte written is the varint 0 length prefix.
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
