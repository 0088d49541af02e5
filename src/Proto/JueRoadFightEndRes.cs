/*
 * Encodes and decodes a response message in the protocol buffers wire format: an unsigned result,
 * a repeated list of Reward entries, and two unsigned counters. Decoding reads one key byte at a
 * time, appends each nested Reward to the list, and skips fields it does not know. The three
 * instance-taking Deserialize methods stop at end of stream, at a varint length prefix, or at a
 * caller-given byte count. Serialize writes each scalar unconditionally and each reward with its
 * own length prefix, reusing a pooled scratch stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class JueRoadFightEndRes
  {
  
    public static JueRoadFightEndRes Deserialize(global::System.IO.Stream stream)
    {
      JueRoadFightEndRes instance = new JueRoadFightEndRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadFightEndRes DeserializeLengthDelimited(Stream stream)
    {
      JueRoadFightEndRes instance = new JueRoadFightEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadFightEndRes DeserializeLength(Stream stream, int length)
    {
      JueRoadFightEndRes instance = new JueRoadFightEndRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadFightEndRes Deserialize(byte[] buffer)
    {
      JueRoadFightEndRes instance = new JueRoadFightEndRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static JueRoadFightEndRes Deserialize(byte[] buffer, JueRoadFightEndRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static JueRoadFightEndRes Deserialize(Stream stream, JueRoadFightEndRes instance)
    {
      // The list is created only when null, so a reused instance accumulates Rewards across calls,
      // and after any Deserialize call Rewards is non-null even if no reward key was read.
      if(instance.Rewards == null)
        instance.Rewards = new List<Proto.Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        break;
        
        switch (keyByte)
        {
            // Keys 8, 24 and 32 are fields 1, 3 and 4 as varints; 18 is field 2 (2*8+2) as a
            // length-delimited Reward, adding one list entry per occurrence.
            case 8:
              instance.Result = ProtocolParser.ReadUInt32(stream);
              continue;
            case 18:
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            case 24:
              instance.Stars = ProtocolParser.ReadUInt32(stream);
              continue;
            case 32:
              instance.Totaltimes = ProtocolParser.ReadUInt32(stream);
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
    	
      return instance;
    }
    	
    public static JueRoadFightEndRes DeserializeLengthDelimited(Stream stream, JueRoadFightEndRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new List<Proto.Reward>();
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of stream before the prefixed length is used up
        // throws, instead of returning a partial message as the unbounded Deserialize does.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 8:
              instance.Result = ProtocolParser.ReadUInt32(stream);
              continue;
            case 18:
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            case 24:
              instance.Stars = ProtocolParser.ReadUInt32(stream);
              continue;
            case 32:
              instance.Totaltimes = ProtocolParser.ReadUInt32(stream);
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
    	
    public static JueRoadFightEndRes DeserializeLength(Stream stream, int length, JueRoadFightEndRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new List<Proto.Reward>();
      // length is an int added to a long position. A length of 0 returns the instance untouched,
      // and a negative length puts the limit behind the current position, so the loop is skipped
      // and the final check throws.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 8:
              instance.Result = ProtocolParser.ReadUInt32(stream);
              continue;
            case 18:
              instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
              continue;
            case 24:
              instance.Stars = ProtocolParser.ReadUInt32(stream);
              continue;
            case 32:
              instance.Totaltimes = ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadFightEndRes instance)
    {
      // The pooled scratch stream must be pushed back after use so later Serialize calls can pop
      // it again.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Result);
      if (instance.Rewards != null)
      {
        foreach (var item in instance.Rewards)
        {
          stream.WriteByte((byte) 18);
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, item);
          // The size prefix is the nested message length: a 3-byte Reward is written as 18, then
          // 3, then its three bytes.
          uint size = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, size);
          stream.Write(msField.GetBuffer(), 0, (int)size);
        }
      }
      
      // Stars and Totaltimes come after all rewards to keep field-number order; decoding does not
      // depend on that order, because it dispatches on each key as it arrives.
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt32(stream, instance.Stars);
      stream.WriteByte((byte) 32);
      ProtocolParser.WriteUInt32(stream, instance.Totaltimes);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(JueRoadFightEndRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the written bytes, not the stream's spare capacity.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, JueRoadFightEndRes instance)
	  {
	    byte[] buffer = SerializeToBytes(instance);
	    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }
    
    public uint Result { get; set; }

    public List<Proto.Reward> Rewards { get; set; }

    public uint Stars { get; set; }

    public uint Totaltimes { get; set; }

  }
}
