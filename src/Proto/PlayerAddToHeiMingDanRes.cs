/*
 * Reads and writes a message whose single field is a nested GameFriendData, stored as protocol
 * buffers field 1 with wire type 2 (length-delimited). The three decoding workers stop at end of
 * stream, at a varint length prefix, or at a caller-given length. Each worker passes every
 * occurrence of the field to GameFriendData's length-delimited reader, creating Data on first
 * sight and reusing it afterwards. Encoding borrows a MemoryStream from ProtocolParser.Stack,
 * serializes the nested message into it to learn its size, writes the key, the size and the bytes,
 * then pushes the buffer back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  [global::System.SerializableAttribute()]
  public class PlayerAddToHeiMingDanRes {
    public static PlayerAddToHeiMingDanRes Deserialize(global::System.IO.Stream stream)
    {
      PlayerAddToHeiMingDanRes instance = new PlayerAddToHeiMingDanRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      PlayerAddToHeiMingDanRes instance = new PlayerAddToHeiMingDanRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      PlayerAddToHeiMingDanRes instance = new PlayerAddToHeiMingDanRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanRes Deserialize(byte[] buffer)
    {
      PlayerAddToHeiMingDanRes instance = new PlayerAddToHeiMingDanRes();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanRes Deserialize(byte[] buffer, PlayerAddToHeiMingDanRes instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. Input without field 1 leaves Data null on a new instance, and
    /// Serialize rejects such an instance because Data is required.
    /// </summary>
    public static PlayerAddToHeiMingDanRes Deserialize(System.IO.Stream stream, PlayerAddToHeiMingDanRes instance)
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
          // The default label sits before case 10, but the order of labels has no effect on
          // matching. ReadKey completes a key that may span several bytes, and the field is then
          // skipped by its wire type. Field number 0 is rejected because the format never uses it.
          default:
            {
              var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (field.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
              break;
            }
          // Key byte 10 is field 1 with wire type 2, from 1 << 3 | 2, meaning a varint length
          // precedes the nested bytes. A repeated field 1 is read into the existing Data object
          // instead of a new one.
          case 10:
            {
              if (instance.Data == null)
                instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
              else
                GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
              break;
            }
        }
      }
    }
    
    /// <summary>
    /// The varint prefix is converted to an absolute end position, which needs a stream that
    /// reports Position. Finishing beyond that position throws, and reaching end of stream before
    /// it throws EndOfStreamException.
    /// </summary>
    public static PlayerAddToHeiMingDanRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerAddToHeiMingDanRes instance)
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
          default:
            var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            continue;
          case 10:
            {
              if (instance.Data == null)
                instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
              else
                GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
              continue;
            }
        }
      }
    }

    /// <summary>
    /// Works like the length-prefixed reader but takes the byte count from the caller. If a nested
    /// Data read carries the position past the limit, the check at the top of the next pass throws.
    /// </summary>
    public static PlayerAddToHeiMingDanRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerAddToHeiMingDanRes instance)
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
          default:
            var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (field.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
            continue;
          case 10:
            {
              if (instance.Data == null)
                instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
              else
                GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
              continue;
            }
        }
      }
    }
    
    /// <summary>
    /// The buffer popped from the stack is reused scratch space, and it is returned with Push at
    /// the end.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PlayerAddToHeiMingDanRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Data is required, so a null value throws before any byte reaches the stream.
      if (instance.Data == null) throw new System.ArgumentNullException("Data", "Required by proto specification.");
            stream.WriteByte(0xa);
      // Clearing the buffer makes its Length equal to the nested message alone. Without it, bytes
      // left over from earlier use would be counted and copied.
      msField.SetLength(0);
      GameFriendData.Serialize(msField, instance.Data);
      // The byte count comes from Length rather than the buffer size, because GetBuffer returns
      // the whole backing array, which can be longer than what was written. Example: a 5-byte
      // nested message is written as 0A 05 followed by those 5 bytes.
      uint datasize = (uint)msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, datasize);
      stream.Write(msField.GetBuffer(), 0, (int)datasize);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray returns a copy of exactly the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerAddToHeiMingDanRes instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is produced first so its size can be written ahead of it as a varint.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerAddToHeiMingDanRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Field 1. It must be non-null when serializing.
    /// </summary>
    public GameFriendData Data { get; set; }
    
  }
    #endregion
  
}

#pragma warning restore 1591, 0612, 3021
#endregion
