/*
 * Encodes and decodes a protocol buffer message with eight fields. Five are varints: Result,
 * Totalhurt, Curhurt, Hurttotal and Ranknum. The others are a repeated list of Reward messages and
 * two nested BgFightInfo messages, Attacker and Target. Each decoding overload ends in one of
 * three loops, which differ only in where they stop: at the end of the stream, at a varint length
 * prefix read first, or at a byte count from the caller. Serialize emits the fields in
 * field-number order and routes every nested message through one pooled MemoryStream so that its
 * length can be written before its bytes. It refuses to write a message that lacks Attacker or
 * Target.
 */
namespace Proto {
  [global::System.Serializable]
  public class WorldBossQuickFightStartRes {
    public WorldBossQuickFightStartRes() {}
    
    public static WorldBossQuickFightStartRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new WorldBossQuickFightStartRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static WorldBossQuickFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WorldBossQuickFightStartRes instance = new WorldBossQuickFightStartRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static WorldBossQuickFightStartRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WorldBossQuickFightStartRes instance = new WorldBossQuickFightStartRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wrapping the array in a MemoryStream provides the end-of-stream signal that stops the
    /// unbounded decoding loop.
    /// </summary>
    public static WorldBossQuickFightStartRes Deserialize(byte[] buffer)
    {
      WorldBossQuickFightStartRes instance = new WorldBossQuickFightStartRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static WorldBossQuickFightStartRes Deserialize(byte[] buffer, WorldBossQuickFightStartRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static WorldBossQuickFightStartRes Deserialize(global::System.IO.Stream stream, WorldBossQuickFightStartRes instance)
    {
      // Rewards is created only if it is null, so decoding into a reused instance appends the new
      // rewards after the old ones.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      int tag;
      // Each key is read as one byte; every key this message recognizes is below 128 and so fits
      // in a single varint byte, while larger keys fall through to the default branch.
      while((tag = stream.ReadByte()) != -1)
        switch(tag)
        {
          // Keys encode field number << 3 | wire type: 8 is field 1 varint, 18 is field 2
          // length-delimited, 24 and 32 are fields 3 and 4 varint, 42 and 50 are fields 5 and 6
          // length-delimited, and 56 and 64 are fields 7 and 8 varint.
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // When Attacker already exists, the existing object is passed in to be filled in place
          // instead of being replaced by a newly allocated one.
          case 42:
            if(instance.Attacker == null)
              instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            continue;
          // Same in-place rule as Attacker; if field 6 never appears, Target stays null, because
          // decoding does not enforce the presence that Serialize demands.
          case 50:
            if(instance.Target == null)
              instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 56:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown fields are skipped by wire type, so messages carrying extra fields still
            // decode; a key with field number 0 cannot be valid and aborts decoding.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      return instance;
    }
    
    public static WorldBossQuickFightStartRes DeserializeLengthDelimited(global::System.IO.Stream stream, WorldBossQuickFightStartRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // The absolute end offset is the prefix value plus the position after the prefix; for
      // example, a prefix of 20 ending at position 2 means decoding stops at position 22.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int tag = stream.ReadByte();
        // Running out of bytes before the limit means the prefix claimed more data than the stream
        // holds, so this throws instead of returning a partial message.
        if(tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(tag)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if(instance.Attacker == null)
              instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            continue;
          case 50:
            if(instance.Target == null)
              instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 56:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      // Ending past the limit means the last field straddled the message boundary, and that is
      // treated as corrupt input.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException($"Read past max limit");
      
      return instance;
    }
    
    public static WorldBossQuickFightStartRes DeserializeLength(global::System.IO.Stream stream, int length, WorldBossQuickFightStartRes instance)
    {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<global::Proto.Reward>();
      // With a length of 0 the loop body never runs, and the instance comes back with an empty
      // Rewards list and default values in every other field.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if(tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(tag)
        {
          case 8:
            instance.Result = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Totalhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Curhurt = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            if(instance.Attacker == null)
              instance.Attacker = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            continue;
          case 50:
            if(instance.Target == null)
              instance.Target = global::Proto.BgFightInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          case 56:
            instance.Hurttotal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Ranknum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException($"Read past max limit");
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, WorldBossQuickFightStartRes instance)
    {
      // One pooled MemoryStream serves as scratch space for every nested message; it is pushed
      // back to the parser's stack once all fields are written.
      var msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Scalar fields are written even when they are zero, so every encoded message carries keys
      // 8, 24, 32, 56 and 64.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      if(instance.Rewards != null)
        foreach(var elem in instance.Rewards)
        {
          // Each reward is serialized into the scratch stream first, because its byte length has
          // to be written before its content.
          stream.WriteByte(18);
          msTemp.SetLength(0);
          global::Proto.Reward.Serialize(msTemp, elem);
          uint msTempLength = (uint)msTemp.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msTempLength);
          // Only msTempLength bytes are copied, since GetBuffer can return an array that is longer
          // than the written data.
          stream.Write(msTemp.GetBuffer(), 0, (int)msTempLength);
        }
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Totalhurt);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Curhurt);
      
      // Attacker and Target are mandatory on output; by the time this check runs, Result, Rewards,
      // Totalhurt and Curhurt are already in stream, so a throw leaves a partial message there.
      if(instance.Attacker == null)
        throw new global::System.ArgumentNullException("Attacker", "Required by proto specification.");
      
      stream.WriteByte(42);
      // The scratch stream is reset before reuse so that Attacker's bytes are not appended after
      // the last reward's bytes.
      msTemp.SetLength(0);
      global::Proto.BgFightInfo.Serialize(msTemp, instance.Attacker);
      uint msTempLength2 = (uint)msTemp.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msTempLength2);
      stream.Write(msTemp.GetBuffer(), 0, (int)msTempLength2);
      // Target is checked only after Attacker has been written, so a missing Target also leaves an
      // incomplete message in stream.
      if(instance.Target == null)
        throw new global::System.ArgumentNullException("Target", "Required by proto specification.");
      
      stream.WriteByte(50);
      msTemp.SetLength(0);
      global::Proto.BgFightInfo.Serialize(msTemp, instance.Target);
      uint msTempLength3 = (uint)msTemp.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msTempLength3);
      stream.Write(msTemp.GetBuffer(), 0, (int)msTempLength3);
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Hurttotal);
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Ranknum);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }
    
    /// <summary>
    /// ToArray copies only the written bytes into a new array of exactly that size.
    /// </summary>
    public static byte[] SerializeToBytes(WorldBossQuickFightStartRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WorldBossQuickFightStartRes instance)
    {
      // The message is fully serialized before anything reaches stream, so its varint length
      // prefix can be written ahead of the bytes.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public uint Result { get; set; }

    public global::System.Collections.Generic.List<global::Proto.Reward> Rewards { get; set; }

    public uint Totalhurt { get; set; }

    public uint Curhurt { get; set; }

    public global::Proto.BgFightInfo Attacker { get; set; }

    public global::Proto.BgFightInfo Target { get; set; }

    public uint Hurttotal { get; set; }

    public uint Ranknum { get; set; }
  }
  
}
