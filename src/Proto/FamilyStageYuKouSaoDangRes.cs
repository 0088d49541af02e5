/*
 * Reads and writes a reply that holds an unsigned Result and a repeated list of Reward messages,
 * in protocol buffer wire format. Field 1 is the Result varint. Field 2 holds one length-prefixed
 * Reward per occurrence, decoded by Reward.DeserializeLengthDelimited. The Deserialize overloads
 * share this field switch and differ only in how the end is found. Serialize takes a MemoryStream
 * from ProtocolParser.Stack to stage each Reward so its length can be written first, then pushes
 * it back.
 */
using scg = global::System.Collections.Generic;
#region Messages
namespace Proto {
  [global::System.Serializable]
  public class FamilyStageYuKouSaoDangRes {
    public FamilyStageYuKouSaoDangRes() {
    }
    public uint Result { get; set; }
    /// <summary>
    /// The constructor leaves this null. Deserialize replaces null with an empty list, and
    /// Serialize treats null the same as an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<Reward> Rewards { get; set; }
    public static FamilyStageYuKouSaoDangRes Deserialize(global::System.IO.Stream stream) {
      FamilyStageYuKouSaoDangRes instance = new FamilyStageYuKouSaoDangRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyStageYuKouSaoDangRes instance = new FamilyStageYuKouSaoDangRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyStageYuKouSaoDangRes instance = new FamilyStageYuKouSaoDangRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangRes Deserialize(byte[] buffer) {
      FamilyStageYuKouSaoDangRes instance = new FamilyStageYuKouSaoDangRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reusing an instance appends rewards to its existing list and keeps its Result unless field 1
    /// appears in the buffer.
    /// </summary>
    public static FamilyStageYuKouSaoDangRes Deserialize(byte[] buffer, FamilyStageYuKouSaoDangRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static FamilyStageYuKouSaoDangRes Deserialize(global::System.IO.Stream stream, FamilyStageYuKouSaoDangRes instance) {
      // The target list must exist before any Add in case 18.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        // In this unbounded form, end of stream between fields ends the message normally.
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Each key 18 adds one Reward, so three occurrences give three list entries in stream
          // order.
          case 18:
            instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field 0 does not exist in the format, so it signals corrupt or misaligned input.
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static FamilyStageYuKouSaoDangRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageYuKouSaoDangRes instance) {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      // The varint prefix gives the body size, which is turned into an absolute end position by
      // adding the current position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        switch (keyByte) {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static FamilyStageYuKouSaoDangRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageYuKouSaoDangRes instance) {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      // The limit comes from the caller's length instead of a prefix read from the stream.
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
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, FamilyStageYuKouSaoDangRes instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Result is always written, even when it is 0, so the reader always finds field 1.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      if (instance.Rewards != null) {
        foreach (var i in instance.Rewards) {
          stream.WriteByte(18);
          // The staging stream is cleared so each Reward is measured alone. For example, a Reward
          // that serializes to 4 bytes is written as 0x12 0x04 followed by those 4 bytes.
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, i);
          uint several = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, several);
          stream.Write(msField.GetBuffer(), 0, (int)several);
        }
      }
      // The scratch stream goes back on the shared stack for the next Serialize call.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageYuKouSaoDangRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageYuKouSaoDangRes instance) {
      // Staging the whole body in an array gives its length for the prefix. Result 2 with no
      // rewards becomes 0x02 0x08 0x02.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
#endregion
