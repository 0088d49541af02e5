/*
 * Maps a message of five fields onto the protocol buffer wire format through the SilentOrbit
 * ProtocolParser helpers. Each Deserialize entry point creates or takes an instance and runs one
 * of three key-dispatch loops. The loops differ only in where they stop: at end of stream, at a
 * limit taken from a varint length prefix, or at a caller-given length. Serialize writes every
 * field in field-number order and measures the nested Targetdata in a scratch MemoryStream
 * borrowed from ProtocolParser.Stack. SerializeToBytes and SerializeLengthDelimited build on
 * Serialize, so a layout change must be made in Serialize and in all three loops together.
 */
namespace Proto {

  #region Messages
  [global::System.Serializable]
  public class CrossGameFigthtYunBiaoReq {

    #region Properties
    /// <summary>
    /// Field 1 as a varint (key byte 8); Serialize writes it even when it is zero.
    /// </summary>
    public ulong Id {
      get;
      set;
    }
    public uint Dist {
      get;
      set;
    }
    /// <summary>
    /// Field 3 as a length-delimited nested message: key byte 26 is field 3 shifted left three bits
    /// plus wire type 2. Serialize throws when it is null.
    /// </summary>
    public YunBiaoFightPlayerInfo Targetdata {
      get;
      set;
    }
    /// <summary>
    /// Field 4 as a varint (key byte 32).
    /// </summary>
    public uint Number {
      get;
      set;
    }
    /// <summary>
    /// Field 5 as a varint (key byte 40).
    /// </summary>
    public uint Playerpos {
      get;
      set;
    }
    #endregion

    #region Factory methods
    /// <summary>
    /// Reads fields until the stream ends into a new instance, so fields absent from the input stay
    /// at their defaults (zero, or null for Targetdata).
    /// </summary>
    public static CrossGameFigthtYunBiaoReq Deserialize(System.IO.Stream stream) {
      CrossGameFigthtYunBiaoReq instance = new CrossGameFigthtYunBiaoReq();
      CrossGameFigthtYunBiaoReq.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, and the stream must support Position.
    /// </summary>
    public static CrossGameFigthtYunBiaoReq DeserializeLengthDelimited(System.IO.Stream stream) {
      CrossGameFigthtYunBiaoReq instance = new CrossGameFigthtYunBiaoReq();
      CrossGameFigthtYunBiaoReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current Position, with no prefix.
    /// </summary>
    public static CrossGameFigthtYunBiaoReq DeserializeLength(System.IO.Stream stream, int length) {
      CrossGameFigthtYunBiaoReq instance = new CrossGameFigthtYunBiaoReq();
      CrossGameFigthtYunBiaoReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Parses the whole array as one message, with no length prefix expected.
    /// </summary>
    public static CrossGameFigthtYunBiaoReq Deserialize(byte[] buffer) {
      CrossGameFigthtYunBiaoReq instance = new CrossGameFigthtYunBiaoReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the array into an existing instance: fields present in buffer overwrite, absent ones
    /// keep their values, and Targetdata is merged in place.
    /// </summary>
    public static CrossGameFigthtYunBiaoReq Deserialize(byte[] buffer, CrossGameFigthtYunBiaoReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Loop for an unbounded stream. A -1 from ReadByte at a key boundary is the normal way out, so
    /// input that ends between two fields parses without error.
    /// </summary>
    public static CrossGameFigthtYunBiaoReq Deserialize(global::System.IO.Stream stream, CrossGameFigthtYunBiaoReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // These single-byte keys match the known fields with their expected wire types. A known
        // field number arriving with another wire type, such as key byte 10 for field 1, falls
        // through and is skipped as unknown.
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            // A second occurrence of field 3 merges into the same object instead of replacing it,
            // following protocol buffer merge rules.
            if(instance.Targetdata == null)
              instance.Targetdata = YunBiaoFightPlayerInfo.DeserializeLengthDelimited(stream);
            else
              YunBiaoFightPlayerInfo.DeserializeLengthDelimited(stream, instance.Targetdata);
            continue;
          case 32:
            instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Playerpos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Any other key is decoded starting from the byte already read, including multi-byte keys
        // for field numbers 16 and up, and is then skipped by its wire type.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is never valid in the format, so it means the stream is corrupt or
        // misaligned.
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CrossGameFigthtYunBiaoReq DeserializeLengthDelimited(global::System.IO.Stream stream, CrossGameFigthtYunBiaoReq instance) {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The limit is measured from after the prefix. Example: a prefix at Position 10 holding the
      // single byte 5 leaves Position at 11, so limit is 16.
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded region, running out of bytes before limit means the input is truncated,
        // unlike in the unbounded loop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if(instance.Targetdata == null)
              instance.Targetdata = YunBiaoFightPlayerInfo.DeserializeLengthDelimited(stream);
            else
              YunBiaoFightPlayerInfo.DeserializeLengthDelimited(stream, instance.Targetdata);
            continue;
          case 32:
            instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Playerpos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A field that straddles limit leaves Position beyond it, and this check catches that
      // overshoot.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CrossGameFigthtYunBiaoReq DeserializeLength(global::System.IO.Stream stream, int length, CrossGameFigthtYunBiaoReq instance) {
      // Same loop as DeserializeLengthDelimited, but the caller supplies the byte count: Position
      // 40 with length 12 gives limit 52.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Dist = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if(instance.Targetdata == null)
              instance.Targetdata = YunBiaoFightPlayerInfo.DeserializeLengthDelimited(stream);
            else
              YunBiaoFightPlayerInfo.DeserializeLengthDelimited(stream, instance.Targetdata);
            continue;
          case 32:
            instance.Number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Playerpos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(global::System.IO.Stream stream, CrossGameFigthtYunBiaoReq instance) {
      // Scratch stream used to measure the nested message; it goes back onto the shared stack at
      // the end of the method.
      var msTemp = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Dist);
      // When this throws, the Id and Dist bytes have already been written to stream.
      if(instance.Targetdata == null)
        throw new global::System.ArgumentNullException("Targetdata", "Required by proto specification.");
      stream.WriteByte(26);
      // Clearing the length reuses the scratch buffer and drops anything left from its previous
      // use.
      msTemp.SetLength(0);
      YunBiaoFightPlayerInfo.Serialize(msTemp, instance.Targetdata);
      // The nested size is only known after serializing it, and it is written as a varint ahead of
      // the body.
      uint sizeTargetdata = (uint)msTemp.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTargetdata);
      // GetBuffer returns the whole backing array, which can be longer than the data, so only
      // sizeTargetdata bytes are copied.
      stream.Write(msTemp.GetBuffer(), 0, (int)sizeTargetdata);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Number);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Playerpos);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
    }

    /// <summary>
    /// Produces the bare message bytes, without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CrossGameFigthtYunBiaoReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a temporary array first so the byte count is known, then writes that count
    /// as a varint prefix followed by the bytes. DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CrossGameFigthtYunBiaoReq instance) {
      byte[] protobuf = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion

  }

  #endregion

}
