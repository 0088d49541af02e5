/*
 * Encodes and decodes a message whose only field is a repeated list of SwapActionInfo entries
 * under field 1, each stored as a nested length-prefixed message. The readers create RewardInfo
 * when it is null and append one entry per key 10, handing each entry to
 * SwapActionInfo.DeserializeLengthDelimited. Unknown keys are skipped. The writer encodes each
 * entry into a pooled scratch MemoryStream, then writes the tag, a varint size and the bytes so
 * the outer stream gets correct framing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto {
  #region Messages
  [global::System.Serializable]
  public class SwapActionsInBatchRes  {
    public SwapActionsInBatchRes() {}

    public static SwapActionsInBatchRes Deserialize(global::System.IO.Stream stream) {
      var instance = new SwapActionsInBatchRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static SwapActionsInBatchRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new SwapActionsInBatchRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SwapActionsInBatchRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new SwapActionsInBatchRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static SwapActionsInBatchRes Deserialize(byte[] buffer) {
      var instance = new SwapActionsInBatchRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static SwapActionsInBatchRes Deserialize(byte[] buffer, SwapActionsInBatchRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Entries accumulate: a caller-supplied instance keeps any entries it already has, and the
    /// decoded ones are appended after them.
    /// </summary>
    public static SwapActionsInBatchRes Deserialize(global::System.IO.Stream stream, SwapActionsInBatchRes instance)
    {
      if (instance.RewardInfo == null)
        instance.RewardInfo = new List<SwapActionInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2, the length-delimited type used for nested
          // messages. The nested reader consumes its own length prefix and body before this loop
          // reads the next key.
          case 10:
            instance.RewardInfo.Add(SwapActionInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            // Field 0 cannot occur in valid protocol buffers, so it marks a misaligned or corrupt
            // stream.
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static SwapActionsInBatchRes DeserializeLengthDelimited(global::System.IO.Stream stream, SwapActionsInBatchRes instance)
    {
      if (instance.RewardInfo == null)
        instance.RewardInfo = new List<SwapActionInfo>();
      // For example, a prefix of 12 read from position 0 leaves Position at 1, so the loop stops
      // when Position reaches 13. It throws if a nested entry ends beyond that point.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.RewardInfo.Add(SwapActionInfo.DeserializeLengthDelimited(stream));
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    public static SwapActionsInBatchRes DeserializeLength(global::System.IO.Stream stream, int length, SwapActionsInBatchRes instance)
    {
      if (instance.RewardInfo == null)
        instance.RewardInfo = new List<SwapActionInfo>();
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 10:
              instance.RewardInfo.Add(SwapActionInfo.DeserializeLengthDelimited(stream));
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else if (stream.Position == limit)
          return instance;
        else
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      }
    }

    /// <summary>
    /// RewardInfo entries go onto the wire in list order, and a null list writes no bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, SwapActionsInBatchRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.RewardInfo != null)
      {
        foreach (var i in instance.RewardInfo)
        {
          stream.WriteByte(10);
          // Truncating the scratch stream before each entry keeps one entry's bytes out of the
          // next entry's size and payload.
          msField.SetLength(0);
          SwapActionInfo.Serialize(msField, i);
          uint size = (uint) msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // Only size bytes are copied because GetBuffer exposes the full backing array, whose
          // capacity can exceed the written length.
          stream.Write(msField.GetBuffer(), 0, (int) size);
        }
      }

      // Returns the scratch stream to the shared stack for the next Serialize call.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
  
    /// <summary>
    /// ToArray copies just the written bytes, giving a buffer that Deserialize(byte[]) reads back.
    /// </summary>
    public static byte[] SerializeToBytes(SwapActionsInBatchRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SwapActionsInBatchRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Not null once any Deserialize overload returns. It may be null before that, in which case
    /// Serialize writes nothing for it.
    /// </summary>
    public List<SwapActionInfo> RewardInfo { get; set; }
  
  }
  
  #endregion
  
}
