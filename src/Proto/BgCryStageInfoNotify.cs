/*
 * Converts a battle-stage notification between objects and the protocol buffer wire format, using
 * the SilentOrbit ProtocolParser helpers for varints, keys and skipping. Field 1 is a varint start
 * stamp, fields 2 and 3 are repeated nested team and resource messages, and field 4 is one nested
 * personal-stats message. The static Deserialize overloads all lead into three parsing loops that
 * differ only in where they stop: at end of stream, at the limit set by a varint length prefix, or
 * after a caller-given length. Serialize writes the fields in field-number order, borrowing a
 * scratch MemoryStream from ProtocolParser.Stack to measure each nested message before writing its
 * length prefix.
 */
using System;
namespace Proto
{
  [global::System.Serializable]
  public class BgCryStageInfoNotify
  {
    public BgCryStageInfoNotify() {}
    
    /// <summary>
    /// Varint field 1; Serialize writes it even when zero, so a default instance still encodes as
    /// the two bytes 08 00.
    /// </summary>
    private uint _StartStamp;
    public uint StartStamp
    {
      get { return _StartStamp; }
      set { _StartStamp = value; }
    }
    /// <summary>
    /// Repeated field 2; each occurrence on the wire appends one item, and the parsers replace null
    /// with an empty list before reading, so parsing never leaves this null.
    /// </summary>
    private global::System.Collections.Generic.List<BgCryTeamInfo> _TeamInfos;
    public global::System.Collections.Generic.List<BgCryTeamInfo> TeamInfos
    {
      get { return _TeamInfos; }
      set { _TeamInfos = value; }
    }
    /// <summary>
    /// Repeated field 3, handled like TeamInfos: one list item per occurrence, never null after
    /// parsing.
    /// </summary>
    private global::System.Collections.Generic.List<BgStageResInfo> _ResInfos;
    public global::System.Collections.Generic.List<BgStageResInfo> ResInfos
    {
      get { return _ResInfos; }
      set { _ResInfos = value; }
    }
    /// <summary>
    /// Optional nested field 4; it stays null when the field is absent, and Serialize skips it when
    /// null.
    /// </summary>
    private BgStageMyInfo _MyInfo = null;
    public BgStageMyInfo MyInfo
    {
      get { return _MyInfo; }
      set { _MyInfo = value; }
    }
  
    
    /// <summary>
    /// Reads a fresh instance from the current position to the end of the stream, so the stream
    /// must hold exactly one unprefixed message.
    /// </summary>
    public static BgCryStageInfoNotify Deserialize(global::System.IO.Stream stream)
    {
      BgCryStageInfoNotify instance = new BgCryStageInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a fresh instance whose bytes follow a varint length, the form that nested fields use.
    /// </summary>
    public static BgCryStageInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BgCryStageInfoNotify instance = new BgCryStageInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a fresh instance from the next length bytes, for callers that already know the size
    /// from their own framing.
    /// </summary>
    public static BgCryStageInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BgCryStageInfoNotify instance = new BgCryStageInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is parsed as one unprefixed message, so it must contain nothing after that
    /// message.
    /// </summary>
    public static BgCryStageInfoNotify Deserialize(byte[] buffer)
    {
      BgCryStageInfoNotify instance = new BgCryStageInfoNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: scalars found in the data overwrite, and list items are
    /// appended to those the instance already holds.
    /// </summary>
    public static BgCryStageInfoNotify Deserialize(byte[] buffer, BgCryStageInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// End-of-stream parser; repeated fields accumulate onto the instance's lists, and a later
    /// occurrence of a scalar field overwrites an earlier one.
    /// </summary>
    public static BgCryStageInfoNotify Deserialize(global::System.IO.Stream stream, BgCryStageInfoNotify instance)
    {
      // Lists are created only when missing, so merging into a populated instance keeps its old
      // items ahead of the new ones.
      if(instance.TeamInfos == null)
        instance.TeamInfos = new global::System.Collections.Generic.List<BgCryTeamInfo>();
      if(instance.ResInfos == null)
        instance.ResInfos = new global::System.Collections.Generic.List<BgStageResInfo>();
      while(true)
      {
        // ReadByte returning -1 is the only exit, so zero bytes of input yield StartStamp 0, empty
        // lists and a null MyInfo.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {          
          // Each case matches a whole one-byte key, the field number times 8 plus the wire type: 8
          // is field 1 as a varint, and 18, 26 and 34 are fields 2, 3 and 4 with wire type 2,
          // length-delimited.
          case 8:
          
            instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 18:
          
            // The nested parser reads the item's own length prefix and stops at its end, leaving
            // the stream at the next key.
            instance.TeamInfos.Add(BgCryTeamInfo.DeserializeLengthDelimited(stream));
            continue;
            
          case 26:
          
            instance.ResInfos.Add(BgStageResInfo.DeserializeLengthDelimited(stream));
            continue;
            
          case 34:
            // A repeated field 4 merges into the MyInfo already built instead of replacing it, so
            // a later occurrence overwrites only the counters it carries.
            if(instance.MyInfo == null)
              instance.MyInfo = BgStageMyInfo.DeserializeLengthDelimited(stream);
            else
              BgStageMyInfo.DeserializeLengthDelimited(stream, instance.MyInfo);
            continue;
            
            default:
              // Any other key byte, including the first byte of a multi-byte key or a known field
              // with an unexpected wire type, is decoded in full starting from the byte already
              // read.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field number 0 cannot occur in valid protocol buffer data, so it signals a
              // misaligned or corrupt stream.
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");            
            
              // Unknown fields are skipped according to their wire type and not kept, so
              // serializing again drops them.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
        }
      }
      
      
      
      return instance;
    }
    
    /// <summary>
    /// Bounded parser for nested and prefixed messages; it needs a stream that reports Position,
    /// because the end is tracked as a position.
    /// </summary>
    public static BgCryStageInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgCryStageInfoNotify instance)
    {
      if(instance.TeamInfos == null)
        instance.TeamInfos = new global::System.Collections.Generic.List<BgCryTeamInfo>();
      if(instance.ResInfos == null)
        instance.ResInfos = new global::System.Collections.Generic.List<BgStageResInfo>();
      // Example: a prefix of 0A leaves the stream at, say, position 5, giving a limit of 15, and
      // the loop ends once ten bytes are consumed.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the prefix claimed more data than the stream
        // holds, so this is an error rather than a normal end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {          
          case 8:
          
            instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 18:
          
            instance.TeamInfos.Add(BgCryTeamInfo.DeserializeLengthDelimited(stream));
            continue;
            
          case 26:
          
            instance.ResInfos.Add(BgStageResInfo.DeserializeLengthDelimited(stream));
            continue;
            
          case 34:
            if(instance.MyInfo == null)
              instance.MyInfo = BgStageMyInfo.DeserializeLengthDelimited(stream);
            else
              BgStageMyInfo.DeserializeLengthDelimited(stream, instance.MyInfo);
            continue;
            
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");            
            
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
        }
      }
      
      // A field that starts before the limit but ends past it leaves Position beyond limit, and
      // that overlap is rejected here.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    /// <summary>
    /// Same as the prefixed parser, but the length comes from the caller and no prefix is read; a
    /// length of 0 returns the instance with only its lists filled in.
    /// </summary>
    public static BgCryStageInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, BgCryStageInfoNotify instance)
    {
      if(instance.TeamInfos == null)
        instance.TeamInfos = new global::System.Collections.Generic.List<BgCryTeamInfo>();
      if(instance.ResInfos == null)
        instance.ResInfos = new global::System.Collections.Generic.List<BgStageResInfo>();
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {          
          case 8:
          
            instance.StartStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
            
          case 18:
          
            instance.TeamInfos.Add(BgCryTeamInfo.DeserializeLengthDelimited(stream));
            continue;
            
          case 26:
          
            instance.ResInfos.Add(BgStageResInfo.DeserializeLengthDelimited(stream));
            continue;
            
          case 34:
            if(instance.MyInfo == null)
              instance.MyInfo = BgStageMyInfo.DeserializeLengthDelimited(stream);
            else
              BgStageMyInfo.DeserializeLengthDelimited(stream, instance.MyInfo);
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
    /// Writes the unprefixed message: start stamp, then every TeamInfos item, then every ResInfos
    /// item, then MyInfo.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BgCryStageInfoNotify instance)
    {
      // Nested Serialize calls pop their own scratch stream, so this one holds only the child
      // currently being measured until it is pushed back below.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
    
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartStamp);
      
      // A null list and an empty list both write nothing, and both read back as an empty list.
      if(instance.TeamInfos != null)
      {
        foreach(var item in instance.TeamInfos)
        {
          stream.WriteByte(18);
          // Clearing before each item keeps the previous item's bytes out of this item's length.
          msField.SetLength(0);
          BgCryTeamInfo.Serialize(msField, item);
          // Serializing into the scratch stream first is what yields the length prefix; for
          // example, a 3-byte item is written as 12 03 and then those 3 bytes.
          uint msFieldTotal = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldTotal);
          // GetBuffer exposes the whole internal buffer, which may be longer than the data, so the
          // count is limited to the measured length.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldTotal);
        }
      }
      if(instance.ResInfos != null)
      {
        foreach(var item in instance.ResInfos)
        {
          stream.WriteByte(26);
          msField.SetLength(0);
          BgStageResInfo.Serialize(msField, item);
          uint msFieldTotal = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldTotal);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldTotal);
        }
      }
      // MyInfo is written only when set, so an absent field 4 round-trips as null.
      if(instance.MyInfo != null)
      {
        stream.WriteByte(34);
        msField.SetLength(0);
        BgStageMyInfo.Serialize(msField, instance.MyInfo);
        uint msFieldTotal = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldTotal);
        stream.Write(msField.GetBuffer(), 0, (int)msFieldTotal);
      }
        // Returns the scratch stream to the shared pool for later Serialize calls.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
  
    /// <summary>
    /// ToArray copies only the written bytes, giving an array exactly as long as the encoded
    /// message.
    /// </summary>
    public static byte[] SerializeToBytes(BgCryStageInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is serialized to an array first because its varint length must be written before
    /// it; a 10-byte body is written as 0A followed by those 10 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgCryStageInfoNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);       
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
    
}
