/*
 * Encodes and decodes a request message in the protocol buffers wire format: three unsigned ids, a
 * repeated list of SkillTimePoint entries, a signed result and a boolean flag. The three
 * instance-taking Deserialize methods differ only in where they stop: at end of stream, at a
 * varint length prefix, or at a byte count the caller gives. The other overloads create an
 * instance or wrap a byte array, then delegate to one of those three. Serialize writes the fields
 * in field-number order, and the byte-array and length-prefixed writers build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class JueRoadFightEndReq
  {
  
    public static JueRoadFightEndReq Deserialize(global::System.IO.Stream stream)
    {
      JueRoadFightEndReq instance = new JueRoadFightEndReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static JueRoadFightEndReq DeserializeLengthDelimited(Stream stream)
    {
      JueRoadFightEndReq instance = new JueRoadFightEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static JueRoadFightEndReq DeserializeLength(Stream stream, int length)
    {
      JueRoadFightEndReq instance = new JueRoadFightEndReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static JueRoadFightEndReq Deserialize(byte[] buffer)
    {
      JueRoadFightEndReq instance = new JueRoadFightEndReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one, so fields absent from the buffer keep their
    /// previous values and decoded Stp entries are appended to any already in the list.
    /// </summary>
    public static JueRoadFightEndReq Deserialize(byte[] buffer, JueRoadFightEndReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads key bytes until ReadByte returns -1, so everything left in the stream is taken as this
    /// one message; unlike the bounded variants, it never reads Position.
    /// </summary>
    public static JueRoadFightEndReq Deserialize(Stream stream, JueRoadFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new List<Proto.SkillTimePoint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        break;
        
        // Each case label is a one-byte protobuf key, the field number shifted left three bits
        // plus the wire type: 8, 16, 24, 40 and 48 are fields 1, 2, 3, 5 and 6 as varints, and 34
        // is field 4 (4*8+2) as a length-delimited nested message.
        switch (keyByte)
        {
            case 8:
              instance.Nodeid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Chapterid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Playmode = ProtocolParser.ReadUInt32(stream);
              continue;
            case 34:
              instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
              continue;
            case 40:
              // Result travels as a 64-bit varint and is cast back to int, so a value written from
              // -1 arrives as 0xFFFFFFFFFFFFFFFF and truncates to -1 again.
              instance.Result = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.Fightdrop = ProtocolParser.ReadBool(stream);
              continue;
            default:
              // Any other byte is treated as the first byte of a possibly multi-byte key. A
              // decoded field number of 0 is malformed and throws, and any other field is skipped
              // by its wire type, so unknown fields do not stop decoding.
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
    	
    public static JueRoadFightEndReq DeserializeLengthDelimited(Stream stream, JueRoadFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new List<Proto.SkillTimePoint>();
      // The varint prefix gives the body size, and adding the position after the prefix turns it
      // into an absolute end offset: prefix 5 read from position 10 leaves position 11 and an end
      // of 16.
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
              instance.Nodeid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Chapterid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Playmode = ProtocolParser.ReadUInt32(stream);
              continue;
            case 34:
              instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
              continue;
            case 40:
              instance.Result = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.Fightdrop = ProtocolParser.ReadBool(stream);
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
      
      // A field read that runs past the end offset leaves Position beyond it and ends here in an
      // exception, instead of quietly consuming the start of the next message.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    	
    public static JueRoadFightEndReq DeserializeLength(Stream stream, int length, JueRoadFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new List<Proto.SkillTimePoint>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
            case 8:
              instance.Nodeid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Chapterid = ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Playmode = ProtocolParser.ReadUInt32(stream);
              continue;
            case 34:
              instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
              continue;
            case 40:
              instance.Result = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              instance.Fightdrop = ProtocolParser.ReadBool(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, JueRoadFightEndReq instance)
    {
      // A scratch MemoryStream is borrowed from the shared ProtocolParser stack and pushed back at
      // the end; each SkillTimePoint is written into it first because its length must precede its
      // bytes.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt32(stream, instance.Chapterid);
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt32(stream, instance.Playmode);
      // A null Stp writes nothing for field 4, giving the same bytes as an empty list.
      if (instance.Stp != null)
      {
        foreach (var item in instance.Stp)
        {
          stream.WriteByte((byte) 34);
          // Truncating the scratch stream for each item keeps one entry's bytes from carrying into
          // the next. GetBuffer returns the whole internal array, so the write is bounded by size
          // and not by the array length.
          msField.SetLength(0);
          Proto.SkillTimePoint.Serialize(msField, item);
          uint size = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, size);
          stream.Write(msField.GetBuffer(), 0, (int)size);
        }
      }
      
      stream.WriteByte((byte) 40);
      // Widening through ulong sign-extends negatives, so any negative Result takes ten varint
      // bytes on the wire.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Result);
      stream.WriteByte((byte) 48);
      ProtocolParser.WriteBool(stream, instance.Fightdrop);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(JueRoadFightEndReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, JueRoadFightEndReq instance)
	  {
	    byte[] buffer = SerializeToBytes(instance);
	    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }
    
    public uint Nodeid { get; set; }

    public uint Chapterid { get; set; }

    public uint Playmode { get; set; }

    public List<Proto.SkillTimePoint> Stp { get; set; }

    public int Result { get; set; }

    public bool Fightdrop { get; set; }

  }
}
