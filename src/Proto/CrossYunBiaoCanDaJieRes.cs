/*
 * Encodes and decodes a six-field message whose fifth field is a repeated nested Buzhen list,
 * using the SilentOrbit ProtocolParser wire-format helpers. The Deserialize entry points create or
 * take an instance and run one of three key loops, bounded by end of stream, by a varint length
 * prefix, or by a caller-given length. Each loop first makes sure Buzhen is a list so that decoded
 * elements can be appended. Serialize writes the scalars in field-number order and emits each list
 * element as its own length-delimited record. Each record is measured in a scratch MemoryStream
 * borrowed from ProtocolParser.Stack and returned at the end.
 */
namespace Proto {

  #region Messages
  [global::System.Serializable]
  public class CrossYunBiaoCanDaJieRes {

    #region Properties
    /// <summary>
    /// Field 1 as a varint bool (key byte 8).
    /// </summary>
    public bool Ok {
      get;
      set;
    }
    public ulong Id {
      get;
      set;
    }
    public uint Dist {
      get;
      set;
    }
    public ulong Shipid {
      get;
      set;
    }
    /// <summary>
    /// Field 5, repeated: each element is a separate length-delimited record with key byte 42
    /// (field 5, wire type 2). Every Deserialize variant replaces null with an empty list before
    /// reading.
    /// </summary>
    public System.Collections.Generic.List<BuZhen> Buzhen {
      get;
      set;
    }
    /// <summary>
    /// Field 6 as a varint (key byte 48).
    /// </summary>
    public ulong Dajieshijian {
      get;
      set;
    }
    #endregion

    #region Factory methods
    /// <summary>
    /// After this call Buzhen is an empty list rather than null, even when the stream carries no
    /// field 5.
    /// </summary>
    public static CrossYunBiaoCanDaJieRes Deserialize(System.IO.Stream stream) {
      CrossYunBiaoCanDaJieRes instance = new CrossYunBiaoCanDaJieRes();
      CrossYunBiaoCanDaJieRes.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint byte count and then a message body of that size; the stream must support
    /// Position.
    /// </summary>
    public static CrossYunBiaoCanDaJieRes DeserializeLengthDelimited(System.IO.Stream stream) {
      CrossYunBiaoCanDaJieRes instance = new CrossYunBiaoCanDaJieRes();
      CrossYunBiaoCanDaJieRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current Position, with no prefix.
    /// </summary>
    public static CrossYunBiaoCanDaJieRes DeserializeLength(System.IO.Stream stream, int length) {
      CrossYunBiaoCanDaJieRes instance = new CrossYunBiaoCanDaJieRes();
      CrossYunBiaoCanDaJieRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Parses the whole array as one message, with no length prefix.
    /// </summary>
    public static CrossYunBiaoCanDaJieRes Deserialize(byte[] buffer) {
      CrossYunBiaoCanDaJieRes instance = new CrossYunBiaoCanDaJieRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance. Scalars present in buffer overwrite, and decoded Buzhen
    /// elements are appended after any already in the list.
    /// </summary>
    public static CrossYunBiaoCanDaJieRes Deserialize(byte[] buffer, CrossYunBiaoCanDaJieRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CrossYunBiaoCanDaJieRes Deserialize(global::System.IO.Stream stream, CrossYunBiaoCanDaJieRes instance) {
      // The list must exist before the loop because case 42 calls Add on it.
      if(instance.Buzhen == null)
        instance.Buzhen = new System.Collections.Generic.List<BuZhen>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream at a key boundary ends the message normally.
        if (keyByte == -1)
          break;
        // Only known fields with their expected wire types match here; any other key falls through
        // to the generic skip below.
        switch (keyByte)
        {
          case 8:
            instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            // Each record decodes into one new BuZhen appended in stream order, so three records
            // with key 42 yield a list of three elements.
            instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            instance.Dajieshijian = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Decodes the full varint key from the byte already read, so multi-byte keys of higher
        // field numbers are skipped intact.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is never valid, so it means the stream is misaligned or corrupt.
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CrossYunBiaoCanDaJieRes DeserializeLengthDelimited(global::System.IO.Stream stream, CrossYunBiaoCanDaJieRes instance) {
      if(instance.Buzhen == null)
        instance.Buzhen = new System.Collections.Generic.List<BuZhen>();
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the prefix into the absolute Position where this message ends, counted from after
      // the prefix bytes.
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before limit means the input is truncated.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            instance.Dajieshijian = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A field that straddles limit leaves Position beyond it, and this check reports that
      // overshoot.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CrossYunBiaoCanDaJieRes DeserializeLength(global::System.IO.Stream stream, int length, CrossYunBiaoCanDaJieRes instance) {
      if(instance.Buzhen == null)
        instance.Buzhen = new System.Collections.Generic.List<BuZhen>();
      // The caller gives the byte count, so no prefix is read here.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            instance.Dajieshijian = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    #region Serializers
    public static void Serialize(global::System.IO.Stream stream, CrossYunBiaoCanDaJieRes instance) {
      // Scratch stream for sizing each nested element, returned to the shared stack at the end.
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ok);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Shipid);
      // A null list and an empty list both write nothing for field 5, and either one reads back as
      // an empty list.
      if(instance.Buzhen != null)
      {
        foreach (var bz in instance.Buzhen)
        {

          stream.WriteByte(42);
          // The scratch stream is cleared for each element so that each record's size covers only
          // that element.
          msTemp.SetLength(0);
          BuZhen.Serialize(msTemp, bz);
          uint size = (uint)msTemp.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer can return a longer backing array, so only size bytes are copied.
          stream.Write(msTemp.GetBuffer(), 0, (int)size);
        }
      }
      // Field 6 comes after the list, which keeps the output in field-number order.
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Dajieshijian);
      // Returns the scratch stream to the stack for the next Serialize call.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }

    /// <summary>
    /// Produces the bare message bytes, without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CrossYunBiaoCanDaJieRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a temporary array to learn its length, then writes a varint prefix and the
    /// bytes, the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossYunBiaoCanDaJieRes instance) {
      byte[] protobuf = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion

  }

  #endregion

}
