/*
 * Encodes and decodes one protocol-buffers message: a ReportId string, a repeated list of Reward
 * entries, three unsigned counters (Rank, StealCount, Result) and two embedded BgFightInfo
 * messages. The Deserialize overloads differ only in how they find the end of the message: the end
 * of the stream, a varint length prefix, or a length the caller passes in. Each overload loops
 * over key bytes, fills the matching property and skips any field it does not know. Serialize
 * writes the fields in field-number order. While it runs it borrows a scratch MemoryStream from
 * ProtocolParser.Stack and pushes it back at the end.
 */
using System;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
  /// <summary>
  /// Wire layout: field 1 ReportId (length-delimited string), 2 Reward (repeated embedded message),
  /// 3 Rank, 4 StealCount and 5 Result (varints), 6 and 7 BgFightInfo (embedded messages, the one
  /// stored in Attacker and then Target).
  /// </summary>
  [global::System.Serializable]
  public class GuajiPvpAutoFightRes
  {
    #region Read/Write
    /// <summary>
    /// Reads until ReadByte reports end of stream, so the stream must hold this message and nothing
    /// after it.
    /// </summary>
    public static Proto.GuajiPvpAutoFightRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new Proto.GuajiPvpAutoFightRes();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes it.
    /// </summary>
    public static Proto.GuajiPvpAutoFightRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new Proto.GuajiPvpAutoFightRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, so no prefix is read from the stream.
    /// </summary>
    public static Proto.GuajiPvpAutoFightRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new Proto.GuajiPvpAutoFightRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is treated as one message with no length prefix.
    /// </summary>
    public static Proto.GuajiPvpAutoFightRes Deserialize(byte[] buffer)
    {
      var instance = new Proto.GuajiPvpAutoFightRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the buffer into an existing instance: scalars are overwritten, Reward entries are
    /// appended, and embedded messages are merged.
    /// </summary>
    public static Proto.GuajiPvpAutoFightRes Deserialize(byte[] buffer, Proto.GuajiPvpAutoFightRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static Proto.GuajiPvpAutoFightRes Deserialize(global::System.IO.Stream stream, Proto.GuajiPvpAutoFightRes instance)
    {
      // The list must exist before case 18 calls Add on it. An existing list is kept, so reading
      // into a reused instance appends to its old rewards.
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      while (true)
      {
        // Here a -1 from ReadByte is the normal way the loop ends, not an error.
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each case value is a complete one-byte key, (field << 3) | wire type. For example 24 = 3
        // << 3 | 0 is field 3 as a varint, and 18 = 2 << 3 | 2 is field 2, length-delimited.
        switch (keyByte)
        {
          case 10:
            instance.ReportId = ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.StealCount = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Result = ProtocolParser.ReadUInt32(stream);
            continue;
          // 50 = 6 << 3 | 2. If the field has already been read once, a repeated occurrence is
          // merged into the same object instead of replacing it.
          case 50:
              if (instance.Attacker == null)
                  instance.Attacker = Proto.BgFightInfo.DeserializeLengthDelimited(stream);
              else
                  Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
              continue;
          case 58:
              if (instance.Target == null)
                  instance.Target = Proto.BgFightInfo.DeserializeLengthDelimited(stream);
              else
                  Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
              continue;
        }
        // Any other byte starts a key for an unknown field or an unexpected wire type. ReadKey
        // finishes decoding a multi-byte key and SkipKey discards its value, so extra fields do
        // not stop parsing.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static Proto.GuajiPvpAutoFightRes DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.GuajiPvpAutoFightRes instance)
    {
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      // The prefix is read first, so the limit counts from the byte after it. A prefix of 5 read
      // at position 10 leaves Position at 11 and sets the limit to 16.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        // Landing beyond the limit means a field's value overran the declared length, so the data
        // is rejected rather than silently accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the plain Deserialize, running out of stream before the limit is an error,
        // because the prefix promised more bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.ReportId = ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.StealCount = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Result = ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
              if (instance.Attacker == null)
                  instance.Attacker = Proto.BgFightInfo.DeserializeLengthDelimited(stream);
              else
                  Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
              continue;
          case 58:
              if (instance.Target == null)
                  instance.Target = Proto.BgFightInfo.DeserializeLengthDelimited(stream);
              else
                  Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
              continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static Proto.GuajiPvpAutoFightRes DeserializeLength(global::System.IO.Stream stream, int length, Proto.GuajiPvpAutoFightRes instance)
    {
      if(instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      // Needs a stream that reports Position. The limit is absolute, so a length of 0 reads
      // nothing and returns the instance with only its Reward list ensured.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.ReportId = ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Rank = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.StealCount = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Result = ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
              if (instance.Attacker == null)
                  instance.Attacker = Proto.BgFightInfo.DeserializeLengthDelimited(stream);
              else
                  Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
              continue;
          case 58:
              if (instance.Target == null)
                  instance.Target = Proto.BgFightInfo.DeserializeLengthDelimited(stream);
              else
                  Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
              continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.GuajiPvpAutoFightRes instance)
    {
      // The borrowed MemoryStream is reused for every embedded message below and returned to the
      // shared stack at the end of the method.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.ReportId != null)
      {
        // 0x0a is field 1, length-delimited. WriteBytes writes the UTF-8 byte count and then the
        // bytes. A null ReportId omits the field, while an empty string is still written with
        // length 0.
        stream.WriteByte(0x0a);
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
      }
      if (instance.Reward != null)        foreach(var element in instance.Reward)
        {
          stream.WriteByte(0x12);
          // Clearing the scratch stream drops the previous element's bytes. The embedded message
          // has to be serialized first so its length can be written before it.
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, element);
          uint msFieldByteCount = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, msFieldByteCount);
          // GetBuffer exposes the backing array, which can be longer than the data, so only
          // msFieldByteCount bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldByteCount);
        }

      // The three counters are written on every call, even when zero. A Rank of 300 produces 0x18,
      // 0xAC, 0x02.
      stream.WriteByte(0x18);
      ProtocolParser.WriteUInt32(stream, instance.Rank);

      stream.WriteByte(0x20);
      ProtocolParser.WriteUInt32(stream, instance.StealCount);

      stream.WriteByte(0x28);
      ProtocolParser.WriteUInt32(stream, instance.Result);

      // Embedded messages are written only when set, so a null one is simply absent on the wire
      // and stays null after reading.
      if (instance.Attacker != null)
      {
          stream.WriteByte(0x32);
          msField.SetLength(0);
          Proto.BgFightInfo.Serialize(msField, instance.Attacker);
          uint AttackermsFieldByteCount = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, AttackermsFieldByteCount);
          stream.Write(msField.GetBuffer(), 0, (int)AttackermsFieldByteCount);
      }
      if (instance.Target != null)
      {
          stream.WriteByte(0x3a);
          msField.SetLength(0);
          Proto.BgFightInfo.Serialize(msField, instance.Target);
          uint TargetmsFieldByteCount = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, TargetmsFieldByteCount);
          stream.Write(msField.GetBuffer(), 0, (int)TargetmsFieldByteCount);
      }

      // Returns the scratch stream to the pool for the next Serialize call.
      ProtocolParser.Stack.Push(msField);
    }

	    /// <summary>
	    /// ToArray returns exactly the written bytes, without the stream's spare capacity.
	    /// </summary>
	    public static byte[] SerializeToBytes(Proto.GuajiPvpAutoFightRes instance)
	    {
	      using(var ms = new global::System.IO.MemoryStream())
	      {
	        Serialize(ms, instance);
	        return ms.ToArray();
	      }
	    }

	    /// <summary>
	    /// The message is serialized in full first, because its byte count must be known before the
	    /// varint prefix can be written.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.GuajiPvpAutoFightRes instance)
	    {
	      byte[] buffer = SerializeToBytes(instance);
	      uint length = (uint)buffer.Length;
	      ProtocolParser.WriteUInt32(stream, length);
	      stream.Write(buffer, 0, buffer.Length);
	    }

	    #endregion

    /// <summary>
    /// Null means the field is absent when serialized.
    /// </summary>
    public string ReportId { get; set; }

    /// <summary>
    /// Stays null on a new instance until a Deserialize overload creates it. Serialize writes
    /// nothing for a null list.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.Reward> Reward { get; set; }

    public uint Rank { get; set; }

    public uint StealCount { get; set; }

    public uint Result { get; set; }

    public Proto.BgFightInfo Attacker { get; set; }

    public Proto.BgFightInfo Target { get; set; }
	  }
	}
