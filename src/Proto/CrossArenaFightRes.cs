/*
 * Encodes and decodes a protocol buffer message that carries a fight result. It holds six unsigned
 * integers, a report id string, a repeated Reward list and two nested BgFightInfo records for the
 * own side and the opposing side. Three decoding loops share one switch on the key byte and differ
 * only in whether they end at end of stream, at a varint length prefix, or at a caller-supplied
 * length. Serialize writes every scalar and the report id in field order. The list and nested
 * records go through a scratch MemoryStream borrowed from ProtocolParser.Stack so that their sizes
 * can be written first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  [global::System.Serializable]
    public class CrossArenaFightRes {
    public CrossArenaFightRes() {}
    
    /// <summary>
    /// Consumes bytes until the stream ends, so the stream must hold exactly this one message from
    /// the current position.
    /// </summary>
    public static CrossArenaFightRes Deserialize(global::System.IO.Stream stream) {
      return Deserialize(stream, new CrossArenaFightRes());
    }

    public static CrossArenaFightRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CrossArenaFightRes instance = new CrossArenaFightRes();
      CrossArenaFightRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CrossArenaFightRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CrossArenaFightRes instance = new CrossArenaFightRes();
      CrossArenaFightRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CrossArenaFightRes Deserialize(byte[] buffer) {
      CrossArenaFightRes instance = new CrossArenaFightRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
            /// <summary>
            /// When the given instance already has data, scalars found in the buffer overwrite it,
            /// rewards are appended, and Self and Target are merged field by field.
            /// </summary>
            public static CrossArenaFightRes Deserialize(byte[] buffer, CrossArenaFightRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CrossArenaFightRes Deserialize(global::System.IO.Stream stream, CrossArenaFightRes instance) {
      // Only Rewards is pre-created; Self, Target and ReportId stay null when their fields are
      // absent from the input.
      if(instance.Rewards == null)
        instance.Rewards = new List<Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
                  // Each key byte is field number times 8 plus wire type: 8, 24, 40, 48, 56 and 64
                  // are fields 1, 3, 5, 6, 7 and 8 as varints. 18, 34, 74 and 82 are fields 2, 4,
                  // 9 and 10 with length-prefixed values.
                  case 8:
            // A scalar seen twice keeps its last value, since each occurrence simply overwrites
            // the property.
            instance.Result = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // Every field 2 occurrence adds one Reward, so order on the wire becomes list order.
            instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Score = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            // Field 4 is read as a length-prefixed string; a repeat replaces the earlier id.
            instance.ReportId = pb::ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.LeftHp = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ResidualTimes = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.FinishedLayer = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Coin = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            // A second field 9 is merged into the existing Self via the instance overload instead
            // of replacing it, so fields from both occurrences combine.
            if(instance.Self == null)
              instance.Self = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Self);
            continue;
          case 82:
            if(instance.Target == null)
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          default:
            // Keys not in the switch, including multi-byte ones, are decoded and their values
            // skipped; field 0 marks the data as misaligned.
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
            

      
      return instance;
    }
    
    public static CrossArenaFightRes DeserializeLengthDelimited(global::System.IO.Stream stream, CrossArenaFightRes instance) {
      if(instance.Rewards == null)
        instance.Rewards = new List<Reward>();
      // Position is read only after the varint prefix is consumed, so the limit is the first byte
      // past the body: prefix 20 read at position 4 in one byte gives limit 25.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Within the declared length the data must be complete, so end of stream here is an error
        // rather than the normal end of the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
                  case 8:
            instance.Result = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Score = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.ReportId = pb::ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.LeftHp = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ResidualTimes = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.FinishedLayer = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Coin = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            if(instance.Self == null)
              instance.Self = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Self);
            continue;
          case 82:
            if(instance.Target == null)
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // If a nested record or skipped value ends beyond the limit, the message overran its
      // declared length and is rejected.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
            

      
      return instance;
    }
    
    public static CrossArenaFightRes DeserializeLength(global::System.IO.Stream stream, int length, CrossArenaFightRes instance) {
      if(instance.Rewards == null)
        instance.Rewards = new List<Reward>();
      // The body length comes from the caller, so no prefix is read and the limit starts at the
      // current position.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
                  case 8:
            instance.Result = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Score = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.ReportId = pb::ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.LeftHp = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ResidualTimes = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.FinishedLayer = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.Coin = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 74:
            if(instance.Self == null)
              instance.Self = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Self);
            continue;
          case 82:
            if(instance.Target == null)
              instance.Target = BgFightInfo.DeserializeLengthDelimited(stream);
            else
              BgFightInfo.DeserializeLengthDelimited(stream, instance.Target);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
            

      
      return instance;
    }
        
      public static void Serialize(global::System.IO.Stream stream, CrossArenaFightRes instance)
      {
        // The scratch stream is used only for Rewards, Self and Target, whose sizes must be
        // written before their bytes; it is pushed back on the stack at the end.
        var msField = pb::ProtocolParser.Stack.Pop();
        
                // Scalars are written even when zero, so every serialized message carries fields
                // 1, 3, 5, 6, 7 and 8.
                stream.WriteByte((byte) 8);
        pb::ProtocolParser.WriteUInt32(stream, instance.Result);
        if (instance.Rewards != null)
        {
          foreach (var nestedInstance in instance.Rewards) {
            stream.WriteByte((byte) 18);
            // Clearing before each reward keeps Length equal to that reward's size; GetBuffer can
            // be longer, so only Rewardssize bytes are copied.
            msField.SetLength(0);
            Reward.Serialize(msField, nestedInstance);
            uint Rewardssize = (uint)msField.Length;
            pb::ProtocolParser.WriteUInt32(stream, Rewardssize);
            stream.Write(msField.GetBuffer(), 0, (int)Rewardssize);
          }
        }
        stream.WriteByte((byte) 24);
        pb::ProtocolParser.WriteUInt32(stream, instance.Score);
        // ReportId must be set before serializing, and a decoded message that lacked field 4 has
        // it null. When this throws, Result, Rewards and Score have already been written to the
        // stream.
        if (instance.ReportId == null)
          throw new global::System.ArgumentNullException("ReportId", "Required by proto specification.");
        stream.WriteByte((byte) 34);
        // The id is written as its UTF-8 bytes under key 34, with the byte count as the length
        // prefix, matching ReadString on the decode side.
        pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReportId));
        stream.WriteByte((byte) 40);
        pb::ProtocolParser.WriteUInt32(stream, instance.LeftHp);
        stream.WriteByte((byte) 48);
        pb::ProtocolParser.WriteUInt32(stream, instance.ResidualTimes);
        stream.WriteByte((byte) 56);
        pb::ProtocolParser.WriteUInt32(stream, instance.FinishedLayer);
        stream.WriteByte((byte) 64);
        pb::ProtocolParser.WriteUInt32(stream, instance.Coin);
        // Unlike the scalars, a null Self or Target is simply left out, and decoding such a
        // message leaves it null again.
        if (instance.Self != null)
        {
          stream.WriteByte(74);
          msField.SetLength(0);
          BgFightInfo.Serialize(msField, instance.Self);
          uint Selfsize = (uint)msField.Length;
          pb::ProtocolParser.WriteUInt32(stream, Selfsize);
          stream.Write(msField.GetBuffer(), 0, (int)Selfsize);
        }
        if (instance.Target != null)
        {
          // Target reuses the same scratch stream after clearing it, since Self's bytes were
          // already copied out.
          stream.WriteByte(82);
          msField.SetLength(0);
          BgFightInfo.Serialize(msField, instance.Target);
          uint Targetsize = (uint)msField.Length;
          pb::ProtocolParser.WriteUInt32(stream, Targetsize);
          stream.Write(msField.GetBuffer(), 0, (int)Targetsize);
        }
        
        pb::ProtocolParser.Stack.Push(msField);
      }
      
            
      /// <summary>
      /// ToArray copies only the written bytes, so the result is exactly the message with no
      /// trailing buffer space.
      /// </summary>
      public static byte[] SerializeToBytes(CrossArenaFightRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossArenaFightRes instance)
      {
        // Serializing to an array first gives the exact size for the varint prefix ahead of the
        // body.
        byte[] buffer = SerializeToBytes(instance);
        pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      

    
    /// <summary>
    /// Field 1 on the wire, written by every Serialize call even when zero.
    /// </summary>
    public uint Result { get; set; }
    /// <summary>
    /// Field 2; entries are appended on decode, and after any Deserialize call the list is
    /// non-null.
    /// </summary>
    public List<Reward> Rewards { get; set; }
      
    /// <summary>
    /// 总积分
    /// </summary>
    public uint Score { get; set; }
      
    /// <summary>
    /// 战报id
    /// </summary>
    public string ReportId { get; set; }
      
    /// <summary>
    /// Field 5; like fields 6, 7 and 8 below it, it is read as a varint and written on every
    /// Serialize call.
    /// </summary>
    public uint LeftHp { get; set; }
      
    public uint ResidualTimes { get; set; }
      
    public uint FinishedLayer { get; set; }
      
    public uint Coin { get; set; }
      
    /// <summary>
    /// 我方信息
    /// </summary>
    public BgFightInfo Self { get; set; }
      
    /// <summary>
    /// 敌方信息
    /// </summary>
    public BgFightInfo Target { get; set; }
  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
