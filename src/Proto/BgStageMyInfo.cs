/*
 * Converts one player's battle-stage statistics between objects and the protocol buffer wire
 * format, stored as six unsigned varint counters in fields 1 to 6. BgCryStageInfoNotify uses it as
 * its MyInfo field, reading it through DeserializeLengthDelimited and writing it through Serialize
 * into a scratch stream. Three parsing loops, which end at end of stream, at the limit set by a
 * length prefix, or after a caller-given length, set each counter whose key they meet and skip
 * anything else. Serialize always writes all six fields, zeros included, in field-number order.
 */
using System;
namespace Proto
{
  [global::System.Serializable]
  public class BgStageMyInfo
  {
    public BgStageMyInfo() {}
    
    /// <summary>
    /// Field 1, key byte 8; there is no presence flag, so after parsing an absent field cannot be
    /// told from 0.
    /// </summary>
    private uint _KillNum;
    public uint KillNum
    {
      get { return _KillNum; }
      set { _KillNum = value; }
    }
    /// <summary>
    /// Field 2, key byte 16.
    /// </summary>
    private uint _AssistNum;
    public uint AssistNum
    {
      get { return _AssistNum; }
      set { _AssistNum = value; }
    }
    /// <summary>
    /// Field 3, key byte 24.
    /// </summary>
    private uint _GatherNum;
    public uint GatherNum
    {
      get { return _GatherNum; }
      set { _GatherNum = value; }
    }
    /// <summary>
    /// Field 4, key byte 32.
    /// </summary>
    private uint _Honor;
    public uint Honor
    {
      get { return _Honor; }
      set { _Honor = value; }
    }
    /// <summary>
    /// Field 5, key byte 40.
    /// </summary>
    private uint _GatherHonor;
    public uint GatherHonor
    {
      get { return _GatherHonor; }
      set { _GatherHonor = value; }
    }
    /// <summary>
    /// Field 6, key byte 48.
    /// </summary>
    private uint _KillNpcNum;
    public uint KillNpcNum
    {
      get { return _KillNpcNum; }
      set { _KillNpcNum = value; }
    }
  
    
    /// <summary>
    /// Reads from the current position to the end of the stream, so the stream must hold just this
    /// one unprefixed message.
    /// </summary>
    public static BgStageMyInfo Deserialize(global::System.IO.Stream stream)
    {
      BgStageMyInfo instance = new BgStageMyInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint length and then that many bytes; this is the entry BgCryStageInfoNotify uses
    /// when it first meets its field 4.
    /// </summary>
    public static BgStageMyInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BgStageMyInfo instance = new BgStageMyInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads the next length bytes as one message, with the size coming from the caller's own
    /// framing.
    /// </summary>
    public static BgStageMyInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BgStageMyInfo instance = new BgStageMyInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses the whole array as one unprefixed message.
    /// </summary>
    public static BgStageMyInfo Deserialize(byte[] buffer)
    {
      BgStageMyInfo instance = new BgStageMyInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: counters present in the data overwrite, and the others keep
    /// their current values.
    /// </summary>
    public static BgStageMyInfo Deserialize(byte[] buffer, BgStageMyInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// End-of-stream parser; if a counter appears twice, the last value read wins.
    /// </summary>
    public static BgStageMyInfo Deserialize(global::System.IO.Stream stream, BgStageMyInfo instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        // -1 is the only way out, so an empty stream leaves every counter at 0.
        if (keyByte == -1)
          break;
        // Each case matches a one-byte key of field number times 8 plus wire type 0, so 8 through
        // 48 in steps of 8 are fields 1 through 6 as varints.
        switch (keyByte)
        {          
          case 8:
          
            instance.KillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 16:
          
            instance.AssistNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 24:
          
            instance.GatherNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 32:
          
            instance.Honor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 40:
          
            instance.GatherHonor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 48:
          
            instance.KillNpcNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
            default:
              // Key bytes that match no case, such as the start of a multi-byte key or a known
              // field sent with another wire type, are decoded in full here.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field 0 is never valid, so it means the stream is misaligned or corrupt.
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");            
            
              // Unknown fields are consumed according to their wire type and then dropped.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
        }
      }
      
      
      
      return instance;
    }
    
    /// <summary>
    /// Bounded parser that also serves merges: BgCryStageInfoNotify calls it with its existing
    /// MyInfo when field 4 repeats, so later counters overwrite earlier ones.
    /// </summary>
    public static BgStageMyInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BgStageMyInfo instance)
    {
      // The varint length is read first; the stream must report Position, because the limit below
      // is computed from it.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Hitting end of stream before the limit means the prefix claimed more bytes than exist,
        // so this is an error, not a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {          
          case 8:
          
            instance.KillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 16:
          
            instance.AssistNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 24:
          
            instance.GatherNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 32:
          
            instance.Honor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 40:
          
            instance.GatherHonor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 48:
          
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
      
      // A value that straddles the limit pushes Position past it, and that is rejected here rather
      // than silently consuming the next message's bytes.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    /// <summary>
    /// Same loop as the prefixed parser, with the length given by the caller and no prefix read; a
    /// length of 0 returns the instance unchanged.
    /// </summary>
    public static BgStageMyInfo DeserializeLength(global::System.IO.Stream stream, int length, BgStageMyInfo instance)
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
          
            instance.KillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 16:
          
            instance.AssistNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 24:
          
            instance.GatherNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 32:
          
            instance.Honor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 40:
          
            instance.GatherHonor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 48:
          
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
    /// Writes each counter as its key byte and varint value; an all-zero instance encodes as the
    /// twelve bytes 08 00 10 00 18 00 20 00 28 00 30 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BgStageMyInfo instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.KillNum);
      
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.AssistNum);
      
      stream.WriteByte((byte)24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GatherNum);
      
      stream.WriteByte((byte)32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Honor);
      
      stream.WriteByte((byte)40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GatherHonor);
      
      stream.WriteByte((byte)48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.KillNpcNum);
      
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
  
    /// <summary>
    /// ToArray returns a copy trimmed to the written length, so the array size equals the encoded
    /// size.
    /// </summary>
    public static byte[] SerializeToBytes(BgStageMyInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built first so its length can precede it; the all-zero encoding is written as 0C
    /// and then its twelve bytes, the same framing BgCryStageInfoNotify writes after its key byte
    /// 34.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgStageMyInfo instance)
    {
      byte[] buffer = SerializeToBytes(instance);       
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
    
}
