/*
 * Defines three protocol-buffer message types, Monster, ShenYuanTongGuanReq and
 * ShenYuanTongGuanRes, each with static methods that read it from and write it to a Stream using
 * the SilentOrbit ProtocolParser helpers. Each reader loops over one-byte keys (field number
 * shifted left three bits, OR wire type), fills matching properties and skips unknown fields. The
 * plain stream reader stops at end of stream; the length-bounded readers stop at a computed byte
 * position. Writers borrow a scratch MemoryStream from ProtocolParser.Stack and push it back on
 * exit. ShenYuanTongGuanRes embeds a list of Reward messages, each written and read as a
 * length-prefixed sub-message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {

  #region Messages
  /// <summary>
  /// Message with four scalar fields: Id, Position and Multi as varint-encoded uints (fields 1 to
  /// 3) and Locked as a varint bool (field 4).
  /// </summary>
  [global::System.Serializable]
  public class Monster {
    /// <summary>
    /// Reads an entire stream as one message, stopping only when ReadByte returns -1, so the stream
    /// must contain nothing after this message.
    /// </summary>
    public static Monster Deserialize(global::System.IO.Stream stream)
    {
      var instance = new Monster();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint byte count before the message body and stops reading exactly at that
    /// boundary, so further data may follow in the same stream.
    /// </summary>
    public static Monster DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new Monster();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Like the length-delimited form, but the caller supplies the body length instead of it being
    /// read from a prefix.
    /// </summary>
    public static Monster DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new Monster();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Wraps the whole array in a MemoryStream, so every byte of the buffer is treated as part of
    /// one message.
    /// </summary>
    public static Monster Deserialize(byte[] buffer)
    {
      var instance = new Monster();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills an existing instance; fields absent from the buffer keep whatever values the instance
    /// already held.
    /// </summary>
    public static Monster Deserialize(byte[] buffer, Monster instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fields present in the stream overwrite the instance's values; a field repeated in the stream
    /// leaves the last value read.
    /// </summary>
    public static Monster Deserialize(global::System.IO.Stream stream, Monster instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream is the normal exit here, unlike the bounded readers, which treat it as an
        // error.
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8. Keys 16, 24 and 32 follow
          // as fields 2, 3 and 4.
          case 8:
            instance.Id = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Position = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Multi = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // Any other byte starts a key that may span several bytes, so ReadKey decodes it with
          // the already-consumed first byte before the value is skipped according to its wire
          // type.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 cannot occur in valid protobuf data, so it signals that reading has
            // lost its place in the stream.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // Unknown fields are discarded rather than kept, so writing this instance back out
            // drops them.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static Monster DeserializeLengthDelimited(global::System.IO.Stream stream, Monster instance)
    {
      // The prefix is a varint length; adding the position after it gives the absolute end offset,
      // for example a prefix of 5 read at offset 0 ends at offset 1, making the limit 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The stream must support Position. Landing exactly on the limit ends the message; going
        // beyond it means a field value crossed the declared boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data before the limit means the message was truncated, so this is an
        // error rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Position = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Multi = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static Monster DeserializeLength(global::System.IO.Stream stream, int length, Monster instance)
    {
      // The limit is measured from the current position, so the stream must already sit at the
      // first key of the body.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Position = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Multi = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Writes all four fields on every call, including zero and false values, always in field order
    /// 1 to 4.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Monster instance)
    {
      // The pooled scratch stream is not needed for scalar fields, but it is taken and returned so
      // every Serialize method follows the same borrow-and-return pattern.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Position);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Multi);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Locked);
      // Returns the borrowed scratch stream so later Serialize calls can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    /// <summary>
    /// Serializes into a fresh MemoryStream; ToArray copies out only the bytes written, without the
    /// unused buffer capacity.
    /// </summary>
    public static byte[] SerializeToBytes(Monster instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serializes to a byte array first because the varint length prefix must be known before the
    /// body is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Monster instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Decoded from key 8, written as field 1.
    /// </summary>
    public uint Id {get;set;}
    public uint Position {get;set;}
    public uint Multi {get;set;}
    /// <summary>
    /// Decoded with ReadBool from key 32 and written with WriteBool as field 4.
    /// </summary>
    public bool Locked {get;set;}
  }

  /// <summary>
  /// Message with no fields: it serializes to zero bytes, and every key read from a stream is
  /// skipped.
  /// </summary>
  [global::System.Serializable]
  public class ShenYuanTongGuanReq {
    public static ShenYuanTongGuanReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ShenYuanTongGuanReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static ShenYuanTongGuanReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ShenYuanTongGuanReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ShenYuanTongGuanReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ShenYuanTongGuanReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static ShenYuanTongGuanReq Deserialize(byte[] buffer)
    {
      var instance = new ShenYuanTongGuanReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static ShenYuanTongGuanReq Deserialize(byte[] buffer, ShenYuanTongGuanReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// With no known fields, the switch has only the default branch, so each key is validated and
    /// its value skipped until end of stream.
    /// </summary>
    public static ShenYuanTongGuanReq Deserialize(global::System.IO.Stream stream, ShenYuanTongGuanReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Consumes exactly the prefixed number of bytes while storing nothing, which lets a caller
    /// step over this message inside a larger stream.
    /// </summary>
    public static ShenYuanTongGuanReq DeserializeLengthDelimited(global::System.IO.Stream stream, ShenYuanTongGuanReq instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static ShenYuanTongGuanReq DeserializeLength(global::System.IO.Stream stream, int length, ShenYuanTongGuanReq instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
    /// writes only a zero length prefix.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ShenYuanTongGuanReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(ShenYuanTongGuanReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenYuanTongGuanReq instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  /// <summary>
  /// Message holding a Star count (field 1, varint) and a repeated list of embedded Reward messages
  /// (field 2, length-delimited).
  /// </summary>
  [global::System.Serializable]
  public class ShenYuanTongGuanRes {
    public static ShenYuanTongGuanRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ShenYuanTongGuanRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static ShenYuanTongGuanRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ShenYuanTongGuanRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static ShenYuanTongGuanRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ShenYuanTongGuanRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static ShenYuanTongGuanRes Deserialize(byte[] buffer)
    {
      var instance = new ShenYuanTongGuanRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static ShenYuanTongGuanRes Deserialize(byte[] buffer, ShenYuanTongGuanRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static ShenYuanTongGuanRes Deserialize(global::System.IO.Stream stream, ShenYuanTongGuanRes instance)
    {
      // A null list is replaced with an empty one before reading, so after any Deserialize call
      // Reward is never null and can be appended to directly.
      if (instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Star = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18. Each
          // occurrence adds one Reward, so entries accumulate in stream order.
          case 18:
            // Reward reads its own varint length prefix and stops at that boundary, which leaves
            // this loop at the next key of the outer message.
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// When reused on an existing instance, new Reward entries are appended to the existing list
    /// rather than replacing it.
    /// </summary>
    public static ShenYuanTongGuanRes DeserializeLengthDelimited(global::System.IO.Stream stream, ShenYuanTongGuanRes instance)
    {
      if (instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Star = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Shares the same field handling as the other readers; only the way the end of the message is
    /// found differs.
    /// </summary>
    public static ShenYuanTongGuanRes DeserializeLength(global::System.IO.Stream stream, int length, ShenYuanTongGuanRes instance)
    {
      if (instance.Reward == null)
        instance.Reward = new global::System.Collections.Generic.List<Proto.Reward>();
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Star = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Star is always written, even when zero; Reward entries are written one by one in list order,
    /// each under its own key 18.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, ShenYuanTongGuanRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Star);
      // A null list writes nothing for field 2, and reading such data back produces an empty list.
      if (instance.Reward != null)
      {
        foreach (var i in instance.Reward)
        {
          // Each embedded Reward is written in the order key, varint byte length, body, so the
          // reader can find where it ends.
          stream.WriteByte(18);
          // The shared scratch stream is cleared before each Reward so no bytes from the previous
          // entry remain in it.
          msField.SetLength(0);
          Proto.Reward.Serialize(msField, i);
          // The body is serialized into the scratch stream first because its size must be written
          // before the body itself.
          uint msFieldSize = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldSize);
          // GetBuffer returns the underlying array, which may be larger than the data, so only
          // msFieldSize bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)msFieldSize);
        }
      }
      // The scratch stream goes back to the shared stack only after every Reward has been written
      // through it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    /// <summary>
    /// Produces just the message body with no length prefix, in the form read by
    /// Deserialize(byte[]).
    /// </summary>
    public static byte[] SerializeToBytes(ShenYuanTongGuanRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The output is in the form read by DeserializeLengthDelimited: a varint byte count followed
    /// by the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ShenYuanTongGuanRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public uint Star {get;set;}
    /// <summary>
    /// Null until the object is read from a stream or set by the caller, since construction alone
    /// does not create the list.
    /// </summary>
    public global::System.Collections.Generic.List<Reward> Reward {get;set;}
  }
  #endregion

}

#endregion Designer generated code
