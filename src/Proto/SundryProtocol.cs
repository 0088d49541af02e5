/*
 * Converts four list-wrapper types to and from the protocol buffers wire format using the
 * SilentOrbit ProtocolParser helpers. Each wrapper holds one repeated field, number 1, whose
 * entries are nested messages, and the whole class is made of overloads that funnel into three
 * stream readers and one stream writer. The three readers differ only in where they stop: at end
 * of stream, at a length read from the stream, or at a length the caller passes. The writer
 * buffers each entry in a MemoryStream borrowed from ProtocolParser.Stack, because an entry's byte
 * length must be written before its bytes.
 */
namespace Proto
{
  /// <summary>
  /// Wraps a list of StaticFundModel entries as a single message whose only known field is 1. Bytes
  /// for any other field are read and discarded, so they are lost when the instance is serialized
  /// again.
  /// </summary>
  [global::System.Serializable]
  public class SundryStaticFund
  {
    /// <summary>
    /// All stays null after construction. It becomes an empty list only when one of the Deserialize
    /// methods runs.
    /// </summary>
    public SundryStaticFund(){}
    
    /// <summary>
    /// This is backing storage for All, which is read and written as field 1. Null and empty both
    /// serialize to zero bytes.
    /// </summary>
    private global::System.Collections.Generic.List<global::Proto.StaticFundModel> _All;
    public global::System.Collections.Generic.List<global::Proto.StaticFundModel> All
    {
      get{ return this._All; }
      set{ this._All = value; }
    }

    /// <summary>
    /// Creates a fresh instance and reads the stream until the stream reports its end. The stream
    /// must hold exactly this message and nothing after it.
    /// </summary>
    public static SundryStaticFund Deserialize(global::System.IO.Stream stream)
    {
      SundryStaticFund instance = new SundryStaticFund();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// This reader expects a varint byte count in front of the message and consumes exactly that
    /// many bytes. Any data after that point stays unread for the caller.
    /// </summary>
    public static SundryStaticFund DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SundryStaticFund instance = new SundryStaticFund();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Use this reader when the caller already knows the message size, for example from an outer
    /// message's length field. No prefix is read from the stream.
    /// </summary>
    public static SundryStaticFund DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SundryStaticFund instance = new SundryStaticFund();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream and reads to its end. An empty array yields an instance
    /// whose All is an empty, non-null list.
    /// </summary>
    public static SundryStaticFund Deserialize(byte[] buffer)
    {
      SundryStaticFund instance = new SundryStaticFund();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Parsed entries are appended to the list the given instance already has, so existing items
    /// are kept rather than replaced.
    /// </summary>
    public static SundryStaticFund Deserialize(byte[] buffer, SundryStaticFund instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static SundryStaticFund Deserialize(global::System.IO.Stream stream, SundryStaticFund instance)
    {
      // Ensures Add below has a list to target. A list that is already present is kept, so this
      // call merges rather than overwrites.
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticFundModel>();
      }
      // Each pass consumes one field: a tag byte, then either a nested entry or a skipped unknown
      // value.
      while (true)
      {
        int keyByte = stream.ReadByte();
        // A clean end of stream is only accepted here, between fields. An end inside a nested
        // entry is left to the nested reader to detect.
        if (keyByte == -1)
        {
          break;
        }
        // 10 is the single-byte protocol buffers tag for field 1 with wire type 2 (1 << 3 | 2), a
        // length-delimited value. The nested reader consumes its own length prefix and body.
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticFundModel.DeserializeLengthDelimited(stream));
          continue;
        }
        // Any other tag is decoded as a full varint key starting from the byte already read, which
        // allows field numbers that need more than one tag byte.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // A field number of 0 can't appear in valid protocol buffers data, so reading one means
        // the stream is misaligned or corrupt.
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        // Advances past the unknown field's value according to its wire type so the next pass
        // starts at a tag.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticFund DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticFund instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticFundModel>();
      }
      // The varint prefix gives the message body length in bytes. Adding Position after the prefix
      // has been read turns it into an absolute end offset, so the stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // For example, if the prefix byte 0x05 is read at offset 0, Position becomes 1 and the limit
      // becomes 6. The loop then stops once offset 6 is reached.
      limit += stream.Position;
      while (true)
      {
        // Ending exactly at the limit finishes the message. Passing it means a nested entry ran
        // over the declared size, and the method throws instead of returning partial data.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Here, unlike the unbounded reader, reaching end of stream before the limit is an error,
        // because the prefix promised more bytes.
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticFundModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticFund DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticFund instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticFundModel>();
      }
      // The limit comes from the caller's length and the current Position. A length of 0 returns
      // at once, with All set to an empty list.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticFundModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, SundryStaticFund instance)
    {
      // Borrows a scratch MemoryStream from the parser's shared stack. The same buffer is reused
      // for every entry and handed back at the end.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list writes nothing at all. Reading those bytes back gives an empty list, not null.
      if (instance.All != null)
      {
        foreach (global::Proto.StaticFundModel item in instance.All)
        {
          // Writes tag 10 for field 1, length-delimited, before the entry's length and body.
          stream.WriteByte(10);
          // Clears the previous entry's bytes so the length measured below covers only this entry.
          msField.SetLength(0);
          global::Proto.StaticFundModel.Serialize(msField, item);
          // The entry must be encoded in full before its size is known. For example, a 3-byte
          // entry is written as 0x0A 0x03 followed by those 3 bytes.
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the stream's whole internal array, which can be larger than the data
          // written, so only the first length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      // Returns the scratch buffer to the shared stack so the next Serialize call can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a new MemoryStream. ToArray returns only the bytes written, with no length
    /// prefix.
    /// </summary>
    public static byte[] SerializeToBytes(SundryStaticFund instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prepends the body length as a varint. For example, two 3-byte entries give a 10-byte body,
    /// written as prefix 0x0A followed by those 10 bytes; a length of 128 or more takes a
    /// multi-byte prefix. The output is what DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticFund instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

namespace Proto
{
  /// <summary>
  /// Wraps a list of StaticTuanGouModel entries as field 1, using the same wire layout and reading
  /// rules as SundryStaticFund above.
  /// </summary>
  [global::System.Serializable]
  public class SundryStaticTuanGou
  {
    /// <summary>
    /// The list starts as null, and a caller that only constructs the object must assign All before
    /// adding entries.
    /// </summary>
    public SundryStaticTuanGou(){}
    
    private global::System.Collections.Generic.List<global::Proto.StaticTuanGouModel> _All;
    public global::System.Collections.Generic.List<global::Proto.StaticTuanGouModel> All
    {
      get{ return this._All; }
      set{ this._All = value; }
    }

    /// <summary>
    /// Reads until the stream ends. If anything follows the message, its bytes are parsed as
    /// further fields of this message.
    /// </summary>
    public static SundryStaticTuanGou Deserialize(global::System.IO.Stream stream)
    {
      SundryStaticTuanGou instance = new SundryStaticTuanGou();
      Deserialize(stream, instance);
      return instance;
    }

    public static SundryStaticTuanGou DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SundryStaticTuanGou instance = new SundryStaticTuanGou();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SundryStaticTuanGou DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SundryStaticTuanGou instance = new SundryStaticTuanGou();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed once parsing finishes. The returned instance keeps no reference
    /// to the array.
    /// </summary>
    public static SundryStaticTuanGou Deserialize(byte[] buffer)
    {
      SundryStaticTuanGou instance = new SundryStaticTuanGou();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Entries are added after any that the instance's list already holds. Calling this twice with
    /// the same bytes therefore doubles the entries.
    /// </summary>
    public static SundryStaticTuanGou Deserialize(byte[] buffer, SundryStaticTuanGou instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static SundryStaticTuanGou Deserialize(global::System.IO.Stream stream, SundryStaticTuanGou instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticTuanGouModel>();
      }
      while (true)
      {
        // ReadByte returns -1 at end of stream, and otherwise a value from 0 to 255 that is
        // treated as the first byte of a tag.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        if (keyByte == 10)
        {
          // The nested type reads its own length prefix, so after this call the stream sits at the
          // next tag of this message.
          instance.All.Add(global::Proto.StaticTuanGouModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticTuanGou DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticTuanGou instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticTuanGouModel>();
      }
      // The limit is computed once, before the loop. Nested reads advance Position, and each pass
      // compares it with this fixed end offset.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Because nested entries carry their own lengths, Position can jump beyond the limit in
        // one step. That case throws instead of breaking.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticTuanGouModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticTuanGou DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticTuanGou instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticTuanGouModel>();
      }
      // Unlike the prefixed reader, this one trusts the caller's length. A negative length puts
      // the limit before Position, and the check below then throws immediately.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticTuanGouModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes one tag, length and body for each list entry, in list order. Deserializing the result
    /// rebuilds the entries in the same order.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, SundryStaticTuanGou instance)
    {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.All != null)
      {
        foreach (global::Proto.StaticTuanGouModel item in instance.All)
        {
          stream.WriteByte(10);
          // Without this reset, the measured length would include bytes left over from the
          // previous entry or from the buffer's last user.
          msField.SetLength(0);
          global::Proto.StaticTuanGouModel.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // The cast to int is safe for any entry an in-memory buffer can hold, since MemoryStream
          // length can't exceed the int range.
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SundryStaticTuanGou instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// This writer builds a separate byte array first so the total length is known before the
    /// prefix is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticTuanGou instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

namespace Proto
{
  /// <summary>
  /// Wraps a list of StaticTuanGouRewardModel entries in field 1. Every reader and writer below
  /// mirrors those of the two classes above, differing only in the entry type.
  /// </summary>
  [global::System.Serializable]
  public class SundryStaticTuanGouReward
  {
    public SundryStaticTuanGouReward(){}
    
    private global::System.Collections.Generic.List<global::Proto.StaticTuanGouRewardModel> _All;
    public global::System.Collections.Generic.List<global::Proto.StaticTuanGouRewardModel> All
    {
      get{ return this._All; }
      set{ this._All = value; }
    }

    /// <summary>
    /// No bound is placed on the read. A non-seekable stream works here, because this path never
    /// reads Position.
    /// </summary>
    public static SundryStaticTuanGouReward Deserialize(global::System.IO.Stream stream)
    {
      SundryStaticTuanGouReward instance = new SundryStaticTuanGouReward();
      Deserialize(stream, instance);
      return instance;
    }

    public static SundryStaticTuanGouReward DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SundryStaticTuanGouReward instance = new SundryStaticTuanGouReward();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The given length must cover the whole body. A nested entry that crosses the boundary causes
    /// a "Read past max limit" exception.
    /// </summary>
    public static SundryStaticTuanGouReward DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SundryStaticTuanGouReward instance = new SundryStaticTuanGouReward();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static SundryStaticTuanGouReward Deserialize(byte[] buffer)
    {
      SundryStaticTuanGouReward instance = new SundryStaticTuanGouReward();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static SundryStaticTuanGouReward Deserialize(byte[] buffer, SundryStaticTuanGouReward instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static SundryStaticTuanGouReward Deserialize(global::System.IO.Stream stream, SundryStaticTuanGouReward instance)
    {
      // Whichever entry point is used, the list exists once deserialization starts, even if no
      // field 1 entry is present.
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticTuanGouRewardModel>();
      }
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        // Matching the raw byte avoids a full key decode in the common case of a field 1 entry.
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticTuanGouRewardModel.DeserializeLengthDelimited(stream));
          continue;
        }
        // Unknown fields, including a field 1 sent with another wire type, reach this path and are
        // skipped instead of stored.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticTuanGouReward DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticTuanGouReward instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticTuanGouRewardModel>();
      }
      // The prefix is read as an unsigned 32-bit varint and widened to long, so adding Position
      // can't overflow.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // A stream that ends before the declared length is reported as EndOfStreamException rather
        // than as a protocol error.
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticTuanGouRewardModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticTuanGouReward DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticTuanGouReward instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticTuanGouRewardModel>();
      }
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticTuanGouRewardModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, SundryStaticTuanGouReward instance)
    {
      // The borrowed buffer is shared through ProtocolParser.Stack, not held by this class. It
      // must be pushed back once, after the last entry.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.All != null)
      {
        foreach (global::Proto.StaticTuanGouRewardModel item in instance.All)
        {
          stream.WriteByte(10);
          msField.SetLength(0);
          // The nested writer encodes the entry's body without a length prefix, and this method
          // supplies the prefix.
          global::Proto.StaticTuanGouRewardModel.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SundryStaticTuanGouReward instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray is called inside the using block, before the stream is disposed, so the bytes
        // are copied out first.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticTuanGouReward instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}

namespace Proto
{
  /// <summary>
  /// Wraps a list of StaticOpActivityTmModel entries as repeated field 1, with the same stream,
  /// byte-array and length-bounded entry points as the three wrappers above.
  /// </summary>
  [global::System.Serializable]
  public class SundryStaticOpActivityTm
  {
    /// <summary>
    /// No entries exist until All is assigned or filled by a Deserialize call.
    /// </summary>
    public SundryStaticOpActivityTm(){}
    
    private global::System.Collections.Generic.List<global::Proto.StaticOpActivityTmModel> _All;
    public global::System.Collections.Generic.List<global::Proto.StaticOpActivityTmModel> All
    {
      get{ return this._All; }
      set{ this._All = value; }
    }

    public static SundryStaticOpActivityTm Deserialize(global::System.IO.Stream stream)
    {
      SundryStaticOpActivityTm instance = new SundryStaticOpActivityTm();
      Deserialize(stream, instance);
      return instance;
    }

    public static SundryStaticOpActivityTm DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SundryStaticOpActivityTm instance = new SundryStaticOpActivityTm();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static SundryStaticOpActivityTm DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SundryStaticOpActivityTm instance = new SundryStaticOpActivityTm();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Byte-array input is read to its end, so the array must contain exactly one message with no
    /// length prefix.
    /// </summary>
    public static SundryStaticOpActivityTm Deserialize(byte[] buffer)
    {
      SundryStaticOpActivityTm instance = new SundryStaticOpActivityTm();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// The caller's instance is both filled and returned. The return value and the argument are the
    /// same object.
    /// </summary>
    public static SundryStaticOpActivityTm Deserialize(byte[] buffer, SundryStaticOpActivityTm instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static SundryStaticOpActivityTm Deserialize(global::System.IO.Stream stream, SundryStaticOpActivityTm instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticOpActivityTmModel>();
      }
      while (true)
      {
        // Each loop begins at a field boundary, so this byte is always the first byte of a tag.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        if (keyByte == 10)
        {
          // Entries are added in the order they appear in the stream, which matches the order
          // Serialize writes them.
          instance.All.Add(global::Proto.StaticOpActivityTmModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          // Throwing here stops parsing with the entries read so far still in the instance's list.
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticOpActivityTm DeserializeLengthDelimited(global::System.IO.Stream stream, SundryStaticOpActivityTm instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticOpActivityTmModel>();
      }
      // For example, a two-byte prefix 0xAC 0x02 encodes 300. If it is read at offset 10, Position
      // is 12 and the limit is 312.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticOpActivityTmModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static SundryStaticOpActivityTm DeserializeLength(global::System.IO.Stream stream, int length, SundryStaticOpActivityTm instance)
    {
      if (instance.All == null)
      {
        instance.All = new global::System.Collections.Generic.List<global::Proto.StaticOpActivityTmModel>();
      }
      // The bound is relative to the current Position, so the caller must position the stream at
      // the message body before calling.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        if (keyByte == 10)
        {
          instance.All.Add(global::Proto.StaticOpActivityTmModel.DeserializeLengthDelimited(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
        {
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        }
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, SundryStaticOpActivityTm instance)
    {
      // The same scratch stream serves every entry, because each entry's bytes are copied to the
      // output before the next entry is encoded.
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.All != null)
      {
        foreach (global::Proto.StaticOpActivityTmModel item in instance.All)
        {
          // Every entry is framed as tag, varint length and body, which is the layout the readers
          // above expect for key byte 10.
          stream.WriteByte(10);
          msField.SetLength(0);
          global::Proto.StaticOpActivityTmModel.Serialize(msField, item);
          uint length = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(SundryStaticOpActivityTm instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // With a null or empty list the result is an empty array, which reads back as an empty
        // list.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SundryStaticOpActivityTm instance)
    {
      // The resulting layout is a varint byte count followed by the message body.
      // DeserializeLengthDelimited on any of these wrappers parses it back.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
