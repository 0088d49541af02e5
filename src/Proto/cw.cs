                                /*
                                 * Reads and writes three protocol-buffer messages in the wire
                                 * format, using the SilentOrbit ProtocolParser helpers. Each class
                                 * pairs its properties with static readers and writers. The
                                 * readers take a whole stream, a byte array, a varint length
                                 * prefix or a length the caller gives. The writers emit the
                                 * fields, a byte array or a length-prefixed copy. Readers dispatch
                                 * on the first key byte, decode the one known field inline and
                                 * skip every other field, so unknown fields are dropped. Writers
                                 * take a scratch MemoryStream from ProtocolParser.Stack and push
                                 * it back before returning, so each pop must be matched by a push.
                                 */
                                using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages

  /// <summary>
  /// Message with one repeated field 1 of embedded CwCandidateInfo messages; each occurrence on the
  /// wire adds one list element.
  /// </summary>
  [global::System.Serializable]
  public class CwCampDetailInfoRes {
    /// <summary>
    /// Leaves Infos null; the readers create the list when needed, and the writer treats null like
    /// an empty list and emits nothing.
    /// </summary>
    public CwCampDetailInfoRes() {
    }

    #region Deserialize
    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold this message and nothing after
    /// it.
    /// </summary>
    public static CwCampDetailInfoRes Deserialize(global::System.IO.Stream stream) {
      CwCampDetailInfoRes instance = new CwCampDetailInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint byte count before the message, in the form SerializeLengthDelimited writes.
    /// </summary>
    public static CwCampDetailInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CwCampDetailInfoRes instance = new CwCampDetailInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Reads exactly length bytes from the current position; the caller supplies the size instead
    /// of a prefix.
    /// </summary>
    public static CwCampDetailInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CwCampDetailInfoRes instance = new CwCampDetailInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Wraps the buffer in a MemoryStream so the whole array is read as one message; the stream is
    /// disposed once reading ends.
    /// </summary>
    public static CwCampDetailInfoRes Deserialize(byte[] buffer) {
      CwCampDetailInfoRes instance = new CwCampDetailInfoRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills an existing instance: decoded candidates are appended after any already in Infos
    /// instead of replacing them.
    /// </summary>
    public static CwCampDetailInfoRes Deserialize(byte[] buffer, CwCampDetailInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Core reader, which loops one key byte at a time. End of stream is the normal exit here,
    /// while the bounded readers treat it as an error.
    /// </summary>
    public static CwCampDetailInfoRes Deserialize(global::System.IO.Stream stream, CwCampDetailInfoRes instance) {
      // Ensures a non-null list even when the input has no field 1, so an empty stream yields an
      // empty list.
      if(instance.Infos == null)
        instance.Infos = new scg::List<global::Proto.CwCandidateInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        global::SilentOrbit.ProtocolBuffers.Key key;
        switch ((uint)keyByte)
        {
          // Key byte 10 is field 1 with wire type 2 ((1 << 3) | 2), a length-prefixed nested
          // message; the nested reader consumes its own prefix.
          case 10: {
            instance.Infos.Add(global::Proto.CwCandidateInfo.DeserializeLengthDelimited(stream));
            continue;
          }
          default: {
            // Any other byte starts a key that ReadKey may extend with more varint bytes, since
            // fields above 15 need more than one byte. The result gives the field number and the
            // wire type.
            key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field 0 never occurs in valid data, so it marks a misaligned or corrupt stream
            // rather than an unknown field.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // SkipKey consumes the payload according to its wire type, so the next loop turn
            // starts on a key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static CwCampDetailInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CwCampDetailInfoRes instance) {
      if(instance.Infos == null)
        instance.Infos = new scg::List<global::Proto.CwCandidateInfo>();
      // The varint length prefix is held in a long, so adding Position to it cannot overflow.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the byte count into an absolute end position. For example, a prefix byte 0x05 read
      // from position 0 leaves Position at 1, so the limit is 6. The stream must report Position.
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of data means the input was cut short, so it is an
        // error here.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          instance.Infos.Add(global::Proto.CwCandidateInfo.DeserializeLengthDelimited(stream));
          continue;
        } else {
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      // A nested read or a skip can run past limit; stopping anywhere but exactly on it means the
      // prefix and the content disagree.
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Same loop as the prefixed reader, but the end is the current position plus the given length,
    /// so no prefix is read.
    /// </summary>
    public static CwCampDetailInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CwCampDetailInfoRes instance) {
      if(instance.Infos == null)
        instance.Infos = new scg::List<global::Proto.CwCandidateInfo>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          instance.Infos.Add(global::Proto.CwCandidateInfo.DeserializeLengthDelimited(stream));
          continue;
        } else {
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    #region Serialize
    /// <summary>
    /// Writes each candidate as key byte 0x0A, a varint length and the candidate's bytes. The
    /// length must come before the content, so each element is first encoded into a scratch stream
    /// to measure it.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CwCampDetailInfoRes instance) {
      global::System.IO.MemoryStream msInfos = null;
      // Scratch stream taken from the parser's shared pool and returned at the end.
      msInfos = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Infos != null)
        foreach (var elemInfos in instance.Infos)
        {
          stream.WriteByte(0x0A);
          // Clears the previous element's bytes so the length measured below covers only this
          // element.
          msInfos.SetLength(0);
          global::Proto.CwCandidateInfo.Serialize(msInfos, elemInfos);
          // For example, a candidate that encodes to 3 bytes produces 0A 03 followed by those 3
          // bytes.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msInfos.Length);
          // GetBuffer exposes the backing array without a copy; the array can be larger than the
          // data, so only Length bytes are written.
          stream.Write(msInfos.GetBuffer(), 0, (int)msInfos.Length);
        }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInfos);
    }
    
    /// <summary>
    /// ToArray copies only the bytes written; an instance whose Infos is null or empty yields an
    /// empty array.
    /// </summary>
    public static byte[] SerializeToBytes(CwCampDetailInfoRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CwCampDetailInfoRes instance) {
      // The whole message is encoded first because its byte count must be known before the prefix
      // is written; for example, a 2-byte body 08 05 is written as 02 08 05.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Null until set or deserialized; the readers append, so reusing an instance accumulates
    /// elements.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.CwCandidateInfo> Infos { get; set; }
    #endregion
  }

  /// <summary>
  /// Message with one optional embedded PlayerBaseInfo in field 1; its readers follow
  /// CwCampDetailInfoRes but store a single object.
  /// </summary>
  [global::System.Serializable]
  public class CwShowMarshalRes {
    public CwShowMarshalRes() {
    }

    #region Deserialize
    public static CwShowMarshalRes Deserialize(global::System.IO.Stream stream) {
      CwShowMarshalRes instance = new CwShowMarshalRes();
      Deserialize(stream, instance);
      return instance;
    }
    public static CwShowMarshalRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CwShowMarshalRes instance = new CwShowMarshalRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CwShowMarshalRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CwShowMarshalRes instance = new CwShowMarshalRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CwShowMarshalRes Deserialize(byte[] buffer) {
      CwShowMarshalRes instance = new CwShowMarshalRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CwShowMarshalRes Deserialize(byte[] buffer, CwShowMarshalRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Same unbounded loop as CwCampDetailInfoRes, with no list to prepare; Info keeps its current
    /// value until field 1 appears.
    /// </summary>
    public static CwShowMarshalRes Deserialize(global::System.IO.Stream stream, CwShowMarshalRes instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        global::SilentOrbit.ProtocolBuffers.Key key;
        switch ((uint)keyByte)
        {
          case 10: {
            // The first occurrence of field 1 creates the PlayerBaseInfo; later occurrences are
            // decoded into that same object instead of replacing it.
            if(instance.Info == null)
              instance.Info = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          }
          default: {
            key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// Bounded by a varint prefix, as in CwCampDetailInfoRes; field 1 follows the same
    /// create-or-fill rule.
    /// </summary>
    public static CwShowMarshalRes DeserializeLengthDelimited(global::System.IO.Stream stream, CwShowMarshalRes instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          if(instance.Info == null)
            instance.Info = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
          else
            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
          continue;
        } else {
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Bounded by the caller's length instead of a prefix; otherwise the same as the prefixed
    /// reader.
    /// </summary>
    public static CwShowMarshalRes DeserializeLength(global::System.IO.Stream stream, int length, CwShowMarshalRes instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          if(instance.Info == null)
            instance.Info = global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream);
          else
            global::Proto.PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
          continue;
        } else {
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    #region Serialize
    /// <summary>
    /// Writes Info as key 0x0A, a varint length and the body, measured first in a pooled scratch
    /// stream as in CwCampDetailInfoRes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CwShowMarshalRes instance) {
      global::System.IO.MemoryStream msInfo = null;
      msInfo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Info writes nothing, so the message encodes to zero bytes and reads back with Info
      // still null.
      if (instance.Info != null) {
        stream.WriteByte(0x0A);
        msInfo.SetLength(0);
        global::Proto.PlayerBaseInfo.Serialize(msInfo, instance.Info);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msInfo.Length);
        stream.Write(msInfo.GetBuffer(), 0, (int)msInfo.Length);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msInfo);
    }
    
    public static byte[] SerializeToBytes(CwShowMarshalRes instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CwShowMarshalRes instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Stays null when field 1 is absent from the input.
    /// </summary>
    public global::Proto.PlayerBaseInfo Info { get; set; }
    #endregion
  }

  /// <summary>
  /// Message with a single varint field 1, Kind; unlike the other two classes it holds no nested
  /// message.
  /// </summary>
  [global::System.Serializable]
  public class GetAuctionListReq {
    public GetAuctionListReq() {
    }

    #region Deserialize
    public static GetAuctionListReq Deserialize(global::System.IO.Stream stream) {
      GetAuctionListReq instance = new GetAuctionListReq();
      Deserialize(stream, instance);
      return instance;
    }
    public static GetAuctionListReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GetAuctionListReq instance = new GetAuctionListReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GetAuctionListReq DeserializeLength(global::System.IO.Stream stream, int length) {
      GetAuctionListReq instance = new GetAuctionListReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GetAuctionListReq Deserialize(byte[] buffer) {
      GetAuctionListReq instance = new GetAuctionListReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GetAuctionListReq Deserialize(byte[] buffer, GetAuctionListReq instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Each occurrence of field 1 overwrites Kind, so the last one in the stream wins; if the field
    /// is absent, Kind keeps its current value, which is 0 for a new instance.
    /// </summary>
    public static GetAuctionListReq Deserialize(global::System.IO.Stream stream, GetAuctionListReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        global::SilentOrbit.ProtocolBuffers.Key key;
        switch ((uint)keyByte)
        {
          // Key byte 8 is field 1 with wire type 0 ((1 << 3) | 0), a varint.
          case 8: {
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          default: {
            key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    /// <summary>
    /// Same bounded pattern as the other prefixed readers, with field 1 decoded as a varint.
    /// </summary>
    public static GetAuctionListReq DeserializeLengthDelimited(global::System.IO.Stream stream, GetAuctionListReq instance) {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8) {
          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        } else {
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    public static GetAuctionListReq DeserializeLength(global::System.IO.Stream stream, int length, GetAuctionListReq instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8) {
          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        } else {
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      if(stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    #region Serialize
    /// <summary>
    /// Writes key 0x08 and then Kind as a varint, straight to the output stream.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GetAuctionListReq instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        // Kind is written even when it is 0, so every encoding is at least two bytes; for example,
        // Kind 5 gives 08 05 and Kind 300 gives 08 AC 02.
        stream.WriteByte(0x8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(GetAuctionListReq instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Puts the body's byte count in front of it; for example, Kind 300 gives 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetAuctionListReq instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion

    #region Properties
    /// <summary>
    /// A plain uint with no null state; after reading, a value of 0 looks the same as a missing
    /// field.
    /// </summary>
    public uint Kind { get; set; }
    #endregion
  }

  #endregion

}
