/*
 * Four protobuf message classes for a cross arena feature convert their fields to and from the
 * protobuf wire format using the SilentOrbit ProtocolBuffers ProtocolParser helpers. The messages
 * hold nested player records, unsigned ids and counters, and one repeated list of BattlePlayer
 * entries. Every public Deserialize overload ends in one of two loops: one reads until end of
 * stream, and the other stops after a given byte count. The length-delimited variants read a
 * varint byte count first and pass it to the bounded loop. Serialize writes each field's key and
 * value in field-number order, borrowing a MemoryStream from the shared ProtocolParser.Stack pool
 * to measure nested messages, and then returns it. SerializeToBytes and SerializeLengthDelimited
 * are built on Serialize.
 */
using System;

namespace Proto
{
  #region Messages

  /// <summary>
  /// Message with nested player records in fields 1 and 2 and an unsigned rank in field 3.
  /// Serialize requires both records to be set. Every static method here either fills an instance
  /// passed in or creates one and returns it.
  /// </summary>
  [global::System.Serializable]
  public class ITCrossArenaFinalFightRankNotify
  {
    public ITCrossArenaFinalFightRankNotify () {}

    /// <summary>
    /// Reads to the end of the stream, so the stream must hold this message and nothing after it.
    /// Use DeserializeLengthDelimited when more data follows.
    /// </summary>
    public static ITCrossArenaFinalFightRankNotify Deserialize (global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaFinalFightRankNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body and reads no further than that count,
    /// leaving the stream positioned on whatever follows.
    /// </summary>
    public static ITCrossArenaFinalFightRankNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaFinalFightRankNotify();
      ITCrossArenaFinalFightRankNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count instead of reading it from the stream. The stream must
    /// support Position, because the stopping point is computed from it.
    /// </summary>
    public static ITCrossArenaFinalFightRankNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITCrossArenaFinalFightRankNotify();
      ITCrossArenaFinalFightRankNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream so the whole buffer is read as one message. A zero-length
    /// array gives an instance with every field at its default.
    /// </summary>
    public static ITCrossArenaFinalFightRankNotify Deserialize(byte[] buffer)
    {
      var instance = new ITCrossArenaFinalFightRankNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaFinalFightRankNotify.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the buffer into an existing instance. Fields present in the data overwrite or merge
    /// into its values, and fields absent from the data keep what the instance already had.
    /// </summary>
    public static Proto.ITCrossArenaFinalFightRankNotify Deserialize(byte[] buffer, Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaFinalFightRankNotify.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded loop: each pass reads one key and dispatches on it. The loop ends only when
    /// ReadByte returns -1 at end of stream.
    /// </summary>
    public static Proto.ITCrossArenaFinalFightRankNotify Deserialize(global::System.IO.Stream stream, Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // A key is the field number shifted left three bits, ORed with the wire type, and keys
        // below 128 fit in one varint byte, so known fields are matched on the raw byte. 10 is
        // field 1 with wire type 2 (length-delimited), 18 is field 2 with wire type 2, and 24 is
        // field 3 with wire type 0 (varint).
        switch (keyByte)
        {
          case 10:
            // When Attacker already exists, the nested bytes are merged into that object instead
            // of replacing it. This follows protobuf's rule for a singular message field that
            // occurs more than once.
            if(instance.Attacker == null)
              instance.Attacker = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            continue;
          case 18:
            if(instance.Defender == null)
              instance.Defender = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Defender);
            continue;
          case 24:
            
            // NewRank is a varint; for example, 300 arrives as the two bytes 0xAC 0x02.
            instance.NewRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // Any other byte starts a key that needs more varint bytes, or names a field this class
        // does not handle. ReadKey finishes decoding it, given the first byte already consumed.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            // Field number 0 is never valid in protobuf, so it signals a corrupt or misaligned
            // stream. Any other unhandled field is skipped according to its wire type, so data
            // with extra fields still parses.
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// Reads the varint length prefix and passes it to DeserializeLength as an int byte count for
    /// the bounded read.
    /// </summary>
    public static Proto.ITCrossArenaFinalFightRankNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return ITCrossArenaFinalFightRankNotify.DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.ITCrossArenaFinalFightRankNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      // The limit is an absolute stream position. For example, Position 10 and length 4 give a
      // limit of 14, and the loop ends cleanly only when reading stops exactly at 14.
      long limit = stream.Position + length;
      while (true)
      {
        // Checked before each key. Landing exactly on the limit ends the message. Overshooting it
        // means the last field ran past the declared length, which is reported as an error.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        // In a bounded read, reaching end of stream before the limit means the data was cut short,
        // so this loop throws where the unbounded one simply stops.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            if(instance.Attacker == null)
              instance.Attacker = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Attacker);
            continue;
          case 18:
            if(instance.Defender == null)
              instance.Defender = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Defender);
            continue;
          case 24:
            
            instance.NewRank = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// Writes the fields in number order. The MemoryStream popped from ProtocolParser.Stack is a
    /// scratch buffer for nested messages, whose length must be written before their bytes. It is
    /// pushed back at the end for reuse.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Attacker and Defender are required, and a null one throws ArgumentNullException. When
      // Defender is the null one, the Attacker field has already been written to the stream.
      if(instance.Attacker == null)
        throw new global::System.ArgumentNullException("Attacker", "Required by proto specification.");
      stream.WriteByte(10);
      // Empties the scratch buffer so that only this nested message is measured.
      ms.SetLength(0);
      Proto.PlayerBaseInfo.Serialize(ms, instance.Attacker);
      // The nested length is taken from the scratch stream. For a 5-byte player record the output
      // is 0x0A, 0x05, then those 5 bytes.
      var Attackerkey = (uint)ms.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Attackerkey);
      // GetBuffer returns the underlying array, which can be longer than the data, so only the
      // first Attackerkey bytes are copied.
      stream.Write(ms.GetBuffer(), 0, (int)Attackerkey);
      if(instance.Defender == null)
        throw new global::System.ArgumentNullException("Defender", "Required by proto specification.");
      stream.WriteByte(18);
      // Cleared again so the Attacker bytes do not end up in the Defender length or body.
      ms.SetLength(0);
      Proto.PlayerBaseInfo.Serialize(ms, instance.Defender);
      var Defenderkey = (uint)ms.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Defenderkey);
      stream.Write(ms.GetBuffer(), 0, (int)Defenderkey);
      // NewRank is always written, even when 0, so field 3 always takes at least two bytes.
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.NewRank);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream. ToArray returns a copy trimmed to the written length.
    /// </summary>
    public static byte[] SerializeToBytes(Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.ITCrossArenaFinalFightRankNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the message to an array first so its byte count is known. It then writes that
    /// count as a varint followed by the bytes, the form DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaFinalFightRankNotify instance)
    {
      byte[] buffer = Proto.ITCrossArenaFinalFightRankNotify.SerializeToBytes(instance);
      var length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Null until set or deserialized. Serialize refuses to write the message while this is null.
    /// </summary>
    private Proto.PlayerBaseInfo _Attacker = null;
    
    public Proto.PlayerBaseInfo Attacker
    {
      get{ return _Attacker; }
      set{ _Attacker = value; }
    }

    /// <summary>
    /// Same rule as Attacker: it must be set before Serialize is called.
    /// </summary>
    private Proto.PlayerBaseInfo _Defender = null;
    
    public Proto.PlayerBaseInfo Defender
    {
      get{ return _Defender; }
      set{ _Defender = value; }
    }

    /// <summary>
    /// Zero by default, and a zero value is still written by Serialize.
    /// </summary>
    private uint _NewRank = default(uint);
    
    public uint NewRank
    {
      get{ return _NewRank; }
      set{ _NewRank = value; }
    }

  }
  /// <summary>
  /// Message with one nested player record in field 1, key byte 10. It uses the same read and write
  /// paths as ITCrossArenaFinalFightRankNotify.
  /// </summary>
  [global::System.Serializable]
  public class ITCrossArenaMassLayerNotify
  {
    public ITCrossArenaMassLayerNotify () {}

    public static ITCrossArenaMassLayerNotify Deserialize (global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaMassLayerNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length, then exactly that many bytes, so several of these messages can follow
    /// one another in a single stream.
    /// </summary>
    public static ITCrossArenaMassLayerNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaMassLayerNotify();
      ITCrossArenaMassLayerNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITCrossArenaMassLayerNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITCrossArenaMassLayerNotify();
      ITCrossArenaMassLayerNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITCrossArenaMassLayerNotify Deserialize(byte[] buffer)
    {
      var instance = new ITCrossArenaMassLayerNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaMassLayerNotify.Deserialize(ms, instance);
      return instance;
    }

    public static Proto.ITCrossArenaMassLayerNotify Deserialize(byte[] buffer, Proto.ITCrossArenaMassLayerNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaMassLayerNotify.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded read: it stops only at end of stream, so bytes from a following message would be
    /// parsed as fields of this one.
    /// </summary>
    public static Proto.ITCrossArenaMassLayerNotify Deserialize(global::System.IO.Stream stream, Proto.ITCrossArenaMassLayerNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          case 10:
            // A repeated field-1 record in the input is merged into the existing Player rather
            // than replacing it.
            if(instance.Player == null)
              instance.Player = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
        }
        
        // Multi-byte or unhandled keys are decoded here and skipped, unless their field number is
        // 0.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    public static Proto.ITCrossArenaMassLayerNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaMassLayerNotify instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return ITCrossArenaMassLayerNotify.DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.ITCrossArenaMassLayerNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.ITCrossArenaMassLayerNotify instance)
    {
      // Bounded read: the limit is the start position plus length, and reading past it throws.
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
        // End of stream before the limit means the input was cut short.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            if(instance.Player == null)
              instance.Player = Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Player);
            continue;
        }
        
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.ITCrossArenaMassLayerNotify instance)
    {
      // Player is required. The pooled scratch stream holds its encoding so the length prefix can
      // be written before it.
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Player == null)
        throw new global::System.ArgumentNullException("Player", "Required by proto specification.");
      stream.WriteByte(10);
      ms.SetLength(0);
      Proto.PlayerBaseInfo.Serialize(ms, instance.Player);
      var Playerkey = (uint)ms.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Playerkey);
      // Only the first Playerkey bytes of the pooled buffer belong to this record.
      stream.Write(ms.GetBuffer(), 0, (int)Playerkey);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(Proto.ITCrossArenaMassLayerNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.ITCrossArenaMassLayerNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Produces the length-prefixed form that DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaMassLayerNotify instance)
    {
      byte[] buffer = Proto.ITCrossArenaMassLayerNotify.SerializeToBytes(instance);
      var length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Must be non-null before Serialize is called; Serialize throws otherwise.
    /// </summary>
    private Proto.PlayerBaseInfo _Player = null;
    
    public Proto.PlayerBaseInfo Player
    {
      get{ return _Player; }
      set{ _Player = value; }
    }

  }
  /// <summary>
  /// Request with three varint fields: two 32-bit values in fields 1 and 2 and a 64-bit player id
  /// in field 3. No field is nested, so the message body contains no inner length prefixes.
  /// </summary>
  [global::System.Serializable]
  public class ITCrossArenaCheerReq
  {
    public ITCrossArenaCheerReq () {}

    public static ITCrossArenaCheerReq Deserialize (global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaCheerReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITCrossArenaCheerReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaCheerReq();
      ITCrossArenaCheerReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITCrossArenaCheerReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITCrossArenaCheerReq();
      ITCrossArenaCheerReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITCrossArenaCheerReq Deserialize(byte[] buffer)
    {
      var instance = new ITCrossArenaCheerReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaCheerReq.Deserialize(ms, instance);
      return instance;
    }

    public static Proto.ITCrossArenaCheerReq Deserialize(byte[] buffer, Proto.ITCrossArenaCheerReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaCheerReq.Deserialize(ms, instance);
      return instance;
    }

    public static Proto.ITCrossArenaCheerReq Deserialize(global::System.IO.Stream stream, Proto.ITCrossArenaCheerReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Key bytes 8, 16 and 24 are fields 1, 2 and 3 with wire type 0, the varint type.
        switch (keyByte)
        {
          case 8:
            
            instance.CheerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            
            instance.StartStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            
            // PlayerId is read as a 64-bit varint, which can take up to ten bytes.
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    public static Proto.ITCrossArenaCheerReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaCheerReq instance)
    {
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return ITCrossArenaCheerReq.DeserializeLength(stream, (int)length, instance);
    }

    public static Proto.ITCrossArenaCheerReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.ITCrossArenaCheerReq instance)
    {
      // Bounded by absolute position. For example, length 0 gives a limit equal to the current
      // position, so no field is read and every value stays zero.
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
        // Reaching end of stream before the limit throws, because the declared length promised
        // more bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            
            instance.CheerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            
            instance.StartStamp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// All three fields are written unconditionally and in field order, zeros included. An
    /// all-default instance encodes as the six bytes 08 00 10 00 18 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.ITCrossArenaCheerReq instance)
    {
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.CheerId);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.StartStamp);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(Proto.ITCrossArenaCheerReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.ITCrossArenaCheerReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix is the varint byte count of the encoded body; the six-byte default body gets the
    /// prefix 0x06.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaCheerReq instance)
    {
      byte[] buffer = Proto.ITCrossArenaCheerReq.SerializeToBytes(instance);
      var length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    private uint _CheerId = default(uint);
    
    public uint CheerId
    {
      get{ return _CheerId; }
      set{ _CheerId = value; }
    }

    private uint _StartStamp = default(uint);
    
    public uint StartStamp
    {
      get{ return _StartStamp; }
      set{ _StartStamp = value; }
    }

    private ulong _PlayerId = default(ulong);
    
    public ulong PlayerId
    {
      get{ return _PlayerId; }
      set{ _PlayerId = value; }
    }

  }
  /// <summary>
  /// Request with two 64-bit ids, a repeated list of BattlePlayer entries in field 3, and a 32-bit
  /// choice in field 4. Only the list needs special handling when reading and writing.
  /// </summary>
  [global::System.Serializable]
  public class ITCrossArenaFightReq
  {
    public ITCrossArenaFightReq () {}

    public static ITCrossArenaFightReq Deserialize (global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaFightReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITCrossArenaFightReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITCrossArenaFightReq();
      ITCrossArenaFightReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITCrossArenaFightReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITCrossArenaFightReq();
      ITCrossArenaFightReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITCrossArenaFightReq Deserialize(byte[] buffer)
    {
      var instance = new ITCrossArenaFightReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaFightReq.Deserialize(ms, instance);
      return instance;
    }

    public static Proto.ITCrossArenaFightReq Deserialize(byte[] buffer, Proto.ITCrossArenaFightReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Proto.ITCrossArenaFightReq.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Self is created if null before reading, because the field-3 case appends to it. An existing
    /// list is kept, so deserializing into a reused instance adds to its earlier entries.
    /// </summary>
    public static Proto.ITCrossArenaFightReq Deserialize(global::System.IO.Stream stream, Proto.ITCrossArenaFightReq instance)
    {
      if(instance.Self == null)
        instance.Self = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Bytes 8 and 16 are varint fields 1 and 2. Byte 26 is field 3 with wire type 2, one
        // BattlePlayer per occurrence, and 32 is field 4 as a varint.
        switch (keyByte)
        {
          case 8:
            
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            
            instance.EnemyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            // Each occurrence of field 3 is one element, appended in stream order, so the list
            // keeps the order in which the entries were written.
            instance.Self.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            
            instance.Choice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// Creates Self before the length prefix is read; DeserializeLength would also create it.
    /// </summary>
    public static Proto.ITCrossArenaFightReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaFightReq instance)
    {
      if(instance.Self == null)
        instance.Self = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return ITCrossArenaFightReq.DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// Bounded form for framed data. It uses the same dispatch as the unbounded loop and must end
    /// exactly at Position plus length.
    /// </summary>
    public static Proto.ITCrossArenaFightReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.ITCrossArenaFightReq instance)
    {
      if(instance.Self == null)
        instance.Self = new global::System.Collections.Generic.List<Proto.BattlePlayer>();
      // For example, a list of two entries whose encodings take 12 and 9 bytes uses 2+12+2+9 = 25
      // bytes of the length for field 3 alone.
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
          throw new System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            
            instance.EnemyId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Self.Add(Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            
            instance.Choice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        switch (fieldId)
        {
          default:
            if (fieldId == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// Writes PlayerId and EnemyId, then one key-26 entry per list element, each with its own
    /// length prefix, then Choice. A null Self writes no field 3, which reads back as an empty
    /// list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.ITCrossArenaFightReq instance)
    {
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnemyId);
      if(instance.Self != null)
      {
        foreach(var i in instance.Self)
        {
          stream.WriteByte(26);
          // Reset for each element so every BattlePlayer is measured alone. Without it, the
          // lengths would accumulate across elements.
          ms.SetLength(0);
          Proto.BattlePlayer.Serialize(ms, i);
          var Selfkey = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Selfkey);
          // Copies only this element's bytes from the shared buffer, which may hold stale data
          // past Selfkey.
          stream.Write(ms.GetBuffer(), 0, (int)Selfkey);
        }
      }
      stream.WriteByte(32);
      // Choice is written even when 0, after all list entries.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Choice);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(Proto.ITCrossArenaFightReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.ITCrossArenaFightReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the whole message to an array to learn its byte count, then writes that count as
    /// a varint before the bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ITCrossArenaFightReq instance)
    {
      byte[] buffer = Proto.ITCrossArenaFightReq.SerializeToBytes(instance);
      var length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

    private ulong _PlayerId = default(ulong);
    
    public ulong PlayerId
    {
      get{ return _PlayerId; }
      set{ _PlayerId = value; }
    }

    private ulong _EnemyId = default(ulong);
    
    public ulong EnemyId
    {
      get{ return _EnemyId; }
      set{ _EnemyId = value; }
    }

    /// <summary>
    /// Null by default. Every Deserialize path replaces null with an empty list, while Serialize
    /// treats null the same as an empty list.
    /// </summary>
    private global::System.Collections.Generic.List<Proto.BattlePlayer> _Self = null;
    
    public global::System.Collections.Generic.List<Proto.BattlePlayer> Self
    {
      get{ return _Self; }
      set{ _Self = value; }
    }

    private uint _Choice = default(uint);
    
    public uint Choice
    {
      get{ return _Choice; }
      set{ _Choice = value; }
    }

  }
  #endregion

}
