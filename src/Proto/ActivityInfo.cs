/*
 * Reads and writes four Protocol Buffers messages about activities and their rewards, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each class has three stream
 * readers that differ only in where they stop: at end of stream, after a varint length prefix, or
 * after a length the caller supplies. The byte-array overloads and the overloads that take no
 * instance all call into these readers. Nested messages are stored as length-prefixed blobs:
 * ActivityGetInfosRes and ActivityInfoNotify hold ActivityInfo records, which in turn hold
 * ActivityReward records, and each is read through the inner type's DeserializeLengthDelimited.
 * Serialize writes each nested message into a scratch MemoryStream taken from the shared
 * ProtocolParser.Stack so its length is known before its bytes are copied, then pushes that stream
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  /// <summary>
  /// Activity record with a numeric Id (field 1, varint) and a repeated list of ActivityReward
  /// messages (field 2, length-delimited). Readers merge into the instance they are given: each
  /// occurrence of Id overwrites the previous value, and rewards are appended without clearing the
  /// list.
  /// </summary>
  [global::System.Serializable]
  public class ActivityInfo
  {
    public ActivityInfo() {}
    
    /// <summary>
    /// Written on every Serialize, even when zero. Id 5 encodes as 08 05 and Id 300 as 08 AC 02,
    /// because the varint splits 300 into the low seven bits with a continuation flag and then the
    /// remaining bits.
    /// </summary>
    public uint Id { get; set; }
    /// <summary>
    /// May be null on an instance built by hand, in which case Serialize writes no rewards. Every
    /// reader replaces null with an empty list before it reads.
    /// </summary>
    public List<ActivityReward> Reward { get; set; }
    
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold exactly one message with
    /// nothing after it.
    /// </summary>
    public static ActivityInfo Deserialize(Stream stream)
    {
      ActivityInfo instance = new ActivityInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count first, which lets it stop partway through a longer stream.
    /// </summary>
    public static ActivityInfo DeserializeLengthDelimited(Stream stream)
    {
      ActivityInfo instance = new ActivityInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For callers that already know the body size and have consumed any prefix themselves.
    /// </summary>
    public static ActivityInfo DeserializeLength(Stream stream, int length)
    {
      ActivityInfo instance = new ActivityInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// A null buffer makes the MemoryStream constructor throw before any parsing starts.
    /// </summary>
    public static ActivityInfo Deserialize(byte[] buffer)
    {
      ActivityInfo instance = new ActivityInfo();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the buffer's contents into an existing instance instead of a new one, and returns
    /// that same instance.
    /// </summary>
    public static ActivityInfo Deserialize(byte[] buffer, ActivityInfo instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ActivityInfo Deserialize(Stream stream, ActivityInfo instance)
    {
      // The list is created here so the field-2 case can append without a null check. An empty
      // input therefore yields an empty list, not null.
      if(instance.Reward == null)
        instance.Reward = new List<ActivityReward>();
      while (true)
      {
        // Reaching the end of the stream is the only way out of this loop. Ending between fields
        // is normal termination here, unlike in the bounded readers.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // A key byte is (field << 3) | wire type, so 8 is field 1 as a varint and 18 is field 2
          // as length-delimited.
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // Each occurrence of field 2 adds one reward, so two encoded rewards add two entries
            // after any rewards already present.
            instance.Reward.Add(ActivityReward.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key is decoded as a full key and its value skipped, so input from newer
            // senders stays readable. This covers unknown fields, a known field sent with an
            // unexpected wire type, and keys longer than one byte.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            // A key with field number zero can only come from corrupt or misaligned input.
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ActivityInfo DeserializeLengthDelimited(Stream stream, ActivityInfo instance)
    {
      if(instance.Reward == null)
        instance.Reward = new List<ActivityReward>();
      // The length prefix is read first and turned into an absolute end position, so the stream
      // must support Position. For input 02 08 05 read from position 0, the prefix is 2, the limit
      // becomes 1 + 2 = 3, and the loop stops after reading 08 05.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int index = stream.ReadByte();
        // Within the declared length, running out of bytes means the message was cut short, so it
        // is an error rather than a stop.
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(ActivityReward.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      // A nested value or a skipped field can run past the limit. Ending anywhere other than
      // exactly on the limit means the length prefix and the contents disagree.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ActivityInfo DeserializeLength(Stream stream, int length, ActivityInfo instance)
    {
      if(instance.Reward == null)
        instance.Reward = new List<ActivityReward>();
      // The length is used as given. Zero leaves the instance untouched apart from the list. A
      // negative value skips the loop and then fails the position check below.
      long num1 = stream.Position + (long) length;
			while(stream.Position < num1)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(ActivityReward.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      if (stream.Position != num1)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, ActivityInfo instance)
    {
      // A single scratch stream is taken and reused for every reward element. It has to be pushed
      // back at the end so the shared stack keeps its buffers.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Field 1 is always written as a varint; default values are not skipped.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      if(instance.Reward != null)
      {
        foreach (ActivityReward element in instance.Reward)
        {
          stream.WriteByte(18);
          // Clearing is required because the same scratch stream is reused for every reward.
          msField.SetLength(0L);
          // ActivityReward.Serialize writes into the scratch stream rather than the output, so the
          // reward's size is known before its prefix is written.
          ActivityReward.Serialize(msField, element);
          uint num = (uint) msField.Length;
          ProtocolParser.WriteUInt32(stream, num);
          // GetBuffer exposes the backing array, which can be longer than the data, so only num
          // bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int) num);
        }
      }
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Builds the whole body in memory. SerializeLengthDelimited relies on this to learn the size
    /// before writing.
    /// </summary>
    public static byte[] SerializeToBytes(ActivityInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the varint byte count and then the body, which is the format
    /// DeserializeLengthDelimited reads. For example, Id 5 with no rewards becomes 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ActivityInfo instance)
    {
       byte[] data = SerializeToBytes(instance);
		   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
       stream.Write(data, 0, data.Length);
    }
  }
  
  /// <summary>
  /// Response wrapper holding a repeated list of ActivityInfo records under field 1, each one
  /// length-delimited.
  /// </summary>
  [global::System.Serializable]
  public class ActivityGetInfosRes
  {
    public ActivityGetInfosRes() {}
    
    /// <summary>
    /// Null only until a reader runs or when the caller leaves it unset. Serialize then writes
    /// nothing for it, producing an empty message.
    /// </summary>
    public List<ActivityInfo> Info { get; set; }
    
    public static ActivityGetInfosRes Deserialize(Stream stream)
    {
      ActivityGetInfosRes instance = new ActivityGetInfosRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ActivityGetInfosRes DeserializeLengthDelimited(Stream stream)
    {
      ActivityGetInfosRes instance = new ActivityGetInfosRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ActivityGetInfosRes DeserializeLength(Stream stream, int length)
    {
      ActivityGetInfosRes instance = new ActivityGetInfosRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ActivityGetInfosRes Deserialize(byte[] buffer)
    {
      ActivityGetInfosRes instance = new ActivityGetInfosRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static ActivityGetInfosRes Deserialize(byte[] buffer, ActivityGetInfosRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ActivityGetInfosRes Deserialize(Stream stream, ActivityGetInfosRes instance)
    {
      // The list is initialized before reading, so decoded records are appended to whatever the
      // instance already holds.
      if (instance.Info == null)
			  instance.Info = new List<ActivityInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1, length-delimited. One Info holding Id 5 arrives as 0A 02 08 05.
          case 10:
            // Each entry is read through ActivityInfo's prefixed reader, which stops at its own
            // limit and leaves the stream positioned at the next key.
            instance.Info.Add(ActivityInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ActivityGetInfosRes DeserializeLengthDelimited(Stream stream, ActivityGetInfosRes instance)
    {
      if (instance.Info == null)
			  instance.Info = new List<ActivityInfo>();
      // The limit is measured from the position just after the prefix, not from the start of the
      // stream.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 10:
            instance.Info.Add(ActivityInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      // An inner ActivityInfo whose declared length runs past this outer limit is caught here.
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ActivityGetInfosRes DeserializeLength(Stream stream, int length, ActivityGetInfosRes instance)
    {
      if (instance.Info == null)
			  instance.Info = new List<ActivityInfo>();
      // The caller's length replaces the prefix; otherwise the rules match the prefixed reader.
      long num1 = stream.Position + (long) length;
			while(stream.Position < num1)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 10:
            instance.Info.Add(ActivityInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      if (stream.Position != num1)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(Stream stream, ActivityGetInfosRes instance)
    {
      // Each nesting level takes its own scratch stream, so ActivityInfo.Serialize writing rewards
      // does not overwrite msField while it is in use here.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      if (instance.Info != null)
      {
        foreach (ActivityInfo element in instance.Info)
        {
          stream.WriteByte(10);
          msField.SetLength(0L);
          // The nested record, including its own length-prefixed rewards, is fully written before
          // its outer prefix is computed.
          ActivityInfo.Serialize(msField, element);
          uint num = (uint) msField.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(msField.GetBuffer(), 0, (int) num);
        }
      }
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ActivityGetInfosRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, ActivityGetInfosRes instance)
    {
       byte[] data = SerializeToBytes(instance);
		   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
       stream.Write(data, 0, data.Length);
    }
  }
  
  /// <summary>
  /// Request carrying three unsigned varints: Aid as field 1, Rid as field 2 and Count as field 3.
  /// It has no nested messages.
  /// </summary>
  [global::System.Serializable]
  public class ActivityRewardFinishReq
  {
    public ActivityRewardFinishReq() {}
    
    public uint Aid { get; set; }
    public uint Rid { get; set; }
		public uint Count { get; set; }
    
    public static ActivityRewardFinishReq Deserialize(Stream stream)
    {
      ActivityRewardFinishReq instance = new ActivityRewardFinishReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ActivityRewardFinishReq DeserializeLengthDelimited(Stream stream)
    {
      ActivityRewardFinishReq instance = new ActivityRewardFinishReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ActivityRewardFinishReq DeserializeLength(Stream stream, int length)
    {
      ActivityRewardFinishReq instance = new ActivityRewardFinishReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ActivityRewardFinishReq Deserialize(byte[] buffer)
    {
      ActivityRewardFinishReq instance = new ActivityRewardFinishReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static ActivityRewardFinishReq Deserialize(byte[] buffer, ActivityRewardFinishReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ActivityRewardFinishReq Deserialize(Stream stream, ActivityRewardFinishReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Keys 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type. If a field repeats,
          // only its last value is kept.
          case 8:
            instance.Aid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Rid = ProtocolParser.ReadUInt32(stream);
            continue;
					case 24:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ActivityRewardFinishReq DeserializeLengthDelimited(Stream stream, ActivityRewardFinishReq instance)
    {
      // The same prefix-then-limit scheme as the other types. A body of 08 01 10 02 18 03 carries
      // the prefix 6.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 8:
            instance.Aid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Rid = ProtocolParser.ReadUInt32(stream);
            continue;
					case 24:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ActivityRewardFinishReq DeserializeLength(Stream stream, int length, ActivityRewardFinishReq instance)
    {
      // Reading stops when the given length is used up, so trailing bytes after it are left in the
      // stream for the caller.
      long num1 = stream.Position + (long) length;
			while(stream.Position < num1)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 8:
            instance.Aid = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Rid = ProtocolParser.ReadUInt32(stream);
            continue;
					case 24:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      if (stream.Position != num1)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, ActivityRewardFinishReq instance)
    {
      // The scratch stream is taken and returned even though this message has no nested fields,
      // keeping the same pop-and-push pairing as the other types.
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // All three fields are written unconditionally. Aid 1, Rid 2 and Count 3 encode as 08 01 10
      // 02 18 03.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Aid);

      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Rid);
      
			stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.Count);

      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ActivityRewardFinishReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, ActivityRewardFinishReq instance)
    {
       byte[] data = SerializeToBytes(instance);
		   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
       stream.Write(data, 0, data.Length);
    }
  }
  
  /// <summary>
  /// Notification wrapping a single ActivityInfo in field 1. Serializing requires Info to be set.
  /// </summary>
  [global::System.Serializable]
  public class ActivityInfoNotify
  {
    public ActivityInfoNotify() {}
    
    /// <summary>
    /// Left null by the readers when field 1 never appears in the input.
    /// </summary>
    public ActivityInfo Info { get; set; }
    
    public static ActivityInfoNotify Deserialize(Stream stream)
    {
      ActivityInfoNotify instance = new ActivityInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ActivityInfoNotify DeserializeLengthDelimited(Stream stream)
    {
      ActivityInfoNotify instance = new ActivityInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ActivityInfoNotify DeserializeLength(Stream stream, int length)
    {
      ActivityInfoNotify instance = new ActivityInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ActivityInfoNotify Deserialize(byte[] buffer)
    {
      ActivityInfoNotify instance = new ActivityInfoNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static ActivityInfoNotify Deserialize(byte[] buffer, ActivityInfoNotify instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ActivityInfoNotify Deserialize(Stream stream, ActivityInfoNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            // A repeated field 1 merges into the existing Info rather than replacing it: the later
            // Id wins and rewards from both occurrences are kept.
            if(instance.Info == null)
              instance.Info = ActivityInfo.DeserializeLengthDelimited(stream);
            else
              ActivityInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static ActivityInfoNotify DeserializeLengthDelimited(Stream stream, ActivityInfoNotify instance)
    {
      // The outer limit is computed before the inner ActivityInfo reads its own prefix, so the two
      // lengths are checked separately.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 10:
            // The same merge rule applies inside a length-prefixed wrapper.
            if(instance.Info == null)
            instance.Info = ActivityInfo.DeserializeLengthDelimited(stream);
          else
            ActivityInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static ActivityInfoNotify DeserializeLength(Stream stream, int length, ActivityInfoNotify instance)
    {
      long num1 = stream.Position + (long) length;
			while(stream.Position < num1)
      {
        int index = stream.ReadByte();
        if (index == -1)
          throw new EndOfStreamException();
        switch (index)
          {
          case 10:
            // The same merge rule applies when the caller supplies the length.
            if(instance.Info == null)
            instance.Info = ActivityInfo.DeserializeLengthDelimited(stream);
          else
            ActivityInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) index, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
      }
      if (stream.Position != num1)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static void Serialize(Stream stream, ActivityInfoNotify instance)
    {
      MemoryStream msField = ProtocolParser.Stack.Pop();
      // Info is mandatory for output, whereas the readers accept input with no field 1.
      if (instance.Info == null)
        throw new ArgumentNullException("Info", "Required by proto specification.");
      stream.WriteByte(10);
      msField.SetLength(0L);
      // The nested record is sized in the scratch stream first, then written as its prefix
      // followed by its bytes.
      ActivityInfo.Serialize(msField, instance.Info);
      uint num = (uint) msField.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(msField.GetBuffer(), 0, (int) num);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ActivityInfoNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For Info with Id 5 and no rewards the output is 04 0A 02 08 05. The outer prefix 4 counts
    /// the key, the inner length and the two body bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ActivityInfoNotify instance)
    {
       byte[] data = SerializeToBytes(instance);
		   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
       stream.Write(data, 0, data.Length);
    }
  }
  
}
