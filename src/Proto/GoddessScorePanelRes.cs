/*
 * Reads and writes a protocol buffer message with three fields: a repeated unsigned ScoreId (field
 * 1), a single unsigned MyScore (field 2) and a repeated list of nested StaticGoddesAwardModel
 * messages, RankAward (field 3). Each reader first makes sure both lists exist, then appends to
 * them as matching keys arrive. Reading into an instance that already holds items therefore adds
 * to those items rather than replacing them. Serialize borrows a scratch MemoryStream from
 * ProtocolParser.Stack to measure each nested award before writing it, and pushes the stream back
 * afterwards.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto{
  #region Messages
  [global::System.Serializable]
  public class GoddessScorePanelRes {
    public GoddessScorePanelRes(){}
    #region Deserialize
    public static GoddessScorePanelRes Deserialize(Stream stream){
      var instance = new GoddessScorePanelRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GoddessScorePanelRes DeserializeLengthDelimited(Stream stream){
      GoddessScorePanelRes instance = new GoddessScorePanelRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GoddessScorePanelRes DeserializeLength(Stream stream, int length){
      GoddessScorePanelRes instance = new GoddessScorePanelRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GoddessScorePanelRes Deserialize(byte[] buffer){
      var instance = new GoddessScorePanelRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessScorePanelRes Deserialize(byte[] buffer, GoddessScorePanelRes instance){
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessScorePanelRes Deserialize(Stream stream, GoddessScorePanelRes instance){
      if(instance.ScoreId == null)
        instance.ScoreId = new List<uint>();
      if(instance.RankAward == null)
        instance.RankAward = new List<StaticGoddesAwardModel>();
      while(true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch(b)
        {
          case 8:
            // Each repeated value arrives under its own key 8, one element per key. For example,
            // bytes 8, 3, 8, 7 append 3 and then 7, keeping wire order.
            instance.ScoreId.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            // Key 16 is field 2 with wire type 0 (2 << 3 | 0). A later occurrence overwrites an
            // earlier one.
            instance.MyScore = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            // Key 26 is field 3 with wire type 2 (3 << 3 | 2). What follows is the award's varint
            // length and body, which are handed to
            // StaticGoddesAwardModel.DeserializeLengthDelimited.
            instance.RankAward.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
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

    public static GoddessScorePanelRes DeserializeLengthDelimited(Stream stream, GoddessScorePanelRes instance){
      if(instance.ScoreId == null)
        instance.ScoreId = new List<uint>();
      if(instance.RankAward == null)
        instance.RankAward = new List<StaticGoddesAwardModel>();
      // The lists are prepared before the prefix is read. Even a zero-length message therefore
      // leaves both lists non-null and empty.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true){
        // With a prefix of 0 this check ends the loop at once, and MyScore keeps whatever value
        // the instance already had.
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
            instance.ScoreId.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.MyScore = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.RankAward.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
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

    public static GoddessScorePanelRes DeserializeLength(Stream stream, int length, GoddessScorePanelRes instance){
      if(instance.ScoreId == null)
        instance.ScoreId = new List<uint>();
      if(instance.RankAward == null)
        instance.RankAward = new List<StaticGoddesAwardModel>();
      // Here length counts bytes from the current Position, and no prefix is read from the stream.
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
            instance.ScoreId.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.MyScore = ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.RankAward.Add(StaticGoddesAwardModel.DeserializeLengthDelimited(stream));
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
    public static void Serialize(Stream stream, GoddessScorePanelRes instance){
      // The same borrowed stream is reused for every award. It is pushed back at the end so later
      // serializers can take it.
      MemoryStream ms = ProtocolParser.Stack.Pop();
      if(instance.ScoreId != null)
      {
        // Elements are written unpacked, one key per value, which matches case 8 in the readers.
        foreach(var element in instance.ScoreId)
        {
          stream.WriteByte(8);
          ProtocolParser.WriteUInt32(stream, element);
        }
      }
      // MyScore is always written, even when it is zero. ScoreId [3] with MyScore 0 and no awards
      // gives 8, 3, 16, 0.
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.MyScore);
      if(instance.RankAward != null)
      {
        foreach(var element in instance.RankAward)
        {
          stream.WriteByte(26);
          // Clearing the scratch stream drops the previous award's bytes. Without this step, each
          // measured length would also count the earlier awards.
          ms.SetLength(0);
          StaticGoddesAwardModel.Serialize(ms, element);
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the stream's backing array, which can be larger than what was
          // written, so only the measured length is copied. An award that serialized to 4 bytes
          // writes 26, then 4, then those 4 bytes.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(GoddessScorePanelRes instance){
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is serialized into an array first, so the varint length can be written ahead of
    /// the body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GoddessScorePanelRes instance){
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    public List<uint> ScoreId
    {
      get;
      set;
    }

    public uint MyScore
    {
      get;
      set;
    }

    public List<StaticGoddesAwardModel> RankAward
    {
      get;
      set;
    }
    #endregion
  }
}
#endregion
