/*
 * Holds four unsigned 64-bit values and converts them to and from the protocol buffers wire format
 * through the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of three
 * loops that fill an instance. One loop reads to the end of the stream, one first reads a varint
 * length prefix, and one stops after a byte count the caller gives. Serialize writes the four
 * fields in field-number order, and SerializeToBytes and SerializeLengthDelimited are built on it.
 * Output from SerializeLengthDelimited must be read with DeserializeLengthDelimited, and plain
 * Serialize output with Deserialize.
 */
namespace Proto {

  [global::System.Serializable]
  public class ITAuctionBidReq {
    public ITAuctionBidReq() {}
    

    #region Properties
    /// <summary>
    /// Field 1, varint. Its key byte on the wire is 8, which is field number 1 shifted left three
    /// bits plus wire type 0.
    /// </summary>
    public ulong BidPlayer { get; set; }

    public ulong BidBw { get; set; }

    public ulong UnbidPlayer { get; set; }

    public ulong UnbidBw { get; set; }

    #endregion


    #region Public static methods
    /// <summary>
    /// Reads until the stream ends, so the stream must hold this one message only; any bytes after
    /// it would be parsed as more fields.
    /// </summary>
    public static ITAuctionBidReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new ITAuctionBidReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITAuctionBidReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new ITAuctionBidReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITAuctionBidReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new ITAuctionBidReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITAuctionBidReq Deserialize(byte[] buffer)
    {
      var instance = new ITAuctionBidReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance in place, so any field missing from the buffer keeps the value
    /// the instance already had.
    /// </summary>
    public static ITAuctionBidReq Deserialize(byte[] buffer, ITAuctionBidReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static ITAuctionBidReq Deserialize(global::System.IO.Stream stream, ITAuctionBidReq instance)
    {
      while (true)
      {
        // Running out of bytes here is the normal end of the message, while the two bounded
        // readers below throw on it.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {

          // Keys 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, and a varint value follows
          // each one. For example, BidPlayer 300 arrives as 08 AC 02. If a field appears twice,
          // the last value wins.
          case 8:
            instance.BidPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.BidBw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UnbidPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.UnbidBw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Reached for any other first key byte, including fields 1 to 4 sent with a different
          // wire type and keys longer than one byte. ReadKey decodes the full key so that SkipKey
          // can step over its value.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
            // Field number 0 is not valid in protobuf, so a decoded zero means the reader is out
            // of step with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static ITAuctionBidReq DeserializeLengthDelimited(global::System.IO.Stream stream, ITAuctionBidReq instance)
    {
      // The varint prefix gives the body length, and adding the current position turns it into an
      // absolute end offset. For example, prefix 8 read from position 0 leaves Position at 1, so
      // limit is 9. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the prefix promised more than exists, so
        // this throws instead of returning a partial message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 8:
            instance.BidPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.BidBw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UnbidPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.UnbidBw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A value that starts inside the limit but ends beyond it leaves Position past the limit,
      // which this check catches.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static ITAuctionBidReq DeserializeLength(global::System.IO.Stream stream, int length, ITAuctionBidReq instance)
    {
      // No prefix is read here. A length of 0 returns the instance unchanged, and a negative
      // length skips the loop and fails the check below.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {

          case 8:
            instance.BidPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.BidBw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UnbidPlayer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.UnbidBw = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion


    #region Public Instance methods
    public static void Serialize(global::System.IO.Stream stream, ITAuctionBidReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // All four fields are written even when zero. An all-zero message is 8 bytes (four keys plus
      // four one-byte zero varints), and four ulong.MaxValue values raise it to 44.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BidPlayer);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BidBw);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.UnbidPlayer);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.UnbidBw);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(ITAuctionBidReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Proto.ITAuctionBidReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, ITAuctionBidReq instance)
    {
      // The body goes to memory first because its byte count must come before it; an 8-byte body
      // is written as 08 followed by the body.
      byte[] buffer = ITAuctionBidReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion

  }

}
