/*
 * Reads and writes a message with two nested fields, both length-delimited: a required
 * GameFriendData as protocol buffers field 1 and an optional Para as field 2. The three decoding
 * workers stop at end of stream, at a varint length prefix, or at a caller-given length. Each
 * worker passes every nested occurrence to that type's length-delimited reader, reusing an
 * existing object when one is already set. Encoding borrows one MemoryStream from
 * ProtocolParser.Stack, reuses it for both nested messages and pushes it back at the end. The
 * convenience overloads create the instance or wrap a byte array, then call these workers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  [global::System.SerializableAttribute()]
  public class PlayerOfflineNotify {
    public static PlayerOfflineNotify Deserialize(global::System.IO.Stream stream)
    {
      PlayerOfflineNotify instance = new PlayerOfflineNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerOfflineNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      PlayerOfflineNotify instance = new PlayerOfflineNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerOfflineNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      PlayerOfflineNotify instance = new PlayerOfflineNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerOfflineNotify Deserialize(byte[] buffer)
    {
      PlayerOfflineNotify instance = new PlayerOfflineNotify();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerOfflineNotify Deserialize(byte[] buffer, PlayerOfflineNotify instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. Empty input returns the instance with Data and Content as they
    /// were, which is null on a new instance.
    /// </summary>
    public static PlayerOfflineNotify Deserialize(System.IO.Stream stream, PlayerOfflineNotify instance)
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
          // A key can take more than one byte, so ReadKey finishes reading it before the field is
          // skipped by its wire type. Field number 0 throws because the format never uses it.
          default:
            {
              var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (field.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
              break;
            }
          // Key byte 10 is field 1 with wire type 2. A second occurrence is read into the existing
          // Data object instead of a new one.
          case 10:
            {
              if (instance.Data == null)
                instance.Data = GameFriendData.DeserializeLengthDelimited(stream);
              else
                GameFriendData.DeserializeLengthDelimited(stream, instance.Data);
              break;
            }
          // Key byte 18 is field 2 with wire type 2, from 2 << 3 | 2. Content is set only when
          // this field is present, so otherwise it stays null.
          case 18:
            {
              if (instance.Content == null)
                instance.Content = Para.DeserializeLengthDelimited(stream);
              else
                Para.DeserializeLengthDelimited(stream, instance.Content);
              break;
            }
        }
      }
    }
    
    /// <summary>
    /// The varint length prefix becomes an absolute limit through Position, so the stream must
    /// support it. Reading past the limit throws, and end of stream before the limit throws
    /// EndOfStreamException.
    /// </summary>
    public static PlayerOfflineNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerOfflineNotify instance)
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
          case 18:
            {
              if (instance.Content == null)
                instance.Content = Para.DeserializeLengthDelimited(stream);
              else
                Para.DeserializeLengthDelimited(stream, instance.Content);
              continue;
            }
        }
      }
    }

    /// <summary>
    /// Uses the same bounded loop with the byte count from the caller. Fields are accepted in any
    /// order, because the switch does not check their sequence.
    /// </summary>
    public static PlayerOfflineNotify DeserializeLength(global::System.IO.Stream stream, int length, PlayerOfflineNotify instance)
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
          case 18:
            {
              if (instance.Content == null)
                instance.Content = Para.DeserializeLengthDelimited(stream);
              else
                Para.DeserializeLengthDelimited(stream, instance.Content);
              continue;
            }
        }
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, Data first and then Content, through the same
    /// borrowed buffer.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PlayerOfflineNotify instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // Data is required, so null throws before anything is written to the stream.
      if (instance.Data == null) throw new System.ArgumentNullException("Data", "Required by proto specification.");
            stream.WriteByte(0xa);
      // Emptying the buffer makes its Length the size of Data's encoding alone.
      msField.SetLength(0);
      GameFriendData.Serialize(msField, instance.Data);
      uint datasize = (uint)msField.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, datasize);
      // GetBuffer exposes the backing array, which may be longer than the data, so the copy is
      // bounded by datasize.
      stream.Write(msField.GetBuffer(), 0, (int)datasize);
      // Content is optional. When it is null, no key or length is written, and a decoder then
      // leaves Content null.
      if (instance.Content != null)
      {
            stream.WriteByte(0x12);
        // The buffer is reset again because it still holds the Data bytes, which would otherwise
        // be counted in the Content length. Example: a 4-byte Data and a 2-byte Content encode as
        // 0A 04, the four bytes, then 12 02 and the two bytes.
        msField.SetLength(0);
        Para.Serialize(msField, instance.Content);
        uint datasize2 = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, datasize2);
        stream.Write(msField.GetBuffer(), 0, (int)datasize2);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies exactly the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerOfflineNotify instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is serialized first so its size can be written before it as a varint.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerOfflineNotify instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Field 1. It is required by Serialize.
    /// </summary>
    public GameFriendData Data { get; set; }
    
    /// <summary>
    /// Field 2. It is optional, and null means the field is absent.
    /// </summary>
    public Para Content { get; set; }
    
  }
    #endregion
  
}

#pragma warning restore 1591, 0612, 3021
#endregion
