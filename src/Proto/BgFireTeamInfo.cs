/*
 * Converts a per-side team summary between objects and the protocol buffer wire format, holding
 * five unsigned varint counters as fields 1 to 5. The Deserialize overloads create or take an
 * instance and run one of three parsing loops, which stop at end of stream, at the limit set by a
 * varint length prefix, or after a caller-given length. Serialize writes all five fields
 * unconditionally, so every encoding carries each key even for zero values. SerializeToBytes and
 * SerializeLengthDelimited build on Serialize to produce an exact-size array or a length-prefixed
 * copy.
 */
using System;
namespace Proto
{
  [global::System.Serializable]
  public class BgFireTeamInfo
  {
    public BgFireTeamInfo() {}
    
    /// <summary>
    /// Field 1, key byte 8; like the other counters it is a plain uint with no presence flag, so an
    /// absent field and 0 read back the same.
    /// </summary>
    private uint _Side;
    public uint Side
    {
      get { return _Side; }
      set { _Side = value; }
    }
    /// <summary>
    /// Field 2, key byte 16.
    /// </summary>
    private uint _PlayerNum;
    public uint PlayerNum
    {
      get { return _PlayerNum; }
      set { _PlayerNum = value; }
    }
    /// <summary>
    /// Field 3, key byte 24.
    /// </summary>
    private uint _ResNum;
    public uint ResNum
    {
      get { return _ResNum; }
      set { _ResNum = value; }
    }
    /// <summary>
    /// Field 4, key byte 32.
    /// </summary>
    private uint _KillNum;
    public uint KillNum
    {
      get { return _KillNum; }
      set { _KillNum = value; }
    }
    /// <summary>
    /// Field 5, key byte 40.
    /// </summary>
    private uint _KillNpcNum;
    public uint KillNpcNum
    {
      get { return _KillNpcNum; }
      set { _KillNpcNum = value; }
    }
  
    
    /// <summary>
    /// Reads from the current position until ReadByte reports end of stream, so the stream must
    /// hold just this message.
    /// </summary>
    public static BgFireTeamInfo Deserialize(global::System.IO.Stream stream)
    {
      BgFireTeamInfo instance = new BgFireTeamInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint length and then exactly that many bytes, the form in which this message
    /// appears as a nested field.
    /// </summary>
    public static BgFireTeamInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BgFireTeamInfo instance = new BgFireTeamInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads the next length bytes as one message, with the size supplied by the caller.
    /// </summary>
    public static BgFireTeamInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BgFireTeamInfo instance = new BgFireTeamInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses the whole array as one unprefixed message.
    /// </summary>
    public static BgFireTeamInfo Deserialize(byte[] buffer)
    {
      BgFireTeamInfo instance = new BgFireTeamInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Overwrites only the counters that appear in the array; fields absent from the data keep the
    /// instance's current values.
    /// </summary>
    public static BgFireTeamInfo Deserialize(byte[] buffer, BgFireTeamInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// End-of-stream parser; a counter that appears twice keeps the last value read.
    /// </summary>
    public static BgFireTeamInfo Deserialize(global::System.IO.Stream stream, BgFireTeamInfo instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        // -1 is the only exit, so an empty stream leaves all counters at 0.
        if (keyByte == -1)
          break;
        // Each case matches a one-byte key of field number times 8 plus wire type 0: 8, 16, 24, 32
        // and 40 are fields 1 through 5 as varints.
        switch (keyByte)
        {          
          case 8:
          
            instance.Side = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 16:
          
            instance.PlayerNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 24:
          
            instance.ResNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 32:
          
            instance.KillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 40:
          
            instance.KillNpcNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
            default:
              // Key bytes that match no case, such as the start of a key for a field above 15 or a
              // known field with another wire type, are decoded in full here.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field 0 cannot appear in valid data, so reaching it means the parser has lost its
              // place in the stream.
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");            
            
              // Unknown fields are consumed according to their wire type and discarded.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
        }
      }
      
      
      
      return instance;
    }
    
    /// <summary>
    /// Bounded parser; it needs a stream that reports Position, because the limit is a stream
    /// position rather than a running byte count.
    /// </summary>
    public static BgFireTeamInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BgFireTeamInfo instance)
    {
      // The prefix is a varint; for example, 0A announces a 10-byte body.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream inside the declared length means the prefix overstated the data, so this
        // throws rather than returning a partial instance.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {          
          case 8:
          
            instance.Side = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 16:
          
            instance.PlayerNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 24:
          
            instance.ResNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 32:
          
            instance.KillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 40:
          
            instance.KillNpcNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");            
            
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
        }
      }
      
      // A varint that starts inside the limit but ends beyond it leaves Position past limit, which
      // is rejected here.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    /// <summary>
    /// Like the prefixed parser, but the length comes from the caller and no prefix is read; a
    /// length of 0 returns the instance untouched.
    /// </summary>
    public static BgFireTeamInfo DeserializeLength(global::System.IO.Stream stream, int length, BgFireTeamInfo instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {          
          case 8:
          
            instance.Side = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 16:
          
            instance.PlayerNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 24:
          
            instance.ResNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 32:
          
            instance.KillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 40:
          
            instance.KillNpcNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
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
    /// Writes each field as its key byte followed by its varint value; an instance with Side 1 and
    /// every other counter 0 encodes as the ten bytes 08 01 10 00 18 00 20 00 28 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BgFireTeamInfo instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Side);
      
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlayerNum);
      
      stream.WriteByte((byte)24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ResNum);
      
      stream.WriteByte((byte)32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.KillNum);
      
      stream.WriteByte((byte)40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.KillNpcNum);
      
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
  
    /// <summary>
    /// ToArray copies just the written bytes, so the array length equals the encoded size.
    /// </summary>
    public static byte[] SerializeToBytes(BgFireTeamInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is serialized first so its length is known before the varint prefix; the ten-byte
    /// encoding above goes out as 0A followed by those bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgFireTeamInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);       
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
    
}
