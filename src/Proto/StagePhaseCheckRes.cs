/*
 * Reads and writes a message of a signed Result, a repeated list of embedded BattlePlayer messages
 * in field 2, and an unsigned Damage, in the protocol buffers wire format. Every reader first
 * makes sure Player is a list. Each field 2 occurrence is then decoded by
 * BattlePlayer.DeserializeLengthDelimited and appended, so reading into an instance that already
 * holds players adds to them. Serialize writes one key-length-body entry per list item, using a
 * MemoryStream from ProtocolParser.Stack to measure each item before copying it out.
 */
namespace Proto
{
  [global::System.Serializable]
  public class StagePhaseCheckRes
  {
    public StagePhaseCheckRes() {}
    
    /// <summary>
    /// Reads the stream to its end as a single message.
    /// </summary>
    public static StagePhaseCheckRes Deserialize(global::System.IO.Stream stream)
    {
      global::Proto.StagePhaseCheckRes instance = new global::Proto.StagePhaseCheckRes();
      global::Proto.StagePhaseCheckRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static global::Proto.StagePhaseCheckRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::Proto.StagePhaseCheckRes instance = new global::Proto.StagePhaseCheckRes();;
      global::Proto.StagePhaseCheckRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::Proto.StagePhaseCheckRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::Proto.StagePhaseCheckRes instance = new global::Proto.StagePhaseCheckRes();;
      global::Proto.StagePhaseCheckRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static global::Proto.StagePhaseCheckRes Deserialize(byte[] buffer)
    {
      global::Proto.StagePhaseCheckRes instance = new global::Proto.StagePhaseCheckRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.StagePhaseCheckRes.Deserialize(ms, instance);
      return instance;
    }		
    
    /// <summary>
    /// Because players are appended, passing a reused instance keeps its earlier players ahead of
    /// the new ones.
    /// </summary>
    public static global::Proto.StagePhaseCheckRes Deserialize(byte[] buffer, global::Proto.StagePhaseCheckRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.StagePhaseCheckRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static global::Proto.StagePhaseCheckRes Deserialize(global::System.IO.Stream stream, global::Proto.StagePhaseCheckRes instance)
    {
      // Creates the list up front so the append below never meets a null Player.
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          case 8:
            // Result travels as a 64-bit varint and is cast down to int. Writing -1 as (ulong)-1
            // gives ten varint bytes of all ones, and the cast here turns it back into -1.
            instance.Result = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 18 = 2 << 3 | 2: field 2, length-delimited. Each occurrence holds one BattlePlayer,
          // whose reader handles its own length prefix.
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          // 24 is field 3 as a varint.
          case 24:
            instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            
            
            // Unknown fields are decoded and skipped by wire type rather than rejected.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A field number of 0 is never valid, so the data and reader are out of step.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static global::Proto.StagePhaseCheckRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.StagePhaseCheckRes instance)
    {
      // Makes sure the list exists before any field 2 entry is appended.
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      // The prefix value plus the position after it marks where this message ends. Every
      // BattlePlayer read inside must finish before that point.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Ending before the limit breaks the prefix's promise, so it throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Result = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Position past limit means some field, nested player included, extended past the declared
      // length.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static global::Proto.StagePhaseCheckRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.StagePhaseCheckRes instance)
    {
      // Same list setup as the other readers; the length comes from the caller here.
      if(instance.Player == null)
        instance.Player = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      // A length of 0 reads no fields but still leaves Player as a non-null, possibly empty, list.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Result = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Player.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Damage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public int Result { get; set; }

    public global::System.Collections.Generic.List<global::Proto.BattlePlayer> Player { get; set; }

    public uint Damage { get; set; }

    public static void Serialize(global::System.IO.Stream stream, global::Proto.StagePhaseCheckRes instance)
    {
      // Popped once and reused for every player. Because it is held during the loop,
      // BattlePlayer.Serialize cannot pop this same object.
      var msField_Player_tmp_stream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      // The cast sign-extends a negative Result, so negatives always take ten bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
      // A null or empty list writes no field 2 at all; a reader then produces an empty list.
      if (instance.Player != null)
      {
        foreach (var item in instance.Player)
        {
          stream.WriteByte(18);
          // Reset for each item so the measured length belongs to that item alone.
          msField_Player_tmp_stream.SetLength(0);
          global::Proto.BattlePlayer.Serialize(msField_Player_tmp_stream, item);
          uint msField_Player_tmp_len = (uint)msField_Player_tmp_stream.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msField_Player_tmp_len);
          // Only the first tmp_len bytes of GetBuffer's array are valid, since the array can be
          // larger than the content.
          stream.Write(msField_Player_tmp_stream.GetBuffer(), 0, (int)msField_Player_tmp_len);
        }
      }
      // Damage follows the players, so the output keeps field order 1, 2, 3.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Damage);
      // Returns the scratch stream to the shared stack for later Serialize calls.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_Player_tmp_stream);
    }

    public static byte[] SerializeToBytes(global::Proto.StagePhaseCheckRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.StagePhaseCheckRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.StagePhaseCheckRes instance)
    {
      // Builds the whole body before writing, because the varint length prefix comes first.
      byte[] buffer = global::Proto.StagePhaseCheckRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
