/*
 * Encodes and decodes a battle record in protocol-buffers form using the SilentOrbit
 * ProtocolParser. The record names a winner and a loser, each by a string and a 64-bit id, and
 * adds a string battle id and a 32-bit position. The three readers share one tag switch and differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a byte count
 * given by the caller. The writer treats the three strings as required and throws when any of them
 * is null, while the readers never check that the strings arrived.
 */
namespace Proto
{
  /// <summary>
  /// Fields 1, 3 and 5 are length-delimited UTF-8 strings, and fields 2, 4 and 6 are varints.
  /// </summary>
  [global::System.Serializable]
  public class CteamBattle
  {
    
    public CteamBattle() {}


    /// <summary>
    /// Consumes the stream to its end as a single message.
    /// </summary>
    public static Proto.CteamBattle Deserialize(global::System.IO.Stream stream)
    {
      Proto.CteamBattle instance = new Proto.CteamBattle();
      Deserialize(stream, instance);
      return instance;
    }

    public static Proto.CteamBattle DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.CteamBattle instance = new Proto.CteamBattle();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Proto.CteamBattle DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.CteamBattle instance = new Proto.CteamBattle();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.CteamBattle Deserialize(byte[] buffer)
    {
      Proto.CteamBattle instance = new Proto.CteamBattle();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamBattle Deserialize(byte[] buffer, Proto.CteamBattle instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.CteamBattle Deserialize(global::System.IO.Stream stream, Proto.CteamBattle instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Tag bytes 10, 26 and 42 are fields 1, 3 and 5 with wire type 2. Tag bytes 16, 32 and 48
        // are fields 2, 4 and 6 with wire type 0.
        switch (keyByte)
        {
          case 10:
            // A string field missing from the input leaves the property null. An instance decoded
            // from such a message throws when it is passed back to Serialize.
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.WinId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.LoseName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.LoseId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.BattleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    public static Proto.CteamBattle DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamBattle instance)
    {
      // Widening to long before adding Position keeps a large prefix from wrapping. The loop then
      // stops exactly at the limit, or throws if a field ran past it.
      long limit = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.WinId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.LoseName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.LoseId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.BattleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }

    public static Proto.CteamBattle DeserializeLength(global::System.IO.Stream stream, int length, Proto.CteamBattle instance)
    {
      // The limit is Position plus the caller's length. Example: at Position 10 with a length of
      // 25, reading ends at 35.
      long limit = (long)stream.Position + length;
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
            instance.WinName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.WinId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.LoseName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.LoseId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.BattleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.Pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            switch (field_id)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }

      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, Proto.CteamBattle instance)
    {
      // Each null check sits just before its own string. When LoseName or BattleId is null, the
      // fields ahead of it are already on the stream when the exception is raised.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.WinName == null)
        throw new global::System.ArgumentNullException("WinName", "Required by proto specification.");
      stream.WriteByte(10);
      // Strings are encoded as UTF-8 and written with their byte count as a varint prefix, so the
      // length counts bytes, not characters. Example: two characters that each need three UTF-8
      // bytes are written as 0A 06 followed by six bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.WinName));
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WinId);
      if (instance.LoseName == null)
        throw new global::System.ArgumentNullException("LoseName", "Required by proto specification.");
      stream.WriteByte(26);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LoseName));
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LoseId);
      if (instance.BattleId == null)
        throw new global::System.ArgumentNullException("BattleId", "Required by proto specification.");
      stream.WriteByte(42);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BattleId));
      stream.WriteByte(48);
      // Pos and both ids are written even when zero, so only the string checks can stop the write.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Pos);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(Proto.CteamBattle instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes to a byte array first so that the length prefix can be written ahead of the data.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.CteamBattle instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    
    /// <summary>
    /// WinName, LoseName and BattleId must be non-null before Serialize. An empty string is
    /// accepted and written as a zero length.
    /// </summary>
    public string WinName { get; set; }
    
    
    public ulong WinId { get; set; }
    
    
    public string LoseName { get; set; }
    
    
    public ulong LoseId { get; set; }
    
    
    public string BattleId { get; set; }
    
    
    public uint Pos { get; set; }
    
  }
  
}
