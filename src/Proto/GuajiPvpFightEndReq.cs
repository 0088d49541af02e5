/*
 * Encodes and decodes one protocol-buffers message made of PlayMode, a repeated list of
 * SkillTimePoint entries, CRet, CDamage and the IsEscape flag. The Deserialize overloads end the
 * message at the end of the stream, at a varint length prefix, or at a caller-given length. All of
 * them dispatch on one-byte keys and skip unknown fields. Serialize writes every scalar
 * unconditionally and wraps each list entry in its own key and length, using a scratch
 * MemoryStream borrowed from ProtocolParser.Stack.
 */
using System;
using SilentOrbit.ProtocolBuffers;


namespace Proto
{
  /// <summary>
  /// Wire layout: field 1 PlayMode, 3 CRet and 4 CDamage (varints), 2 Stp (repeated embedded
  /// SkillTimePoint), 5 IsEscape (varint bool).
  /// </summary>
  [global::System.Serializable]
  public class GuajiPvpFightEndReq
  {
    #region Read/Write
    /// <summary>
    /// Consumes the stream to its end, so anything after the message would be parsed as more
    /// fields.
    /// </summary>
    public static Proto.GuajiPvpFightEndReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new Proto.GuajiPvpFightEndReq();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint byte count first and stops exactly at that many bytes.
    /// </summary>
    public static Proto.GuajiPvpFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new Proto.GuajiPvpFightEndReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Uses the caller's byte count instead of a prefix.
    /// </summary>
    public static Proto.GuajiPvpFightEndReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new Proto.GuajiPvpFightEndReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndReq Deserialize(byte[] buffer)
    {
      var instance = new Proto.GuajiPvpFightEndReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndReq Deserialize(byte[] buffer, Proto.GuajiPvpFightEndReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static Proto.GuajiPvpFightEndReq Deserialize(global::System.IO.Stream stream, Proto.GuajiPvpFightEndReq instance)
    {
      // Created here so case 18 can Add to it. A list already on the instance keeps its entries,
      // and new points are appended after them.
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<Proto.SkillTimePoint>();
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 8 = 1 << 3 | 0, field 1 as a varint. The other cases follow the same formula up to 40
          // for field 5.
          case 8:
            instance.PlayMode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.CRet = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.CDamage = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            // A bool travels as a varint, where zero reads as false.
            instance.IsEscape = ProtocolParser.ReadBool(stream);
            continue;
        }
        // Unknown or multi-byte keys are decoded here and their values skipped. A key whose field
        // number is 0 cannot be valid and aborts the read.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static Proto.GuajiPvpFightEndReq DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.GuajiPvpFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<Proto.SkillTimePoint>();
      // The limit is absolute: the prefix value plus the position just after the prefix.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Hitting the end of the stream inside the declared length means truncated data.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.PlayMode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.CRet = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.CDamage = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.IsEscape = ProtocolParser.ReadBool(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static Proto.GuajiPvpFightEndReq DeserializeLength(global::System.IO.Stream stream, int length, Proto.GuajiPvpFightEndReq instance)
    {
      if(instance.Stp == null)
        instance.Stp = new global::System.Collections.Generic.List<Proto.SkillTimePoint>();
      // Computed before any byte is read, so the caller must pass the length of the message that
      // starts at the current position.
      long limit = stream.Position + length;

      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.PlayMode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Stp.Add(Proto.SkillTimePoint.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.CRet = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.CDamage = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.IsEscape = ProtocolParser.ReadBool(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        var field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, Proto.GuajiPvpFightEndReq instance)
    {
      // One scratch stream serves every Stp entry. It is cleared before each use and pushed back
      // at the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // PlayMode is written even when it is 0, so the field is never absent on the wire.
      stream.WriteByte(0x8);
      ProtocolParser.WriteUInt32(stream, instance.PlayMode);

      if (instance.Stp != null)        foreach(var element in instance.Stp)
        {
          // Each entry gets its own 0x12 key and length, which is how a repeated embedded field is
          // laid out. An empty or null list writes nothing.
          stream.WriteByte(0x12);
          msField.SetLength(0);
          Proto.SkillTimePoint.Serialize(msField, element);
          uint msFieldByteCount = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, msFieldByteCount);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldByteCount);
        }

      stream.WriteByte(0x18);
      ProtocolParser.WriteUInt32(stream, instance.CRet);

      stream.WriteByte(0x20);
      ProtocolParser.WriteUInt32(stream, instance.CDamage);

      // False is still written, as 0x28 followed by 0x00.
      stream.WriteByte(0x28);
      ProtocolParser.WriteBool(stream, instance.IsEscape);

      // Returns the scratch stream to the shared pool.
      ProtocolParser.Stack.Push(msField);
    }

	    public static byte[] SerializeToBytes(Proto.GuajiPvpFightEndReq instance)
	    {
	      using(var ms = new global::System.IO.MemoryStream())
	      {
	        Serialize(ms, instance);
	        return ms.ToArray();
	      }
	    }

	    /// <summary>
	    /// Builds the complete byte array first so its length can go into the varint prefix.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.GuajiPvpFightEndReq instance)
	    {
	      byte[] buffer = SerializeToBytes(instance);
	      uint length = (uint)buffer.Length;
	      ProtocolParser.WriteUInt32(stream, length);
	      stream.Write(buffer, 0, buffer.Length);
	    }

	    #endregion

    public uint PlayMode { get; set; }

    /// <summary>
    /// Null on a fresh instance. Serialize skips it, and a Deserialize call replaces the null with
    /// an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.SkillTimePoint> Stp { get; set; }

    public uint CRet { get; set; }

    public uint CDamage { get; set; }

    public bool IsEscape { get; set; }
	  }
	}
