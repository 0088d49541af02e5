/*
 * Carries a player id plus a repeated list of nested BattlePlayer messages, and reads and writes
 * them in protocol buffer wire format through the SilentOrbit parser. The Deserialize overloads
 * that take no instance create one and pass it to the instance-filling loops, which end at end of
 * stream, at a length prefix they read, or at a length the caller passes. Each loop first makes
 * sure the list exists, then appends one BattlePlayer for each field-2 entry by calling
 * BattlePlayer.DeserializeLengthDelimited. Serialize borrows a scratch MemoryStream from
 * ProtocolParser.Stack to measure each nested player before writing its length and bytes. It
 * pushes that stream back onto the stack when it is done.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ITBgBtlProtoRes
  {
    public ITBgBtlProtoRes() {}
    
    public static ITBgBtlProtoRes Deserialize(global::System.IO.Stream stream)
    {
      ITBgBtlProtoRes instance = new ITBgBtlProtoRes();
      ITBgBtlProtoRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static ITBgBtlProtoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      ITBgBtlProtoRes instance = new ITBgBtlProtoRes();
      ITBgBtlProtoRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static ITBgBtlProtoRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      ITBgBtlProtoRes instance = new ITBgBtlProtoRes();
      ITBgBtlProtoRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static ITBgBtlProtoRes Deserialize(byte[] buffer)
    {
      ITBgBtlProtoRes instance = new ITBgBtlProtoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgBtlProtoRes.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// The list is only created when it is null, so parsing into a reused instance appends to the
    /// players already in it rather than replacing them.
    /// </summary>
    public static ITBgBtlProtoRes Deserialize(byte[] buffer, ITBgBtlProtoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        ITBgBtlProtoRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static ITBgBtlProtoRes Deserialize(global::System.IO.Stream stream, ITBgBtlProtoRes instance)
    {
      // The list is created before any key is read so that case 18 can add to it; an input with no
      // players still yields an empty list, not null.
      if(instance.BtlPlayer == null)
        instance.BtlPlayer = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 18 is field 2 with length-delimited wire type ((2 << 3) | 2); each occurrence adds
          // one player, so two entries in the stream give a list of two.
          case 18:
            instance.BtlPlayer.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            // Other keys are decoded in full and their values are skipped; a field number of 0
            // cannot be valid and aborts parsing.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }
    
    public static ITBgBtlProtoRes DeserializeLengthDelimited(global::System.IO.Stream stream, ITBgBtlProtoRes instance)
    {
      if(instance.BtlPlayer == null)
        instance.BtlPlayer = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      // Absolute end offset is the prefix plus the position after it; for example, a prefix of 10
      // that leaves the stream at position 5 ends the body at 15.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // A nested player that runs past the outer limit is only caught here, on the next pass, as
        // a read past the limit.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.BtlPlayer.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static ITBgBtlProtoRes DeserializeLength(global::System.IO.Stream stream, int length, ITBgBtlProtoRes instance)
    {
      if(instance.BtlPlayer == null)
        instance.BtlPlayer = new global::System.Collections.Generic.List<global::Proto.BattlePlayer>();
      // The caller-given length replaces the prefix; otherwise this loop matches the
      // length-delimited one.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.BtlPlayer.Add(global::Proto.BattlePlayer.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, ITBgBtlProtoRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Field 1 is written unconditionally, so a PlayerId of 0 still takes two bytes (08 00).
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      // A null list writes no field-2 entries, and a reader turns that into an empty list.
      if(instance.BtlPlayer != null)
      {
        foreach(var i193718 in instance.BtlPlayer)
        {
          stream.WriteByte(18);
          // Resetting the length discards the previous player's bytes, so each measurement starts
          // from zero.
          msField.SetLength(0);
          global::Proto.BattlePlayer.Serialize(msField, i193718);
          // The nested size must be known before the body is written because the length varint
          // comes first; for example, a 3-byte player is written as 12 03 followed by those three
          // bytes.
          uint i193718Size = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i193718Size);
          // GetBuffer exposes the scratch stream's backing array, which can be longer than its
          // content, so only the first size bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)i193718Size);
        }
      }

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(ITBgBtlProtoRes instance)
    {
        using (var ms = new global::System.IO.MemoryStream())
        {
            ITBgBtlProtoRes.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITBgBtlProtoRes instance)
    {
      byte[] data = ITBgBtlProtoRes.SerializeToBytes(instance);
      // The outer prefix counts the whole encoded message, including every nested player with its
      // own key and length.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// @玩家
    /// </summary>
    public ulong PlayerId { get; set; }
    
    /// <summary>
    /// @战斗玩家
    /// </summary>
    public System.Collections.Generic.List<global::Proto.BattlePlayer> BtlPlayer { get; set; }
  }
}
