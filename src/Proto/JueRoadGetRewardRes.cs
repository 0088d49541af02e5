/*
 * Encodes and decodes a response in the protocol buffers wire format whose only content is a
 * repeated list of Reward messages. Each decoded entry is read through
 * Reward.DeserializeLengthDelimited and appended, and unknown fields are skipped. The three
 * instance-taking Deserialize methods stop at end of stream, at a varint length prefix, or at a
 * caller-given byte count. Serialize writes each reward through a pooled scratch stream so its
 * length can precede its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class JueRoadGetRewardRes
  {
  
    public static JueRoadGetRewardRes Deserialize(global::System.IO.Stream stream)
    {
      JueRoadGetRewardRes instance = new JueRoadGetRewardRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadGetRewardRes DeserializeLengthDelimited(Stream stream)
    {
      JueRoadGetRewardRes instance = new JueRoadGetRewardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadGetRewardRes DeserializeLength(Stream stream, int length)
    {
      JueRoadGetRewardRes instance = new JueRoadGetRewardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadGetRewardRes Deserialize(byte[] buffer)
    {
      JueRoadGetRewardRes instance = new JueRoadGetRewardRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static JueRoadGetRewardRes Deserialize(byte[] buffer, JueRoadGetRewardRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadGetRewardRes Deserialize(Stream stream, JueRoadGetRewardRes instance)
    {
      // Creating the list only when it is null means a reused instance keeps its earlier rewards
      // and adds the newly decoded ones after them.
      if(instance.Rewards == null)
        instance.Rewards = new List<Proto.Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        break;
        
        switch (keyByte)
        {
            // Key 10 is field 1 (1*8+2) with wire type 2, the length-delimited form used for
            // nested messages, and each occurrence adds one Reward.
            case 10:
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            default:
              // Other keys may take several bytes; field 0 throws as malformed, and any other
              // field is skipped by its wire type.
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    	
      return instance;
    }
    	
    public static JueRoadGetRewardRes DeserializeLengthDelimited(Stream stream, JueRoadGetRewardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new List<Proto.Reward>();
      // Absolute end offset: a prefix of 0 makes the end equal the current position, so the loop
      // is skipped and an empty list is returned.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 10:
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    	
    public static JueRoadGetRewardRes DeserializeLength(Stream stream, int length, JueRoadGetRewardRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new List<Proto.Reward>();
      long limit = stream.Position + length;
      // Each nested Reward must end inside the limit; one that overruns it makes the check after
      // the loop throw.
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 10:
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadGetRewardRes instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // A null or empty list writes zero bytes, and decoding zero bytes gives back an empty,
      // non-null list rather than null.
      if (instance.Rewards != null)
      {
        foreach (var item in instance.Rewards)
        {
          stream.WriteByte((byte) 10);
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, item);
          // The length prefix is the nested message size: two rewards of 3 and 5 bytes encode as
          // 10 3 followed by three bytes, then 10 5 followed by five bytes.
          uint size = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, size);
          stream.Write(msField.GetBuffer(), 0, (int)size);
        }
      }
      
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(JueRoadGetRewardRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, JueRoadGetRewardRes instance)
	  {
	    // For an empty message the prefix is the single byte 0 and no body follows.
	    byte[] buffer = SerializeToBytes(instance);
	    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }
    
    public List<Proto.Reward> Rewards { get; set; }

  }
}
