/*
 * Converts a four-field request with a repeated nested Buzhen field to and from the protocol
 * buffer wire format through the SilentOrbit ProtocolParser helpers. Stream and array entry points
 * all reach one of three dispatch loops. These stop at end of stream, at a limit taken from a
 * varint prefix, or at a caller-given length, and each makes sure Buzhen is a list before
 * decoding. Serialize always writes Shipid, Id and Dist, then writes each list element as a
 * separate length-delimited record sized in a scratch MemoryStream from ProtocolParser.Stack.
 */
namespace Proto {

  #region Messages
  [global::System.Serializable]
  public class CrossYunBiaoDaJieReq {

    #region Properties
    /// <summary>
    /// Field 1 as a varint (key byte 8). In CrossYunBiaoCanDaJieRes, Shipid is field 4 and Id is
    /// field 2, so the two types do not share a wire layout.
    /// </summary>
    public ulong Shipid {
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
    /// <summary>
    /// Field 4, repeated, with key byte 34 (field 4, wire type 2); it is the last field written.
    /// </summary>
    public System.Collections.Generic.List<BuZhen> Buzhen {
      get;
      set;
    }
    #endregion

    #region Factory methods
    /// <summary>
    /// Reads until the stream ends into a new instance, so absent scalars stay zero and Buzhen ends
    /// up as an empty list.
    /// </summary>
    public static CrossYunBiaoDaJieReq Deserialize(System.IO.Stream stream) {
      CrossYunBiaoDaJieReq instance = new CrossYunBiaoDaJieReq();
      CrossYunBiaoDaJieReq.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the body; the stream must support Position.
    /// </summary>
    public static CrossYunBiaoDaJieReq DeserializeLengthDelimited(System.IO.Stream stream) {
      CrossYunBiaoDaJieReq instance = new CrossYunBiaoDaJieReq();
      CrossYunBiaoDaJieReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current Position, with no prefix.
    /// </summary>
    public static CrossYunBiaoDaJieReq DeserializeLength(System.IO.Stream stream, int length) {
      CrossYunBiaoDaJieReq instance = new CrossYunBiaoDaJieReq();
      CrossYunBiaoDaJieReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Parses the whole array as one message, with no length prefix.
    /// </summary>
    public static CrossYunBiaoDaJieReq Deserialize(byte[] buffer) {
      CrossYunBiaoDaJieReq instance = new CrossYunBiaoDaJieReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance, overwriting scalars that are present and appending Buzhen
    /// elements to the existing list.
    /// </summary>
    public static CrossYunBiaoDaJieReq Deserialize(byte[] buffer, CrossYunBiaoDaJieReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CrossYunBiaoDaJieReq Deserialize(global::System.IO.Stream stream, CrossYunBiaoDaJieReq instance) {
      // Case 34 calls Add, so the list has to exist before any key is read.
      if(instance.Buzhen == null)
        instance.Buzhen = new System.Collections.Generic.List<BuZhen>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream at a key boundary ends the message normally.
        if (keyByte == -1)
          break;
        // Key bytes 8, 16 and 24 are varints and 34 is length-delimited; every other key falls
        // through and is skipped.
        switch (keyByte)
        {
          case 8:
            instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            // Each record appends one new BuZhen, in the order it appears in the stream.
            instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
            continue;
        }
        // Decodes the full key from the byte already read, so longer keys and unknown fields are
        // skipped as a whole.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CrossYunBiaoDaJieReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossYunBiaoDaJieReq instance) {
      if(instance.Buzhen == null)
        instance.Buzhen = new System.Collections.Generic.List<BuZhen>();
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The end Position is counted from after the prefix: a prefix at Position 0 holding the
      // single byte 7 gives limit 8.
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
            instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A field that ran past limit leaves Position beyond it, and this check reports that
      // overshoot.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CrossYunBiaoDaJieReq DeserializeLength(global::System.IO.Stream stream, int length, CrossYunBiaoDaJieReq instance) {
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
            instance.Shipid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.Buzhen.Add(BuZhen.DeserializeLengthDelimited(stream));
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
    public static void Serialize(global::System.IO.Stream stream, CrossYunBiaoDaJieReq instance) {
      // Scratch stream for sizing each Buzhen element, pushed back onto the shared stack at the
      // end.
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Shipid);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
      // A null list and an empty list both emit nothing, and either one reads back as an empty
      // list.
      if(instance.Buzhen != null)
      {
        foreach (var bz in instance.Buzhen)
        {

          stream.WriteByte(34);
          // Cleared for each element so that each record's size covers only that element.
          msTemp.SetLength(0);
          BuZhen.Serialize(msTemp, bz);
          uint size = (uint)msTemp.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer can return a longer backing array, so only size bytes are copied.
          stream.Write(msTemp.GetBuffer(), 0, (int)size);
        }
      }
      // Returns the scratch stream for the next Serialize call.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }

    /// <summary>
    /// Produces the bare message bytes, without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CrossYunBiaoDaJieReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a temporary array to learn its length, then writes a varint prefix and the
    /// bytes, the layout DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossYunBiaoDaJieReq instance) {
      byte[] protobuf = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion

  }

  #endregion

}
