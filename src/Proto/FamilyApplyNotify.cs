/*
 * Converts a three-field message (Kind, Id, Name) to and from the protocol buffer wire format
 * using the SilentOrbit ProtocolParser helpers. Every reading entry point creates or takes an
 * instance and hands the stream to one of three field loops. The loops differ only in where they
 * stop: at end of stream, at a varint length prefix, or at a caller-given length. Serialize writes
 * fields in number order, and SerializeToBytes buffers that output so SerializeLengthDelimited can
 * put its size in front. The two length-bounded loops read stream.Position, so they need a stream
 * that supports it.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System;
using global::System.Collections.Generic;
using Proto;
namespace Proto {
  [global::System.Serializable]
  public class FamilyApplyNotify {
    public FamilyApplyNotify() {
    }
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold this one message and nothing after it.
    /// </summary>
    public static FamilyApplyNotify Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyApplyNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyApplyNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyApplyNotify instance = new FamilyApplyNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyApplyNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyApplyNotify instance = new FamilyApplyNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyApplyNotify Deserialize(byte[] buffer) {
      var instance = new FamilyApplyNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance instead of a new one: fields present in the buffer overwrite its
    /// values, and fields absent keep whatever it already held.
    /// </summary>
    public static FamilyApplyNotify Deserialize(byte[] buffer, FamilyApplyNotify instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyApplyNotify Deserialize(global::System.IO.Stream stream, FamilyApplyNotify instance) {
      while (true)
      {
        // In this unbounded loop, ReadByte returning -1 is the normal end of the message rather
        // than an error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // A key byte is field number * 8 + wire type, so 8 is field 1 varint, 16 is field 2
          // varint and 26 (3*8+2) is field 3 length-delimited; if a field appears twice, its last
          // value wins.
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Name = pb::ProtocolParser.ReadString(stream);
            continue;
          default:
            // Any other byte starts an unknown or multi-byte key; ReadKey finishes decoding it and
            // SkipKey passes over its value so the loop resumes at the next key.
            var field = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
            pb::ProtocolParser.SkipKey(stream, field);
            continue;
        }
        
      }
      
      
      return instance;
    }
    
    public static FamilyApplyNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyApplyNotify instance) {
      // The varint prefix gives the body length counted from just after the prefix: a prefix of 5
      // read at position 0 leaves Position at 1, so limit becomes 6.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        
        // Stopping exactly at the limit ends the message; being past it means a value ran over the
        // declared length, which is rejected.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new pb::ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        // Inside a bounded body, running out of bytes before the limit is an error, unlike the
        // unbounded loop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Name = pb::ProtocolParser.ReadString(stream);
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
    
    public static FamilyApplyNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyApplyNotify instance) {
      // The caller supplies the body length, so no prefix is read.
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
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Name = pb::ProtocolParser.ReadString(stream);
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
    
    
    
    public static void Serialize(global::System.IO.Stream stream, FamilyApplyNotify instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      
        // Kind and Id are written even when zero; with Kind 5 and Id 300 the output so far is 08
        // 05 10 AC 02.
        stream.WriteByte(0x8);
        pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
        
        stream.WriteByte(0x10);
        pb::ProtocolParser.WriteUInt64(stream, instance.Id);
        
        // A null Name is omitted; otherwise it goes out as key 0x1A, a varint byte count and the
        // UTF-8 bytes, so "ab" becomes 1A 02 61 62.
        if (instance.Name != null)
        {
          stream.WriteByte(0x1a);
          pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
        }
        
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    
    
    public static byte[] SerializeToBytes(FamilyApplyNotify instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyApplyNotify instance) {
      // The body is serialized to an array first because its byte length must be known before the
      // varint prefix can be written ahead of it.
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    


    
    #region Properties

    
    public uint Kind {
      get; set;
    }
    
	
    public ulong Id {
      get; set;
    }
    
	
    /// <summary>
    /// Stays null when field 3 is absent from the input, and Serialize then leaves it out.
    /// </summary>
    public string Name {
      get; set;
    }
    #endregion
  }
  
}

#endregion
