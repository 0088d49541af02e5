/*
 * Reads and writes a result message that holds an unsigned Result code and a list of Reward
 * entries, in protocol buffer wire format. The three Deserialize forms share one field switch and
 * differ only in how the end of the message is found: end of stream, a varint length prefix, or a
 * byte count from the caller. Each nested Reward is read through
 * Reward.DeserializeLengthDelimited. On output, each Reward is staged through Reward.Serialize in
 * a scratch MemoryStream taken from ProtocolParser.Stack and pushed back when done.
 * SerializeLengthDelimited serializes to an array first so it can write the length before the
 * body.
 */
using scg = global::System.Collections.Generic;
#region Messages
namespace Proto {
  [global::System.Serializable]
  public class FamilyStageYuKouEndRes {
    public FamilyStageYuKouEndRes() {
    }
    public uint Result { get; set; }
    /// <summary>
    /// This is null after construction. Every Deserialize path puts an empty list here first, and
    /// Serialize writes no entries when it is null.
    /// </summary>
    public global::System.Collections.Generic.List<Reward> Rewards { get; set; }
    public static FamilyStageYuKouEndRes Deserialize(global::System.IO.Stream stream) {
      FamilyStageYuKouEndRes instance = new FamilyStageYuKouEndRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static FamilyStageYuKouEndRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      FamilyStageYuKouEndRes instance = new FamilyStageYuKouEndRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static FamilyStageYuKouEndRes DeserializeLength(global::System.IO.Stream stream, int length) {
      FamilyStageYuKouEndRes instance = new FamilyStageYuKouEndRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static FamilyStageYuKouEndRes Deserialize(byte[] buffer) {
      FamilyStageYuKouEndRes instance = new FamilyStageYuKouEndRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// This fills the given instance rather than a new one. Result is overwritten, but decoded
    /// rewards are appended to whatever Rewards already holds.
    /// </summary>
    public static FamilyStageYuKouEndRes Deserialize(byte[] buffer, FamilyStageYuKouEndRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static FamilyStageYuKouEndRes Deserialize(global::System.IO.Stream stream, FamilyStageYuKouEndRes instance) {
      // The list is created before reading so that case 18 can Add to it. A message without
      // rewards therefore decodes to an empty list, not null.
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Key byte 8 is field 1 with wire type 0, a varint (1 << 3 | 0). If the field appears
          // more than once, the last value wins.
          case 8:
            instance.Result = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key byte 18 is field 2 with wire type 2 (2 << 3 | 2). Each occurrence carries one
          // length-prefixed Reward, so repeated keys build the list in stream order.
          case 18:
            instance.Rewards.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other key is decoded in full and its value is skipped. This includes multi-byte
            // keys for field numbers 16 and up.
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
    public static FamilyStageYuKouEndRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageYuKouEndRes instance) {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
      // limit becomes the absolute stream position where this message ends: the prefix value plus
      // the position just after the prefix.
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
        // The stream ending before the limit is reached means the message was cut short, so this
        // throws rather than returning a partial instance.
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
    public static FamilyStageYuKouEndRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageYuKouEndRes instance) {
      if(instance.Rewards == null)
        instance.Rewards = new global::System.Collections.Generic.List<Reward>();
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
    public static void Serialize(global::System.IO.Stream stream, FamilyStageYuKouEndRes instance) {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Result is written even when it is zero. Result 0 with no rewards serializes to 0x08 0x00,
      // and Result 300 serializes to 0x08 0xAC 0x02.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Result);
      if (instance.Rewards != null) {
        foreach (var i in instance.Rewards) {
          stream.WriteByte(18);
          // The scratch stream is emptied before each reward so that its Length is that reward's
          // size alone. Without this, earlier rewards would be sent again inside later ones.
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, i);
          // The nested size has to be known before the body can be written, which is why each
          // Reward is staged in msField instead of going straight to stream.
          uint several = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, several);
          // GetBuffer returns the whole backing array, which can be longer than the data, so only
          // the first msField.Length bytes are written.
          stream.Write(msField.GetBuffer(), 0, (int)several);
        }
      }
      // The borrowed stream goes back on the shared stack so later Serialize calls can take it
      // again.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(FamilyStageYuKouEndRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageYuKouEndRes instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
#endregion
