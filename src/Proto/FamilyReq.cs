/*
 * Holds two request messages with their protocol buffer readers and writers. One carries a single
 * varint Kind; the other carries a FamilyPost Id plus a repeated list of uint values in Auth. Each
 * class reads through three field loops whose only difference is the stopping rule: end of stream,
 * a varint length prefix, or a caller-given length. Each writes its fields in number order. In the
 * second class, the readers create the Auth list before parsing and append each decoded value to
 * it, and the writer emits one keyed entry per list element.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System;
using global::System.Collections.Generic;
using Proto;
namespace Proto {
  [global::System.Serializable]
  public class FamilyDonateRewardReq {
    public FamilyDonateRewardReq() {
    }
    
    public static FamilyDonateRewardReq Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyDonateRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyDonateRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyDonateRewardReq instance = new FamilyDonateRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyDonateRewardReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyDonateRewardReq instance = new FamilyDonateRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyDonateRewardReq Deserialize(byte[] buffer) {
      var instance = new FamilyDonateRewardReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyDonateRewardReq Deserialize(byte[] buffer, FamilyDonateRewardReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// With only one known field, every key except 8 goes to the default branch; an empty stream
    /// returns an instance whose Kind is 0.
    /// </summary>
    public static FamilyDonateRewardReq Deserialize(global::System.IO.Stream stream, FamilyDonateRewardReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown field numbers and multi-byte keys are decoded by ReadKey and skipped, so
            // they are not kept.
            var field = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        
            pb::ProtocolParser.SkipKey(stream, field);
            continue;
        }
        
      }
      
      
      return instance;
    }
    
    public static FamilyDonateRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyDonateRewardReq instance) {
      // The prefix plus the position after it gives the absolute end: a prefix of 2 read at
      // position 10 leaves Position at 11, so limit is 13.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
    
    public static FamilyDonateRewardReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyDonateRewardReq instance) {
      // Same bounded loop, with the length supplied by the caller instead of read from a prefix.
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
    
    
    
    public static void Serialize(global::System.IO.Stream stream, FamilyDonateRewardReq instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      
        // Kind is always written, so even Kind 0 produces two bytes: 08 00.
        stream.WriteByte(0x8);
        pb::ProtocolParser.WriteUInt32(stream, instance.Kind);
        
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    
    
    public static byte[] SerializeToBytes(FamilyDonateRewardReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyDonateRewardReq instance) {
      // The body is serialized to an array first; Kind 1 gives body 08 01, so the stream receives
      // 02 08 01.
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    


    
    #region Properties

    
    public uint Kind {
      get; set;
    }
    #endregion
  }
  
  /// <summary>
  /// Request with a FamilyPost Id as field 1 and uint Auth values as repeated field 2.
  /// </summary>
  [global::System.Serializable]
  public class FamilyPostAuthorityReq {
    public FamilyPostAuthorityReq() {
    }
    
    public static FamilyPostAuthorityReq Deserialize(global::System.IO.Stream stream) {
      var instance = new FamilyPostAuthorityReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FamilyPostAuthorityReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyPostAuthorityReq instance = new FamilyPostAuthorityReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyPostAuthorityReq DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyPostAuthorityReq instance = new FamilyPostAuthorityReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FamilyPostAuthorityReq Deserialize(byte[] buffer) {
      var instance = new FamilyPostAuthorityReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyPostAuthorityReq Deserialize(byte[] buffer, FamilyPostAuthorityReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyPostAuthorityReq Deserialize(global::System.IO.Stream stream, FamilyPostAuthorityReq instance) {
      // The list is created only when absent, so the loop can Add without null checks. Empty input
      // still yields an empty list, and a reused instance keeps its earlier elements and appends
      // new ones after them.
      if(instance.Auth == null)
        instance.Auth = new global::System.Collections.Generic.List<uint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // Field 1 is read as a 64-bit varint and cast to FamilyPost.
            instance.Id = (global::Proto.FamilyPost) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          // Each key 16 carries one unpacked value, appended in stream order with duplicates kept.
          // A packed encoding of field 2 would use key 18, which no case matches, so the default
          // branch skips it.
          case 16:
          
            instance.Auth.Add(pb::ProtocolParser.ReadUInt32(stream));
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
    
    public static FamilyPostAuthorityReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyPostAuthorityReq instance) {
      // The list is set up before the length prefix is read, so Auth is non-null even when reading
      // the prefix fails.
      if(instance.Auth == null)
        instance.Auth = new global::System.Collections.Generic.List<uint>();
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
            instance.Id = (global::Proto.FamilyPost) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            instance.Auth.Add(pb::ProtocolParser.ReadUInt32(stream));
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
    
    public static FamilyPostAuthorityReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyPostAuthorityReq instance) {
      if(instance.Auth == null)
        instance.Auth = new global::System.Collections.Generic.List<uint>();
      // The caller-supplied length takes the place of the prefix; with length 0 the loop exits at
      // once and returns an instance with an empty Auth.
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
            instance.Id = (global::Proto.FamilyPost) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            instance.Auth.Add(pb::ProtocolParser.ReadUInt32(stream));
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
    
    
    
    public static void Serialize(global::System.IO.Stream stream, FamilyPostAuthorityReq instance) {
      var msField = pb::ProtocolParser.Stack.Pop();
      
        stream.WriteByte(0x8);
        // Id is always written, as a 64-bit varint of its numeric value.
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
        
        // A null Auth writes nothing, giving the same bytes as an empty list; otherwise each
        // element gets its own 0x10 key, so Auth [1, 2] adds 10 01 10 02.
        if (instance.Auth != null)
        {
          foreach (var i in instance.Auth)
          {
            stream.WriteByte(0x10);
            pb::ProtocolParser.WriteUInt32(stream, i);
          }
        }
      pb::ProtocolParser.Stack.Push(msField);
    }
    
    
    
    public static byte[] SerializeToBytes(FamilyPostAuthorityReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyPostAuthorityReq instance) {
      // The body is buffered first so its size is known; for an Id of numeric value 3 and Auth
      // [1], the body is 08 03 10 01 and the prefix is 04.
      var data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    


    
    #region Properties

    
    public global::Proto.FamilyPost Id {
      get; set;
    }
    
	
    /// <summary>
    /// Null after construction; every Deserialize path replaces null with an empty list before
    /// reading.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Auth {
      get; set;
    }
    #endregion
  }
  
}

#endregion
