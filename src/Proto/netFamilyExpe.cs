/*
 * Reads and writes two protocol-buffer messages through the SilentOrbit ProtocolParser helpers.
 * FamilyExpeCrossRankRes is a repeated list of FamilyExpeCrossRankInfo entries plus a TotalNum
 * count. FamilyExpeCrossRankInfo is a set of varint and string fields with an optional nested
 * PlayerBaseInfo Leader. Each class has three read loops that dispatch on the key byte and stop at
 * end of stream, at a varint length prefix, or after a caller-given length; the other read
 * overloads wrap one of them. Reading a Res hands each entry to
 * FamilyExpeCrossRankInfo.DeserializeLengthDelimited. Writing one serializes each entry into a
 * scratch MemoryStream borrowed from ProtocolParser.Stack to learn its length before copying it
 * out.
 */
#pragma warning disable 1591, 0612
#region Designer generated code
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  /// <summary>
  /// Field 1 is the repeated Info list (key 10 = (1 &lt;&lt; 3) | 2) and field 2 is TotalNum (key
  /// 16 = (2 &lt;&lt; 3) | 0).
  /// </summary>
  [global::System.Serializable()]
  public class FamilyExpeCrossRankRes {
    public FamilyExpeCrossRankRes() {
    }
    
    /// <summary>
    /// Reads to end of stream, so the stream must hold this one message and nothing after it.
    /// </summary>
    public static FamilyExpeCrossRankRes Deserialize(global::System.IO.Stream stream) {
      FamilyExpeCrossRankRes instance = new FamilyExpeCrossRankRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count first and stops exactly at that boundary, which suits a Res
    /// embedded in a larger stream.
    /// </summary>
    public static FamilyExpeCrossRankRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyExpeCrossRankRes instance = new FamilyExpeCrossRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Works like DeserializeLengthDelimited, with the byte count supplied by the caller.
    /// </summary>
    public static FamilyExpeCrossRankRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyExpeCrossRankRes instance = new FamilyExpeCrossRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// A zero-length buffer gives an empty Info list and a TotalNum of 0.
    /// </summary>
    public static FamilyExpeCrossRankRes Deserialize(byte[] buffer) {
      FamilyExpeCrossRankRes instance = new FamilyExpeCrossRankRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the supplied instance, so Info entries decoded from the buffer are appended after any
    /// already present.
    /// </summary>
    public static FamilyExpeCrossRankRes Deserialize(byte[] buffer, FamilyExpeCrossRankRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    public static FamilyExpeCrossRankRes Deserialize(global::System.IO.Stream stream, FamilyExpeCrossRankRes instance) {
      // The list is created on the instance only when missing, so Info is never null once any read
      // overload returns.
      if(instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.FamilyExpeCrossRankInfo>();
      while (true) {
        // A -1 from ReadByte marks the end of input and is the only way out of this loop other
        // than an exception.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 10: {
            // Each key 10 carries its own length prefix, which the Info reader consumes, so
            // entries arrive in stream order and duplicates are kept.
            instance.Info.Add(global::Proto.FamilyExpeCrossRankInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 16: {
            // TotalNum is stored as sent and is not compared with Info.Count, so the two can
            // differ.
            instance.TotalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default: {
            // ReadKey completes a multi-byte varint key from this first byte. A field number of 0
            // is rejected, and any other unrecognised field is dropped through SkipKey.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static FamilyExpeCrossRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeCrossRankRes instance) {
      if(instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.FamilyExpeCrossRankInfo>();
      // For example, with Position 0 and a prefix byte of 20, Position becomes 1 and limit becomes
      // 21, so exactly bytes 1 to 20 belong to this Res.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // Relies on stream.Position, so the stream must report its position; each nested Info entry
      // advances Position past its own bytes before the next key is read.
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10: {
            instance.Info.Add(global::Proto.FamilyExpeCrossRankInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 16: {
            instance.TotalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      // Position beyond the limit means the last field overran the declared size, so this throws
      // rather than return a message built from bytes outside its boundary.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static FamilyExpeCrossRankRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeCrossRankRes instance) {
      if(instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<global::Proto.FamilyExpeCrossRankInfo>();
      // A negative length yields a limit behind Position and ends in the exception below; a zero
      // length returns an empty Info list.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 10: {
            instance.Info.Add(global::Proto.FamilyExpeCrossRankInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          case 16: {
            instance.TotalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, FamilyExpeCrossRankRes instance) {
      // This scratch stream stays out for the whole loop. Each nested
      // FamilyExpeCrossRankInfo.Serialize pops its own scratch stream from the same stack while
      // this one is held.
      global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Info != null)
      {
        foreach(var i in instance.Info)
        {
          stream.WriteByte((byte)10);
          // Reset per entry; the key byte has already gone to the real stream, and the entry's
          // length is only known after it is written here.
          ms.SetLength(0);
          global::Proto.FamilyExpeCrossRankInfo.Serialize(ms, i);
          uint size = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer exposes the backing array without copying, and that array may be longer than
          // the data, hence the explicit size.
          stream.Write(ms.GetBuffer(), 0, (int)size);
        }
      }
      // TotalNum is always written, even when it is 0 and even when Info is null or empty.
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.TotalNum);
      // Returned to the stack so later Serialize calls can reuse it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(FamilyExpeCrossRankRes instance)
    {
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		// ToArray returns only the bytes actually written.
    		return ms.ToArray();
    	}
    }
    
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeCrossRankRes instance)
    {
      // Serializing to a byte array first is what makes the varint length available before the
      // body is written.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Null serializes as no entries; reading always leaves a non-null list.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.FamilyExpeCrossRankInfo> Info { get; set; }
    
    public uint TotalNum { get; set; }
  }

  /// <summary>
  /// Nine fields. Rank, FamilyDist, WinTimes and Reputation are uint32 varints (fields 1, 3, 5, 6),
  /// and FamilyAbility is a uint64 varint (field 4). FamilyName, DistName and OpName are strings
  /// (fields 2, 8, 9), and Leader is a nested PlayerBaseInfo (field 7).
  /// </summary>
  [global::System.Serializable()]
  public class FamilyExpeCrossRankInfo {
    public FamilyExpeCrossRankInfo() {
    }
    
    /// <summary>
    /// Reads until the stream ends, so it cannot be used for entries that sit back to back inside a
    /// Res.
    /// </summary>
    public static FamilyExpeCrossRankInfo Deserialize(global::System.IO.Stream stream) {
      FamilyExpeCrossRankInfo instance = new FamilyExpeCrossRankInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// FamilyExpeCrossRankRes calls this overload for each key-10 entry it reads.
    /// </summary>
    public static FamilyExpeCrossRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyExpeCrossRankInfo instance = new FamilyExpeCrossRankInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FamilyExpeCrossRankInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyExpeCrossRankInfo instance = new FamilyExpeCrossRankInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty buffer leaves every number 0 and every string and Leader null.
    /// </summary>
    public static FamilyExpeCrossRankInfo Deserialize(byte[] buffer) {
      FamilyExpeCrossRankInfo instance = new FamilyExpeCrossRankInfo();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FamilyExpeCrossRankInfo Deserialize(byte[] buffer, FamilyExpeCrossRankInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    public static FamilyExpeCrossRankInfo Deserialize(global::System.IO.Stream stream, FamilyExpeCrossRankInfo instance) {
      // With no list field there is nothing to initialise before the loop, so an empty stream
      // returns the instance unchanged.
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8: {
            // Key 8 is (1 << 3) | 0, Rank as a varint; every scalar case here overwrites, so the
            // last occurrence wins.
            instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 18: {
            instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24: {
            instance.FamilyDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 32: {
            // Key 32 is field 4 as a varint read into 64 bits; FamilyAbility is the only field
            // that needs ReadUInt64.
            instance.FamilyAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40: {
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48: {
            instance.Reputation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 58: {
            // Key 58 is (7 << 3) | 2. An existing Leader, whether from an earlier key 58 or
            // already on the caller's instance, is read into rather than replaced.
            if (instance.Leader == null) {
              instance.Leader = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
            }
            continue;
          }
          case 66: {
            // Keys 66 and 74 are fields 8 and 9 with wire type 2, both still below 128 so they fit
            // in one key byte.
            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 74: {
            instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          default: {
            // Any field numbered 16 or more also reaches here, because its key no longer fits in
            // one byte (16 << 3 = 128). ReadKey decodes the rest of the key, field 0 is rejected,
            // and other fields are skipped.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static FamilyExpeCrossRankInfo DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeCrossRankInfo instance) {
      // The limit excludes the prefix: the prefix is read, then the position reached is added to
      // it.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        // End of stream inside the declared length throws, because the prefix promised bytes that
        // are not there.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8: {
            instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 18: {
            instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24: {
            instance.FamilyDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 32: {
            instance.FamilyAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40: {
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48: {
            instance.Reputation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 58: {
            if (instance.Leader == null) {
              instance.Leader = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
            }
            continue;
          }
          case 66: {
            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 74: {
            instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      // An overrun past the limit is rejected, so a mis-sized entry is not accepted after it has
      // consumed bytes beyond its boundary.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static FamilyExpeCrossRankInfo DeserializeLength(global::System.IO.Stream stream, int length, FamilyExpeCrossRankInfo instance) {
      // Uses a caller-given length instead of a prefix; a negative value throws at the check below
      // without reading anything.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8: {
            instance.Rank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 18: {
            instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 24: {
            instance.FamilyDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 32: {
            instance.FamilyAbility = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40: {
            instance.WinTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48: {
            instance.Reputation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 58: {
            if (instance.Leader == null) {
              instance.Leader = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            } else {
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Leader);
            }
            continue;
          }
          case 66: {
            instance.DistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 74: {
            instance.OpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          default: {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, FamilyExpeCrossRankInfo instance) {
      // Used here only for Leader, to size it before its length is written, and pushed back at the
      // single exit at the end.
      global::System.IO.MemoryStream ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Rank, FamilyDist, FamilyAbility, WinTimes and Reputation are always written. An all-zero
      // entry therefore still spends 10 bytes on them: one key byte and one zero byte each.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Rank);
      if (instance.FamilyName != null) {
        stream.WriteByte(18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
      }
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.FamilyDist);
      stream.WriteByte(32);
      // Written with the 64-bit varint writer, matching ReadUInt64 on the read side.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.FamilyAbility);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.WinTimes);
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Reputation);
      // Leader is left out when null; otherwise it is sized in the scratch stream first, since its
      // varint length has to precede its bytes.
      if (instance.Leader != null) {
        stream.WriteByte((byte)58);
        ms.SetLength(0);
        global::Proto.PlayerBaseInfo.Serialize(ms, instance.Leader);
        uint size = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
        stream.Write(ms.GetBuffer(), 0, (int)size);
      }
      // Null strings are left out, while an empty string is still written as its key plus a zero
      // length.
      if (instance.DistName != null) {
        stream.WriteByte(66);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DistName));
      }
      if (instance.OpName != null) {
        stream.WriteByte(74);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpName));
      }
      // Handing the scratch stream back lets the enclosing Res serializer and later calls reuse
      // it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    public static byte[] SerializeToBytes(FamilyExpeCrossRankInfo instance)
    {
    	using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
    	{
    		Serialize(ms, instance);
    		// ToArray copies exactly the written bytes.
    		return ms.ToArray();
    	}
    }
    
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyExpeCrossRankInfo instance)
    {
      // Built in full first so its length can go out as a varint ahead of the body;
      // DeserializeLengthDelimited reads this form back.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Field 1; stays 0 on a new instance when absent.
    /// </summary>
    public uint Rank { get; set; }
    
    public string FamilyName { get; set; }
    
    public uint FamilyDist { get; set; }
    
    /// <summary>
    /// Field 4, the only 64-bit value in this message.
    /// </summary>
    public ulong FamilyAbility { get; set; }
    
    public uint WinTimes { get; set; }
    
    public uint Reputation { get; set; }
    
    /// <summary>
    /// Field 7. It is null when absent, and a read into an instance that already has one reads into
    /// that object rather than replacing it.
    /// </summary>
    public global::Proto.PlayerBaseInfo Leader { get; set; }
    
    public string DistName { get; set; }
    
    public string OpName { get; set; }
  }

	#endregion
  
}

#endregion Designer generated code
