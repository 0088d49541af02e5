/*
 * Reads and writes a response that holds a list of StunnerInfo entries plus Score, Rank and
 * PlayerId. Each StunnerInfo in turn wraps a PlayerBaseInfo and a Popularity count. Decoding
 * matches the single-byte keys 10, 16, 24 and 32 directly; any other key goes to the general key
 * reader and is skipped. Writing goes field by field in field-number order. Each nested message is
 * first written into a scratch MemoryStream borrowed from ProtocolParser.Stack, so its length can
 * be written before its bytes, and the buffer is pushed back at the end. Both classes offer the
 * same three framings: to end of stream, a varint length prefix, or a length the caller gives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  [global::System.Serializable]
  public class CharmRankStunnerRes {
    public CharmRankStunnerRes() {}
    
    public static CharmRankStunnerRes Deserialize(Stream stream) {
      CharmRankStunnerRes instance = new CharmRankStunnerRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CharmRankStunnerRes DeserializeLengthDelimited(Stream stream) {
      CharmRankStunnerRes instance = new CharmRankStunnerRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CharmRankStunnerRes DeserializeLength(Stream stream, int length) {
      CharmRankStunnerRes instance = new CharmRankStunnerRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CharmRankStunnerRes Deserialize(byte[] buffer) {
      CharmRankStunnerRes instance = new CharmRankStunnerRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CharmRankStunnerRes Deserialize(byte[] buffer, CharmRankStunnerRes instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CharmRankStunnerRes Deserialize(Stream stream, CharmRankStunnerRes instance) {
      // The list is created only when missing, so decoding into an instance that already has
      // entries adds to them rather than replacing them.
      if(instance.Info == null)
        instance.Info = new List<CharmRankStunnerRes.StunnerInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys for fields 1 to 4 fit in one byte (field number shifted left by 3, ORed with wire
        // type), so the whole byte is compared directly. 10 is field 1 length-delimited; 16, 24
        // and 32 are fields 2, 3 and 4 as varints.
        switch (keyByte) {
          case 10:
            // Each occurrence of field 1 adds one entry, so entries keep their wire order. The
            // nested reader stops at its own length prefix, not at the end of the stream.
            instance.Info.Add(CharmRankStunnerRes.StunnerInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            // Scalars are overwritten, so if a field repeats, the last value read wins.
            instance.Score = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rank = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any key byte not matched above is decoded in full here and then skipped. This covers
            // a known field sent with another wire type and a key that needs more than one byte.
            var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }
      return instance;
    }
    
    public static CharmRankStunnerRes DeserializeLengthDelimited(Stream stream, CharmRankStunnerRes instance) {
      if(instance.Info == null)
        instance.Info = new List<CharmRankStunnerRes.StunnerInfo>();
      // Field handling is the same as in Deserialize above, but bounded by the varint length
      // prefix.
      long limit = pb.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Reaching the limit exactly ends the loop. Going past it means a skipped or nested field
        // crossed the prefix boundary, and this throws.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.Info.Add(CharmRankStunnerRes.StunnerInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Score = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rank = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }
      return instance;
    }
    
    public static CharmRankStunnerRes DeserializeLength(Stream stream, int length, CharmRankStunnerRes instance) {
      if(instance.Info == null)
        instance.Info = new List<CharmRankStunnerRes.StunnerInfo>();
      // The bound comes from the caller, so no prefix is read. A length of 0 returns at once with
      // only the empty list set.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new pb.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10:
            instance.Info.Add(CharmRankStunnerRes.StunnerInfo.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.Score = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Rank = pb.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.PlayerId = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
        }
      }
      return instance;
    }
    
    
    public static void Serialize(Stream stream, CharmRankStunnerRes instance) {
      // One scratch buffer is taken for the whole call and reused for every entry.
      // StunnerInfo.Serialize pops its own buffer while this one is held out of the stack.
      var msField = pb.ProtocolParser.Stack.Pop();
      
      // A null list writes nothing for field 1, giving the same bytes as an empty list.
      if (instance.Info != null)
        foreach(var elem in instance.Info) {
          stream.WriteByte(10);
          // Clearing the length drops the previous entry's bytes, so each entry is measured on its
          // own.
          msField.SetLength(0);
          CharmRankStunnerRes.StunnerInfo.Serialize(msField, elem);
          // Example: an entry that serializes to 7 bytes produces 10, then the varint 7, then
          // those 7 bytes.
          uint length = (uint)msField.Length;
          pb.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the backing array, which can be longer than the data, so only the
          // measured length is copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      // Score, Rank and PlayerId are written even when zero, so every serialized message carries
      // all three. Example: a Score of 300 becomes 16 followed by the varint bytes 0xAC 0x02.
      stream.WriteByte((byte)16);
      pb.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
      stream.WriteByte((byte)24);
      pb.ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
      stream.WriteByte((byte)32);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      // Pushing the buffer back lets later Serialize calls reuse it.
      pb.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(CharmRankStunnerRes instance) {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CharmRankStunnerRes instance) {
      // The body is built in full first because its byte count has to be written before it.
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Field 1, repeated. Null is allowed when writing and emits nothing; every Deserialize sets it
    /// to an empty list if it is null.
    /// </summary>
    public List<CharmRankStunnerRes.StunnerInfo> Info { get; set; }
    public uint Score { get; set; }
    public uint Rank { get; set; }
    /// <summary>
    /// Field 4, written as an unsigned 64-bit varint.
    /// </summary>
    public ulong PlayerId { get; set; }
    /// <summary>
    /// One list entry: a PlayerBaseInfo in field 1 and a Popularity count in field 2.
    /// </summary>
    [global::System.Serializable]
    public class StunnerInfo {
      public StunnerInfo() {}
      
      public static CharmRankStunnerRes.StunnerInfo Deserialize(Stream stream) {
        CharmRankStunnerRes.StunnerInfo instance = new CharmRankStunnerRes.StunnerInfo();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static CharmRankStunnerRes.StunnerInfo DeserializeLengthDelimited(Stream stream) {
        CharmRankStunnerRes.StunnerInfo instance = new CharmRankStunnerRes.StunnerInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static CharmRankStunnerRes.StunnerInfo DeserializeLength(Stream stream, int length) {
        CharmRankStunnerRes.StunnerInfo instance = new CharmRankStunnerRes.StunnerInfo();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static CharmRankStunnerRes.StunnerInfo Deserialize(byte[] buffer) {
        CharmRankStunnerRes.StunnerInfo instance = new CharmRankStunnerRes.StunnerInfo();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      public static CharmRankStunnerRes.StunnerInfo Deserialize(byte[] buffer, CharmRankStunnerRes.StunnerInfo instance) {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Reads to end of stream, so it only suits a buffer that holds this entry alone. Inside
      /// CharmRankStunnerRes, entries are read with the length-delimited form instead.
      /// </summary>
      public static CharmRankStunnerRes.StunnerInfo Deserialize(Stream stream, CharmRankStunnerRes.StunnerInfo instance) {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          switch (keyByte) {
            case 10:
              // An existing Info is passed to the PlayerBaseInfo reader to fill, rather than being
              // replaced by a new object.
              if(instance.Info == null)
                instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
              else
                PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
              continue;
            case 16:
              // Field 2 as a varint; a repeat overwrites the earlier value.
              instance.Popularity = pb.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) {
                case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                  pb.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              break;
          }
        }
        return instance;
      }
      
      public static CharmRankStunnerRes.StunnerInfo DeserializeLengthDelimited(Stream stream, CharmRankStunnerRes.StunnerInfo instance) {
        // This is the form CharmRankStunnerRes uses for each list entry. It stops exactly at the
        // prefixed end and throws if a field crosses it, so the parent resumes on its next key.
        long limit = pb.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
          if (stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new pb.ProtocolBufferException("Read past max limit");
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new System.IO.EndOfStreamException();
          switch (keyByte) {
            case 10:
              if(instance.Info == null)
                instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
              else
                PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
              continue;
            case 16:
              instance.Popularity = pb.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) {
                case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                  pb.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              break;
          }
        }
        return instance;
      }
      
      public static CharmRankStunnerRes.StunnerInfo DeserializeLength(Stream stream, int length, CharmRankStunnerRes.StunnerInfo instance) {
        // Same decoding, bounded by a byte count the caller gives instead of a prefix.
        long limit = stream.Position + length;
        while (true) {
          if (stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new pb.ProtocolBufferException("Read past max limit");
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new System.IO.EndOfStreamException();
          switch (keyByte) {
            case 10:
              if(instance.Info == null)
                instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
              else
                PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
              continue;
            case 16:
              instance.Popularity = pb.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) {
                case 0: throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                default:
                  pb.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              break;
          }
        }
        return instance;
      }
      
      
      public static void Serialize(Stream stream, CharmRankStunnerRes.StunnerInfo instance) {
        // The scratch buffer is borrowed the same way as in the parent Serialize, which holds its
        // own buffer while this runs.
        var msField = pb.ProtocolParser.Stack.Pop();
        // PlayerBaseInfo is required: a null Info throws before any byte reaches the stream.
        // Popularity has no such check.
        if (instance.Info == null)
          throw new ArgumentNullException("Info", "Required by proto specification.");
        stream.WriteByte(10);
        // Info is written into the cleared scratch buffer first so its size is known. The length
        // varint then goes before its bytes.
        msField.SetLength(0);
        PlayerBaseInfo.Serialize(msField, instance.Info);
        uint Info_length = (uint)msField.Length;
        pb.ProtocolParser.WriteUInt32(stream, Info_length);
        stream.Write(msField.GetBuffer(), 0, (int)Info_length);
        // Popularity is always written, zero included, as tag 16 followed by a varint.
        stream.WriteByte((byte)16);
        pb.ProtocolParser.WriteUInt32(stream, (uint)instance.Popularity);
        pb.ProtocolParser.Stack.Push(msField);
      }
      
      public static byte[] SerializeToBytes(CharmRankStunnerRes.StunnerInfo instance) {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(Stream stream, CharmRankStunnerRes.StunnerInfo instance) {
        // Produces the same bytes the parent writes for each list item after its tag: the length
        // prefix, then the body.
        byte[] buffer = SerializeToBytes(instance);
        pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      /// <summary>
      /// Required when writing, but may be null after decoding if field 1 was absent.
      /// </summary>
      public PlayerBaseInfo Info { get; set; }
      public uint Popularity { get; set; }
    }
    
  }
  
}

#endregion
