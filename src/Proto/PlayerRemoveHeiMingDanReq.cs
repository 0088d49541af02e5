/*
 * Encodes and decodes a message carrying a single unsigned 64-bit Id as protocol buffers field 1
 * with wire type 0 (varint), using SilentOrbit's ProtocolParser for varints and keys. The
 * parameterless Deserialize forms allocate an instance and pass it to a worker that fills it, and
 * the byte-array forms wrap the array in a MemoryStream. The three workers share one field switch
 * and differ only in their stopping rule: end of stream, a varint length prefix, or a caller-given
 * length. Serialize emits the field, and the byte-array and length-prefixed writers are layered on
 * it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  [global::System.SerializableAttribute()]
  public class PlayerRemoveHeiMingDanReq {
    public static PlayerRemoveHeiMingDanReq Deserialize(global::System.IO.Stream stream)
    {
      PlayerRemoveHeiMingDanReq instance = new PlayerRemoveHeiMingDanReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerRemoveHeiMingDanReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      PlayerRemoveHeiMingDanReq instance = new PlayerRemoveHeiMingDanReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerRemoveHeiMingDanReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      PlayerRemoveHeiMingDanReq instance = new PlayerRemoveHeiMingDanReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerRemoveHeiMingDanReq Deserialize(byte[] buffer)
    {
      PlayerRemoveHeiMingDanReq instance = new PlayerRemoveHeiMingDanReq();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerRemoveHeiMingDanReq Deserialize(byte[] buffer, PlayerRemoveHeiMingDanReq instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Runs until ReadByte reports -1, so it reads the rest of the stream and suits only input that
    /// holds this message alone. An empty stream returns the instance with Id untouched.
    /// </summary>
    public static PlayerRemoveHeiMingDanReq Deserialize(System.IO.Stream stream, PlayerRemoveHeiMingDanReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        switch (keyByte)
        {
          case -1:
            {
              return instance;
            }
          // Key byte 8 is 1 << 3 | 0: field 1, varint. Each occurrence overwrites Id, so with
          // duplicates the last value is kept.
          case 8:
            {
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
          // ReadKey completes keys longer than one byte. Field number 0 is invalid in the format
          // and throws, and any other unrecognised field is skipped according to its wire type.
          default:
            {
              var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (field.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
              break;
            }
        }
      }
    }
    
    /// <summary>
    /// The prefix gives a byte count that is added to Position to form the end point, so the stream
    /// must report Position. Landing exactly on it returns, overshooting throws, and running out of
    /// data first throws EndOfStreamException. Example: 03 08 AC 02 at position 0 gives a limit of
    /// 4 and Id = 300.
    /// </summary>
    public static PlayerRemoveHeiMingDanReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerRemoveHeiMingDanReq instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            {
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
          default:
            var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            continue;
        }
      }
    }

    /// <summary>
    /// The end point is Position plus the caller's length. A length of 0 returns immediately with
    /// nothing read.
    /// </summary>
    public static PlayerRemoveHeiMingDanReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerRemoveHeiMingDanReq instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            {
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
          default:
            var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            continue;
        }
      }
    }
    
    /// <summary>
    /// Id is always emitted, including the value 0, as key 0x8 and a varint. An Id of 1 gives the
    /// two bytes 08 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PlayerRemoveHeiMingDanReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray returns only the written bytes, so the array length equals the encoded size.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerRemoveHeiMingDanReq instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is encoded into its own array first because its length has to be written before it.
    /// DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerRemoveHeiMingDanReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Field 1 covers the full unsigned 64-bit range and defaults to 0.
    /// </summary>
    public ulong Id { get; set; }
  }
  #endregion
  
}

#pragma warning restore 1591, 0612, 3021
#endregion
