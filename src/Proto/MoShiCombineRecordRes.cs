/*
 * Converts two message types to and from protocol buffer wire format with the SilentOrbit
 * ProtocolParser helpers. MoshiRecord holds a nested PlayerBaseInfo plus two 32-bit values, and
 * MoShiCombineRecordRes holds a list of such records. The list type reads each length-prefixed
 * field-1 entry through MoshiRecord.DeserializeLengthDelimited. It writes each record through
 * MoshiRecord.Serialize into a pooled scratch stream, so the record's length can be written before
 * it. Each type reads to the end of a stream, up to a varint length prefix, or up to a byte count
 * the caller gives, and the convenience overloads create an instance and delegate to these.
 * Reading into an existing instance changes only what the input contains.
 */
namespace Proto
{
  /// <summary>
  /// Record message. Field 1 is a required nested PlayerBaseInfo, and fields 3 and 4 are the 32-bit
  /// varints Item and Count. No field 2 is read or written.
  /// </summary>
  [global::System.Serializable]
    public class MoshiRecord {
    public MoshiRecord() {}
    
    public PlayerBaseInfo Player { get; set; }
    
    public uint Item { get; set; }
    
    public uint Count { get; set; }
  
    public static MoshiRecord Deserialize(global::System.IO.Stream stream) {
      MoshiRecord instance = new MoshiRecord();
      Deserialize(stream, instance);
      return instance;
    }
    public static MoshiRecord DeserializeLengthDelimited(global::System.IO.Stream stream) {
      MoshiRecord instance = new MoshiRecord();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static MoshiRecord DeserializeLength(global::System.IO.Stream stream, int length) {
      MoshiRecord instance = new MoshiRecord();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static MoshiRecord Deserialize(byte[] buffer) {
      MoshiRecord instance = new MoshiRecord();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static MoshiRecord Deserialize(byte[] buffer, MoshiRecord instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until ReadByte returns -1. Key 10 is (1 &lt;&lt; 3) | 2, a length-delimited field 1,
    /// and 24 and 32 are fields 3 and 4 as varints. A key byte of 16 (field 2) matches no case and
    /// is skipped along with the other unknown keys.
    /// </summary>
    public static MoshiRecord Deserialize(global::System.IO.Stream stream, MoshiRecord instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            // The first Player in the input creates the object, and a later one is read into that
            // same object. An instance passed in with Player already set is filled in place.
            if (instance.Player == null)
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          case 24:
            instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // ReadKey decodes the whole key, including keys that take more than one byte, and
          // SkipKey moves past the value by its wire type. Field number 0 is rejected with an
          // exception.
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// The varint prefix is the body length, counted from the position just after the prefix. The
    /// loop ends exactly at that limit, throws if a value overran it, and throws
    /// EndOfStreamException if the stream ends first.
    /// </summary>
    public static MoshiRecord DeserializeLengthDelimited(global::System.IO.Stream stream, MoshiRecord instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Player == null)
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          case 24:
            instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Applies the same rules as the prefixed read, but the length comes from the caller and is
    /// counted from the current Position.
    /// </summary>
    public static MoshiRecord DeserializeLength(global::System.IO.Stream stream, int length, MoshiRecord instance) {
      long limit = stream.Position + length; 
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Player == null)
              instance.Player = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
          case 24:
            instance.Item = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Player is required, and a null Player throws before any output is written. The player's body
    /// is serialized into a pooled scratch stream, cleared first, so its varint length can be
    /// written ahead of it. Only the first length bytes of GetBuffer are copied, because the
    /// internal array can be larger than the data. Item and Count follow with keys 24 and 32 and
    /// are always written, even when they are 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, MoshiRecord instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Player == null)
        throw new global::System.ArgumentNullException("Player", "Required by proto specification.");
      stream.WriteByte(0x0a);
      msField.SetLength(0);
      PlayerBaseInfo.Serialize(msField, instance.Player);
      uint length = (uint)msField.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(msField.GetBuffer(), 0, (int)length);
        stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Item); 
        stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Count);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      /// <summary>
      /// ToArray returns a new array holding only the bytes written.
      /// </summary>
      public static byte[] SerializeToBytes(MoshiRecord instance) {
        using (var ms = new global::System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
    
        /// <summary>
        /// Serializes the body into an array first, then writes the varint length and the body.
        /// This is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, MoshiRecord instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
  }

  /// <summary>
  /// List message in which every field-1 entry is one MoshiRecord, appended in the order it is
  /// read.
  /// </summary>
  [global::System.Serializable]
    public class MoShiCombineRecordRes {
    public MoShiCombineRecordRes() {}
    public System.Collections.Generic.List<MoshiRecord> Record { get; set; }
    
    public static MoShiCombineRecordRes Deserialize(global::System.IO.Stream stream) {
      MoShiCombineRecordRes instance = new MoShiCombineRecordRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static MoShiCombineRecordRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      MoShiCombineRecordRes instance = new MoShiCombineRecordRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static MoShiCombineRecordRes DeserializeLength(global::System.IO.Stream stream, int length) {
      MoShiCombineRecordRes instance = new MoShiCombineRecordRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static MoShiCombineRecordRes Deserialize(byte[] buffer) {
      MoShiCombineRecordRes instance = new MoShiCombineRecordRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static MoShiCombineRecordRes Deserialize(byte[] buffer, MoShiCombineRecordRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Creates the list when it is null so Add never meets a null list. An existing list is kept
    /// and appended to, so reading twice into the same instance accumulates records, duplicates
    /// included.
    /// </summary>
    public static MoShiCombineRecordRes Deserialize(global::System.IO.Stream stream, MoShiCombineRecordRes instance) {
      if(instance.Record == null)
        instance.Record = new System.Collections.Generic.List<MoshiRecord>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Each key 10 adds a new record. MoshiRecord.DeserializeLengthDelimited reads that
          // record's own length prefix and stops at its limit, so one record's fields cannot spill
          // into the next.
          case 10:
            instance.Record.Add(MoshiRecord.DeserializeLengthDelimited(stream));
            continue;
          // Unknown keys are decoded and skipped by wire type, and field 0 stops the read with an
          // exception.
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// The list is created before the prefix is read, so even an empty body leaves an empty list
    /// instead of null. For example, with a prefix of 0 the limit equals Position, the loop breaks
    /// at once, and Record is empty.
    /// </summary>
    public static MoShiCombineRecordRes DeserializeLengthDelimited(global::System.IO.Stream stream, MoShiCombineRecordRes instance) {
      if(instance.Record == null)
        instance.Record = new System.Collections.Generic.List<MoshiRecord>();
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Record.Add(MoshiRecord.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Works like the prefixed read with a length the caller gives. A length of 0 likewise yields
    /// an empty, non-null list.
    /// </summary>
    public static MoShiCombineRecordRes DeserializeLength(global::System.IO.Stream stream, int length, MoShiCombineRecordRes instance) {
      if(instance.Record == null)
        instance.Record = new System.Collections.Generic.List<MoshiRecord>();
      long limit = stream.Position + length; 
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Record.Add(MoshiRecord.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// A null or empty Record writes no bytes at all, which reads back as an empty list. Each
    /// record is written as key 10, then its varint length, then its body.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, MoShiCombineRecordRes instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Record != null)
      {
        foreach (var i in instance.Record)
        {
        stream.WriteByte(0x0a);
          // The one scratch stream is reused for every record, so it is truncated before each.
          // Without this, a record's length and bytes would include those of the records written
          // before it.
          msField.SetLength(0);
          MoshiRecord.Serialize(msField, i);
          uint lengthField = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthField);
          stream.Write(msField.GetBuffer(), 0, (int)lengthField);
        }
      }
      // The scratch stream is pushed back only after the last record's bytes have been copied out
      // of it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      /// <summary>
      /// ToArray copies only the written bytes into a new array.
      /// </summary>
      public static byte[] SerializeToBytes(MoShiCombineRecordRes instance) {
        using (var ms = new global::System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
    
        /// <summary>
        /// Writes the body into an array first so its length is known, then writes the varint
        /// length followed by the body. This matches what DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, MoShiCombineRecordRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
  }
}
