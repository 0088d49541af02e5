/*
 * Reads and writes a message of StageId and Star (unsigned varints) plus an optional nested LvExp
 * in field 3, in the protocol buffers wire format. The readers walk key bytes and assign scalars
 * directly. For the nested message they call LvExp.DeserializeLengthDelimited, which reads its own
 * length prefix and stops at its end. When Player is already set, a field 3 occurrence is merged
 * into that existing LvExp instead of replacing it. Serialize writes the nested LvExp into a
 * MemoryStream borrowed from ProtocolParser.Stack to learn its length before copying it out.
 */
namespace Proto
{
  [global::System.Serializable]
  public class StageFightEndRes
  {
    public StageFightEndRes() {}
    
    /// <summary>
    /// Consumes the stream to its end as one message.
    /// </summary>
    public static StageFightEndRes Deserialize(global::System.IO.Stream stream)
    {
      global::Proto.StageFightEndRes instance = new global::Proto.StageFightEndRes();
      global::Proto.StageFightEndRes.Deserialize(stream, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::Proto.StageFightEndRes instance = new global::Proto.StageFightEndRes();;
      global::Proto.StageFightEndRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::Proto.StageFightEndRes instance = new global::Proto.StageFightEndRes();;
      global::Proto.StageFightEndRes.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndRes Deserialize(byte[] buffer)
    {
      global::Proto.StageFightEndRes instance = new global::Proto.StageFightEndRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.StageFightEndRes.Deserialize(ms, instance);
      return instance;
    }		
    
    /// <summary>
    /// Merges into the given instance; for Player this means an existing LvExp is updated rather
    /// than replaced.
    /// </summary>
    public static global::Proto.StageFightEndRes Deserialize(byte[] buffer, global::Proto.StageFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      global::Proto.StageFightEndRes.Deserialize(ms, instance);
      return instance;
    }
    
    public static global::Proto.StageFightEndRes Deserialize(global::System.IO.Stream stream, global::Proto.StageFightEndRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        
        switch (keyByte)
        {
          // 8 is field 1 varint; 16 below is field 2 varint.
          case 8:
            instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 26 = 3 << 3 | 2: field 3 with wire type 2 (length-delimited), the embedded LvExp. Its
          // length prefix is read by LvExp.DeserializeLengthDelimited itself.
          case 26:
            
            // When Player is null a new LvExp is created; otherwise the embedded bytes update the
            // existing object. If field 3 appears twice, the later values overwrite the earlier
            // ones in the same LvExp.
            if (instance.Player == null)
            {
              instance.Player = global::Proto.LvExp.DeserializeLengthDelimited(stream);
            }
            else
            {
              global::Proto.LvExp.DeserializeLengthDelimited(stream, instance.Player);
            }
            continue;
          default:
            
            
            // Unknown keys are decoded fully and skipped by wire type, so extra fields do not
            // break the read.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is invalid, which signals that the reader has lost its place in the
            // data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static global::Proto.StageFightEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.StageFightEndRes instance)
    {
      // Absolute end of this message: prefix value plus the position right after the prefix. The
      // nested LvExp read below must end inside this limit, or the final check fails.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // A bounded message cannot end early, so end of stream here throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            
            if (instance.Player == null)
            {
              instance.Player = global::Proto.LvExp.DeserializeLengthDelimited(stream);
            }
            else
            {
              global::Proto.LvExp.DeserializeLengthDelimited(stream, instance.Player);
            }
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

      // Rejects a read that overran the declared length, for example a nested LvExp whose own
      // prefix claimed more bytes than remained.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }

    public static global::Proto.StageFightEndRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.StageFightEndRes instance)
    {
      // Caller supplies the byte count; the body loop matches DeserializeLengthDelimited.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.StageId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            
            if (instance.Player == null)
            {
              instance.Player = global::Proto.LvExp.DeserializeLengthDelimited(stream);
            }
            else
            {
              global::Proto.LvExp.DeserializeLengthDelimited(stream, instance.Player);
            }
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

    public uint StageId { get; set; }

    public uint Star { get; set; }

    public global::Proto.LvExp Player { get; set; }

    public static void Serialize(global::System.IO.Stream stream, global::Proto.StageFightEndRes instance)
    {
      // The scratch stream is popped before any nested call. Because of that, LvExp.Serialize pops
      // its own stream from the stack and cannot get this same object while it is held here.
      var msField_Player_tmp_stream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // StageId and Star are written every time, even when 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StageId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Star);
      // Field 3 is omitted entirely when Player is null, so a reader sees no key 26 and leaves its
      // own Player as it was.
      if (instance.Player != null)
      {
        stream.WriteByte(26);
        // Clears whatever a previous use left in the scratch stream, so the measured length covers
        // only this LvExp.
        msField_Player_tmp_stream.SetLength(0);
        global::Proto.LvExp.Serialize(msField_Player_tmp_stream, instance.Player);
        // Length of the nested encoding. For example, Id 1, Lv 2, Exp 3 gives 08 01 10 02 18 03,
        // so the prefix is 6.
        uint msField_Player_tmp_len = (uint)msField_Player_tmp_stream.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msField_Player_tmp_len);
        // GetBuffer returns the stream's internal array, which can be longer than its content.
        // Only the first tmp_len bytes are copied.
        stream.Write(msField_Player_tmp_stream.GetBuffer(), 0, (int)msField_Player_tmp_len);
      }
      // Returns the scratch stream so later Serialize calls can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_Player_tmp_stream);
    }

    public static byte[] SerializeToBytes(global::Proto.StageFightEndRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.StageFightEndRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.StageFightEndRes instance)
    {
      // The body must be fully built to know the prefix value, so it goes through a byte array
      // first.
      byte[] buffer = global::Proto.StageFightEndRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
