/*
 * Two message types are converted to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. The first is a cross-arena fight result with fifteen fields
 * that have single-byte keys, one varint field numbered 16 and two nested BgFightInfo messages;
 * the second is a request carrying two 64-bit ids. Every overload that takes no instance creates
 * one and hands it to the instance-filling overload, so all decoding runs through two loops per
 * type. Deserialize reads until the stream ends, while DeserializeLength stops at a byte limit,
 * which is how a message embedded in a larger stream is read. SerializeLengthDelimited prefixes
 * the Serialize output with its byte count so that DeserializeLengthDelimited can read it back.
 */
namespace Proto
{
  #region Message
  /// <summary>
  /// Decoding fills an instance in place, so a field absent from the input keeps the value the
  /// instance already held, and a scalar or string field that appears twice ends with the last
  /// value read.
  /// </summary>
  [global::System.Serializable]
  public class ITCrossArenaFightRes
  {
    /// <summary>
    /// A new instance has null strings, null Self and Target, and zero numbers; Serialize throws on
    /// this state until ReportId is set.
    /// </summary>
    public ITCrossArenaFightRes(){}
    
    /// <summary>
    /// Treats the entire remaining stream as one message, so it cannot be used on a stream that
    /// carries more data after this message; the length-delimited form covers that case.
    /// </summary>
    public static ITCrossArenaFightRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaFightRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, as SerializeLengthDelimited writes it.
    /// </summary>
    public static ITCrossArenaFightRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaFightRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// length is a byte count the caller already knows; no prefix is read from the stream.
    /// </summary>
    public static ITCrossArenaFightRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITCrossArenaFightRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream and reads to its end; the stream is disposed once
    /// decoding returns.
    /// </summary>
    public static ITCrossArenaFightRes Deserialize(byte[] buffer)
    {
      var instance = new ITCrossArenaFightRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance instead of a new one, so values from an earlier decode survive
    /// wherever this buffer lacks the field.
    /// </summary>
    public static ITCrossArenaFightRes Deserialize(byte[] buffer, ITCrossArenaFightRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each key byte is (field number &lt;&lt; 3) | wire type, so 8 is field 1 varint, 18 is field
    /// 2 length-delimited and 120 is field 15 varint. Fields 1 to 15 fit in one byte and are
    /// matched directly here; field 16 and above need a second key byte, which is why they go
    /// through ReadKey below.
    /// </summary>
    public static ITCrossArenaFightRes Deserialize(global::System.IO.Stream stream, ITCrossArenaFightRes instance)
    {
      while (true)
      {
        // A return of -1 between fields is the normal way this loop ends, because the whole stream
        // is taken as the message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        
        if (keyByte == 8)
        {
          instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        if (keyByte == 18)
        {
          instance.EnemyDistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 26)
        {
          instance.EnemyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 34)
        {
          instance.EnemyOpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 40)
        {
          instance.IsWin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        }
        if (keyByte == 48)
        {
          instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 58)
        {
          instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 64)
        {
          instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 72)
        {
          instance.LeftHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 80)
        {
          instance.FinishedLayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 88)
        {
          instance.AddCoin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 96)
        {
          instance.MassFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 104)
        {
          instance.BtlId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        if (keyByte == 112)
        {
          instance.AddScore = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 120)
        {
          instance.EnemyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
        // Any byte not matched above is either the first byte of a multi-byte key or a known field
        // with an unexpected wire type. ReadKey reads the remaining varint bytes; for example
        // EnemyDist, field 16 varint, has key (16 << 3) | 0 = 128, encoded as 0x80 0x01.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          // Field 0 cannot occur in valid protobuf data, so seeing it means the reader is out of
          // step with the stream.
          case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 16:
            // A known field number carrying a different wire type does not match here; the break
            // sends it to SkipKey, which drops the value rather than misreading it.
            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.EnemyDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            }
            break;
          case 17:
            // Self is field 17, whose key is (17 << 3) | 2 = 138, sent as bytes 0x8A 0x01.
            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
            // An existing Self is merged into through the instance-taking overload rather than
            // replaced, so if field 17 appears twice the later occurrence updates the earlier
            // object.
            if(instance.Self == null)
              instance.Self = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Self);
              continue;
            }
            break;
          case 18:
            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
            if(instance.Target == null)
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
              continue;
            }
            break;
        }
        
        
        // Unknown fields, and known fields with a mismatched wire type, are consumed according to
        // their wire type so that the next key is read from the right position.
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// The prefix is read as a 32-bit varint and cast to int, and the body is then bounded by
    /// DeserializeLength.
    /// </summary>
    public static ITCrossArenaFightRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaFightRes instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// limit is an absolute stream position, so the stream must support Position. For example, at
    /// position 10 with length 5, keys are read while the position is 10 to 14, and landing exactly
    /// on 15 ends the loop.
    /// </summary>
    public static ITCrossArenaFightRes DeserializeLength(global::System.IO.Stream stream, int length, ITCrossArenaFightRes instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // A field value that runs over the limit leaves the position past it, and this is
          // reported as an error instead of being accepted.
          if(stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        // Unlike Deserialize, running out of stream before the limit means the input was cut
        // short, so it throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        // Key matching is identical to the unbounded Deserialize; the two loops differ only in how
        // they stop.
        if (keyByte == 8)
        {
          instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        if (keyByte == 18)
        {
          instance.EnemyDistName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 26)
        {
          instance.EnemyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 34)
        {
          instance.EnemyOpName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 40)
        {
          instance.IsWin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        }
        if (keyByte == 48)
        {
          instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 58)
        {
          instance.ReportId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        if (keyByte == 64)
        {
          instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 72)
        {
          instance.LeftHp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 80)
        {
          instance.FinishedLayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 88)
        {
          instance.AddCoin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 96)
        {
          instance.MassFightTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 104)
        {
          instance.BtlId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        if (keyByte == 112)
        {
          instance.AddScore = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        if (keyByte == 120)
        {
          instance.EnemyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 16:
            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.EnemyDist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            }
            break;
          case 17:
            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
            if(instance.Self == null)
              instance.Self = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Self);
              continue;
            }
            break;
          case 18:
            if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
            // Target is field 18 with key 146, sent as 0x92 0x01, and an existing Target is merged
            // into in the same way as Self.
            if(instance.Target == null)
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
              continue;
            }
            break;
        }
        
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    /// <summary>
    /// Fields are written in ascending field number. Numeric fields and IsWin are always written,
    /// even when zero or false, while optional strings and nested messages are written only when
    /// non-null. msField is a MemoryStream taken from the shared ProtocolParser.Stack and used as
    /// scratch space to measure each nested message.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ITCrossArenaFightRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Key 8 is field 1 varint, and the PlayerId varint follows it.
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      
      // A null string is omitted, while an empty string is still written with a zero length.
      if(instance.EnemyDistName != null)
      {
        stream.WriteByte((byte)18);
        // WriteBytes writes the UTF-8 bytes behind a length prefix, which is the form ReadString
        // reads back.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EnemyDistName));
      }
      
      if(instance.EnemyName != null)
      {
        stream.WriteByte((byte)26);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EnemyName));
      }
      
      if(instance.EnemyOpName != null)
      {
        stream.WriteByte((byte)34);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.EnemyOpName));
      }
      
      stream.WriteByte((byte)40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.IsWin);
      
      stream.WriteByte((byte)48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Result);
      // ReportId is the one field treated as required; a null value throws ArgumentNullException
      // instead of being omitted.
      if(instance.ReportId == null)
        throw new global::System.ArgumentNullException("ReportId", "Required by proto specification.");
      
      stream.WriteByte((byte)58);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
      
      stream.WriteByte((byte)64);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
      
      stream.WriteByte((byte)72);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.LeftHp);
      
      stream.WriteByte((byte)80);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.FinishedLayer);
      
      stream.WriteByte((byte)88);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.AddCoin);
      
      stream.WriteByte((byte)96);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.MassFightTimes);
      
      stream.WriteByte((byte)104);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BtlId);
      
      stream.WriteByte((byte)112);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.AddScore);
      
      stream.WriteByte((byte)120);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
      
      // Field 16 needs a two-byte key: 128 is 0x80, with the continuation bit set and low bits
      // zero, and 1 is the next seven-bit group, together making (16 << 3) | 0.
      stream.WriteByte((byte)128);
      stream.WriteByte((byte)1);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.EnemyDist);
      
      // A nested message's length must be written before its bytes, so Self is first serialized
      // into the scratch stream to learn its size.
      if(instance.Self != null)
      {
        stream.WriteByte((byte)138);
        stream.WriteByte((byte)1);
        
        // The same scratch stream is reused for Target and then returned to the shared stack, so
        // it is cleared here to keep leftover bytes out of the measured length.
        msField.SetLength(0);
        BgFightInfo.Serialize(msField, instance.Self);
        
        uint length = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // WriteTo copies the whole scratch buffer to stream, which matches the length just
        // written.
        msField.WriteTo(stream);
      }
      
      if(instance.Target != null)
      {
        // Target is field 18 length-delimited: (18 << 3) | 2 = 146, written as 0x92 0x01.
        stream.WriteByte((byte)146);
        stream.WriteByte((byte)1);
        
        msField.SetLength(0);
        BgFightInfo.Serialize(msField, instance.Target);
        
        uint length = (uint)msField.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        msField.WriteTo(stream);
      }
      
      // Returns the scratch stream to the shared stack so that later Serialize calls can reuse it.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    /// <summary>
    /// Builds the message in a fresh MemoryStream and copies it out as an array.
    /// </summary>
    public static byte[] SerializeToBytes(ITCrossArenaFightRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The whole message is serialized to an array first because its byte count must be written as
    /// a varint before the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaFightRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  
    /// <summary>
    /// 玩家ID
    /// </summary>
    /// <value>global::ulong</value>
    public ulong PlayerId { get; set; }
    /// <summary>
    /// 敌人分布域
    /// </summary>
    /// <value>global::string</value>
    public string EnemyDistName { get; set; }
    /// <summary>
    /// 敌人名称
    /// </summary>
    /// <value>global::string</value>
    public string EnemyName { get; set; }
    /// <summary>
    /// Field 4, a string read with key byte 34 and written only when non-null.
    /// </summary>
    public string EnemyOpName { get; set; }
    /// <summary>
    /// 战斗胜利标志
    /// </summary>
    /// <value>global::bool</value>
    public bool IsWin { get; set; }
    /// <summary>
    /// 战斗结果
    /// </summary>
    /// <value>global::uint</value>
    public uint Result { get; set; }
    /// <summary>
    /// 战斗Id
    /// </summary>
    /// <value>global::string</value>
    public string ReportId { get; set; }
    /// <summary>
    /// 积分
    /// </summary>
    /// <value>global::uint</value>
    public uint Score { get; set; }
    /// <summary>
    /// 剩余生命值
    /// </summary>
    /// <value>global::uint</value>
    public uint LeftHp { get; set; }
    /// <summary>
    /// Field 10, a varint with key 80, always written.
    /// </summary>
    public uint FinishedLayer { get; set; }
    /// <summary>
    /// 奖励
    /// </summary>
    /// <value>global::uint</value>
    public uint AddCoin { get; set; }
    /// <summary>
    /// 当天挑战次数
    /// </summary>
    /// <value>global::uint</value>
    public uint MassFightTimes { get; set; }
    /// <summary>
    /// Field 13, a 64-bit varint with key 104.
    /// </summary>
    public ulong BtlId { get; set; }
    /// <summary>
    /// Field 14, a varint with key 112.
    /// </summary>
    public uint AddScore { get; set; }
    /// <summary>
    /// Field 15, key 120, the last field whose key fits in a single byte.
    /// </summary>
    public ulong EnemyId { get; set; }
    /// <summary>
    /// 敌人分布域
    /// </summary>
    /// <value>global::uint</value>
    public uint EnemyDist { get; set; }
    /// <summary>
    /// 自己的的战斗信息
    /// </summary>
    /// <value>global::Proto.BgFightInfo</value>
    public global::Proto.BgFightInfo Self { get; set; }
    /// <summary>
    /// 敌人的战斗信息
    /// </summary>
    /// <value>global::Proto.BgFightInfo</value>
    public global::Proto.BgFightInfo Target { get; set; }
  
  }
  
  /// <summary>
  /// Carries two ulong fields numbered 1 and 2, with keys 8 and 16, both always written; any other
  /// field found in the input is skipped.
  /// </summary>
  [global::System.Serializable]
  public class ITCrossArenaBattlePlayerReq
  {
    public ITCrossArenaBattlePlayerReq(){}
    
    public static ITCrossArenaBattlePlayerReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaBattlePlayerReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static ITCrossArenaBattlePlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaBattlePlayerReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ITCrossArenaBattlePlayerReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITCrossArenaBattlePlayerReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITCrossArenaBattlePlayerReq Deserialize(byte[] buffer)
    {
      var instance = new ITCrossArenaBattlePlayerReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ITCrossArenaBattlePlayerReq Deserialize(byte[] buffer, ITCrossArenaBattlePlayerReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only keys 8 and 16 are recognised; every other field except field 0 goes to SkipKey, so
    /// extra fields in the input do not stop decoding.
    /// </summary>
    public static ITCrossArenaBattlePlayerReq Deserialize(global::System.IO.Stream stream, ITCrossArenaBattlePlayerReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        
        if (keyByte == 8)
        {
          instance.EnemyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        if (keyByte == 16)
        {
          instance.AttackerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static ITCrossArenaBattlePlayerReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaBattlePlayerReq instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// This bounded loop follows the result type's: it stops exactly at limit, and throws if a
    /// value overruns the limit or the stream ends early.
    /// </summary>
    public static ITCrossArenaBattlePlayerReq DeserializeLength(global::System.IO.Stream stream, int length, ITCrossArenaBattlePlayerReq instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        
        if (keyByte == 8)
        {
          instance.EnemyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        if (keyByte == 16)
        {
          instance.AttackerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    /// <summary>
    /// Both ids are written unconditionally, so a default instance encodes as keys 8 and 16, each
    /// followed by a single zero byte: 08 00 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ITCrossArenaBattlePlayerReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
      
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AttackerId);
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ITCrossArenaBattlePlayerReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// With both ids zero the body is 4 bytes, so the output is 04 08 00 10 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITCrossArenaBattlePlayerReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  
    /// <summary>
    /// 目标ID
    /// </summary>
    /// <value>global::ulong</value>
    public ulong EnemyId { get; set; }
    /// <summary>
    /// 攻击者ID
    /// </summary>
    /// <value>global::ulong</value>
    public ulong AttackerId { get; set; }
  
  }
  
  #endregion
  
}
