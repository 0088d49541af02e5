/*
 * Encodes and decodes a two-field request in the protocol buffers wire format, carrying two
 * unsigned values as varints. The three instance-taking Deserialize methods read until end of
 * stream, until a varint length prefix is used up, or until a byte count the caller gives. The
 * remaining overloads create an instance or wrap a byte array and delegate to them. Serialize
 * always writes both fields, so encoding never depends on whether a value is zero.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class JueRoadGetRewardReq
  {
  
    public static JueRoadGetRewardReq Deserialize(global::System.IO.Stream stream)
    {
      JueRoadGetRewardReq instance = new JueRoadGetRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadGetRewardReq DeserializeLengthDelimited(Stream stream)
    {
      JueRoadGetRewardReq instance = new JueRoadGetRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadGetRewardReq DeserializeLength(Stream stream, int length)
    {
      JueRoadGetRewardReq instance = new JueRoadGetRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadGetRewardReq Deserialize(byte[] buffer)
    {
      JueRoadGetRewardReq instance = new JueRoadGetRewardReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reading into an existing instance overwrites only the fields whose keys appear in the
    /// buffer; the others keep what they held.
    /// </summary>
    public static JueRoadGetRewardReq Deserialize(byte[] buffer, JueRoadGetRewardReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// There is no list field to set up here, and a key that occurs more than once simply
    /// overwrites the value, so the last occurrence wins.
    /// </summary>
    public static JueRoadGetRewardReq Deserialize(Stream stream, JueRoadGetRewardReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        break;
        
        switch (keyByte)
        {
            // Key 8 is field 1 and key 16 is field 2, both with varint wire type 0.
            case 8:
              instance.Chapterid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Boxnum = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              // Other keys may span several bytes; field 0 is malformed and throws, while any
              // other unknown field is skipped by its wire type.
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
    	
    public static JueRoadGetRewardReq DeserializeLengthDelimited(Stream stream, JueRoadGetRewardReq instance)
    {
      // The prefix plus the position after it gives the absolute end: prefix 4 read at position 0
      // ends at 5.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 8:
              instance.Chapterid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Boxnum = ProtocolParser.ReadUInt32(stream);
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
      
      // Being past the end here means a field overran the declared length, which throws rather
      // than returning a partly read message.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    	
    public static JueRoadGetRewardReq DeserializeLength(Stream stream, int length, JueRoadGetRewardReq instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 8:
              instance.Chapterid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Boxnum = ProtocolParser.ReadUInt32(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadGetRewardReq instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Chapterid 3 and Boxnum 1 encode as 08 03 10 01: each key byte followed by its varint
      // value.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Chapterid);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt32(stream, instance.Boxnum);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(JueRoadGetRewardReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, JueRoadGetRewardReq instance)
	  {
	    // The body is built in a separate array first, because its byte count has to be written as
	    // a varint before it.
	    byte[] buffer = SerializeToBytes(instance);
	    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }
    
    public uint Chapterid { get; set; }

    public uint Boxnum { get; set; }

  }
}
