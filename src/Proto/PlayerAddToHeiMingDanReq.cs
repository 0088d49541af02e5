/*
 * Reads and writes a message holding one unsigned 64-bit Id, stored as protocol buffers field 1 in
 * varint form, with SilentOrbit's ProtocolParser handling the varint and key encoding. The
 * Deserialize overloads that take no instance create one and hand it to a worker that fills an
 * instance, and the byte-array forms first wrap the array in a MemoryStream. The three workers
 * differ only in where the message ends: at end of stream, at a varint length prefix, or at a
 * length the caller passes. Serialize writes the field, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  [global::System.SerializableAttribute()]
  public class PlayerAddToHeiMingDanReq {
    public static PlayerAddToHeiMingDanReq Deserialize(global::System.IO.Stream stream)
    {
      PlayerAddToHeiMingDanReq instance = new PlayerAddToHeiMingDanReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      PlayerAddToHeiMingDanReq instance = new PlayerAddToHeiMingDanReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      PlayerAddToHeiMingDanReq instance = new PlayerAddToHeiMingDanReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanReq Deserialize(byte[] buffer)
    {
      PlayerAddToHeiMingDanReq instance = new PlayerAddToHeiMingDanReq();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerAddToHeiMingDanReq Deserialize(byte[] buffer, PlayerAddToHeiMingDanReq instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so it consumes the whole stream and cannot be used for a
    /// message embedded among other data. An empty stream returns the instance unchanged, and a new
    /// instance keeps Id at 0.
    /// </summary>
    public static PlayerAddToHeiMingDanReq Deserialize(System.IO.Stream stream, PlayerAddToHeiMingDanReq instance)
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
          // Key byte 8 is field 1 with wire type 0 (varint), from 1 << 3 | 0. If the field appears
          // more than once, each read overwrites Id, so the last value wins.
          case 8:
            {
              instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
          // Any other key may span several bytes, so ReadKey takes the first byte and reads the
          // rest from the stream. Field number 0 is never valid in the format and is rejected.
          // Other unknown fields are skipped by their wire type, so they are passed over instead
          // of stopping the decode.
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
    /// The varint length prefix is turned into an absolute end position, so the stream must support
    /// Position. The loop returns only when it lands exactly on that position: a field that runs
    /// past it throws, and the stream ending first throws EndOfStreamException. Example: the bytes
    /// 03 08 AC 02 read from position 0 give limit = 3 + 1 = 4, then Id = 300, ending at position
    /// 4.
    /// </summary>
    public static PlayerAddToHeiMingDanReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerAddToHeiMingDanReq instance)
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
    /// Runs the same bounded loop, but the caller supplies the byte count instead of a prefix being
    /// read. A length of 0 returns at once without reading anything.
    /// </summary>
    public static PlayerAddToHeiMingDanReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerAddToHeiMingDanReq instance)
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
    /// Id is written on every call, even when it is 0, as key 0x8 followed by its varint. For
    /// example, 300 becomes 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PlayerAddToHeiMingDanReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// ToArray copies only the bytes written, so the array is exactly the message length.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerAddToHeiMingDanReq instance)
    {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built in a separate array first so that its length is known and can precede it.
    /// The output is the form DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, PlayerAddToHeiMingDanReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// Field 1 holds the full unsigned 64-bit range and is 0 on a new instance.
    /// </summary>
    public ulong Id { get; set; }
  }
  #endregion
  
}

#pragma warning restore 1591, 0612, 3021
#endregion
