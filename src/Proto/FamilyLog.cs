/*
 * Converts a five-field log record (Time, Key, Name, Tname, Con) to and from the protocol buffer
 * wire format. Reading goes through one of three field loops, bounded by end of stream, by a
 * varint length prefix, or by a caller-given length. The byte[] and single-argument overloads only
 * create the instance or wrap the buffer in a MemoryStream before calling those loops. Writing
 * emits fields in number order and refuses a null Name, while Tname may be left out.
 * SerializeLengthDelimited relies on SerializeToBytes to learn the body size before writing it.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System;
using global::System.Collections.Generic;
using Proto;
namespace Proto {
  [global::System.Serializable]
  public class FamilyLog {
    public FamilyLog() {
    }
    
    public static FamilyLog Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyLog();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyLog DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyLog instance = new FamilyLog();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyLog DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyLog instance = new FamilyLog();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The MemoryStream is disposed after parsing; the returned object holds only the decoded
    /// values.
    /// </summary>
    public static FamilyLog Deserialize(byte[] buffer) {
      var instance = new FamilyLog();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyLog Deserialize(byte[] buffer, FamilyLog instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fields missing from the input are left as they were: a new instance keeps 0 or null, and a
    /// passed-in instance keeps its old values. Name is not checked on read, so a record without
    /// field 3 decodes with Name null and Serialize will then throw on it.
    /// </summary>
    public static FamilyLog Deserialize(global::System.IO.Stream stream, FamilyLog instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Keys 8, 16 and 40 are the varint fields 1, 2 and 5; 26 and 34 are the length-delimited
          // string fields 3 and 4 (3*8+2 and 4*8+2).
          case 8:
            instance.Time = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Key = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.Tname = pb::ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.Con = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown fields are skipped rather than stored, so they do not survive a read
            // followed by a write.
            var field = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
            pb::ProtocolParser.SkipKey(stream, field);
            continue;
        }
        
      }
      
      
      return instance;
    }
    
    public static FamilyLog DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyLog instance) {
      // The prefix value plus the position after the prefix gives the absolute end of the body in
      // the stream.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        
        // Reaching the limit exactly ends the record; a position beyond it means a value crossed
        // the declared length, and the read is rejected.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new pb::ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Time = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Key = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.Tname = pb::ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.Con = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var field = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
            pb::ProtocolParser.SkipKey(stream, field);
            continue;
        }
        
      }
      
      
      return instance;
    }
    
    public static FamilyLog DeserializeLength(global::System.IO.Stream stream, int length, FamilyLog instance) {
      // The caller gives the body length directly; stream.Position must be supported for this to
      // work.
      long limit = stream.Position + length;
      while (true) {
        
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new pb::ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Time = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Key = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.Tname = pb::ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.Con = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var field = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
            pb::ProtocolParser.SkipKey(stream, field);
            continue;
        }
        
      }
      
      
      return instance;
    }
    
    
    
    public static void Serialize(global::System.IO.Stream stream, FamilyLog instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      
        // Time and Key are always written, even when 0.
        stream.WriteByte(0x8);
        pb::ProtocolParser.WriteUInt32(stream, instance.Time);
        
        stream.WriteByte(0x10);
        pb::ProtocolParser.WriteUInt32(stream, instance.Key);
        
        // Name is required, but this check runs after Time and Key have been written, so a throw
        // here leaves those bytes on the stream.
        if (instance.Name == null)
          throw new ArgumentNullException("Name", "Required by proto specification.");
        stream.WriteByte(0x1a);
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
        
        // Tname is optional and left out entirely when null; an empty string is still written as
        // key 0x22 followed by length 0.
        if (instance.Tname != null)
        {
          stream.WriteByte(0x22);
          pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Tname));
        }
        
        // Con comes last as field 5, key 0x28 (5*8+0), and is written even when 0.
        stream.WriteByte(0x28);
        pb::ProtocolParser.WriteUInt32(stream, instance.Con);
        
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    
    
    public static byte[] SerializeToBytes(FamilyLog instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyLog instance) {
      // The record is serialized into a buffer first so the varint length can come before the
      // body; a 20-byte body gets the one-byte prefix 0x14.
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    


    
    #region Properties

    
    public uint Time {
      get; set;
    }
    
	
    public uint Key {
      get; set;
    }
    
	
    public string Name {
      get; set;
    }
    
	
    public string Tname {
      get; set;
    }
    
	
    public uint Con {
      get; set;
    }
    #endregion
  }
  
}

#endregion
