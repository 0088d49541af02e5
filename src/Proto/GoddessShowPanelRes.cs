/*
 * Reads and writes a protocol buffer message with two fields: an unsigned GoddessId (field 1,
 * varint) and an optional UTF-8 string WinWord (field 2, length-delimited). The readers share one
 * key-dispatch loop and differ only in their end condition: end of stream, a varint length prefix
 * read first, or a byte count supplied by the caller. Serialize writes GoddessId unconditionally
 * and writes WinWord only when it is not null. The length-delimited writer measures that output
 * through SerializeToBytes before writing it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace Proto{
  #region Messages
  [global::System.Serializable]
  public class GoddessShowPanelRes {
    public GoddessShowPanelRes(){}
    #region Deserialize
    public static GoddessShowPanelRes Deserialize(Stream stream){
      var instance = new GoddessShowPanelRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GoddessShowPanelRes DeserializeLengthDelimited(Stream stream){
      GoddessShowPanelRes instance = new GoddessShowPanelRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GoddessShowPanelRes DeserializeLength(Stream stream, int length){
      GoddessShowPanelRes instance = new GoddessShowPanelRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GoddessShowPanelRes Deserialize(byte[] buffer){
      var instance = new GoddessShowPanelRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so a field missing from the buffer keeps the instance's
    /// previous value. A buffer holding only GoddessId leaves the old WinWord in place.
    /// </summary>
    public static GoddessShowPanelRes Deserialize(byte[] buffer, GoddessShowPanelRes instance){
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessShowPanelRes Deserialize(Stream stream, GoddessShowPanelRes instance){
      while(true)
      {
        // ReadByte returning -1 at a key boundary is this reader's only normal end.
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch(b)
        {
          case 8:
            instance.GoddessId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // Key 18 is field 2 with wire type 2 (2 << 3 | 2): a varint byte count followed by
            // that many UTF-8 bytes.
            instance.WinWord = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            // Field number 0 is never valid in protobuf. It signals misaligned or corrupt input
            // rather than an unknown field.
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GoddessShowPanelRes DeserializeLengthDelimited(Stream stream, GoddessShowPanelRes instance){
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true){
        // A prefix byte of 3 read from offset 0 leaves Position at 1, so the limit is 4. The loop
        // then stops once the three body bytes have been consumed.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.GoddessId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.WinWord = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GoddessShowPanelRes DeserializeLength(Stream stream, int length, GoddessShowPanelRes instance){
      long limit = stream.Position + length;
      while(true){
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.GoddessId = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.WinWord = ProtocolParser.ReadString(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    #endregion
    
    #region Serialize
    public static void Serialize(Stream stream, GoddessShowPanelRes instance){
      MemoryStream ms = ProtocolParser.Stack.Pop();
      // GoddessId is written even when it is 0, so a default instance serializes to bytes 8, 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.GoddessId);
      // A null WinWord is left out entirely. An empty string is still written, as key 18 with
      // length 0.
      if(instance.WinWord != null)
      {
        stream.WriteByte(18);
        // WriteBytes emits the byte count before the bytes, so "ok" yields 18, 2, 111, 107.
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.WinWord));
      }
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(GoddessShowPanelRes instance){
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built first so its length can be written ahead of it. GoddessId 1 with a null
    /// WinWord gives 2, 8, 1.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GoddessShowPanelRes instance){
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    public uint GoddessId
    {
      get;
      set;
    }

    public string WinWord
    {
      get;
      set;
    }
    #endregion
  }
}
#endregion
