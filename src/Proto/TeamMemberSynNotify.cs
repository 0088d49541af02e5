/*
 * Carries an optional nested PlayerBaseInfo in field 1 and converts it between objects and
 * protobuf wire bytes. The reading overloads either run to the end of the stream or stop at a byte
 * limit given directly or by a varint prefix. The nested bytes are read by PlayerBaseInfo's
 * length-delimited reader. Serialize measures the nested message in a MemoryStream borrowed from
 * ProtocolParser.Stack, writes its length and bytes, and returns the stream to the stack; the
 * array and length-prefixed writers build on Serialize.
 */
namespace Proto
{
  [global::System.Serializable]
  public class TeamMemberSynNotify
  {
    public static TeamMemberSynNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TeamMemberSynNotify();
      Deserialize(stream, instance);
      return instance;
    }
    public static TeamMemberSynNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new TeamMemberSynNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TeamMemberSynNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new TeamMemberSynNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TeamMemberSynNotify Deserialize(byte[] buffer)
    {
      var instance = new TeamMemberSynNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reading into an existing instance merges new data into Info when it is already set, instead
    /// of replacing it.
    /// </summary>
    public static TeamMemberSynNotify Deserialize(byte[] buffer, TeamMemberSynNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      {
      Deserialize(ms, instance);
      }
      return instance;
    }

    public static TeamMemberSynNotify Deserialize(global::System.IO.Stream stream, TeamMemberSynNotify instance)
    {
      // The loop has no length bound and reads to end of stream, so it suits a buffer holding
      // exactly one message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }

        switch (keyByte)
        {
          // Byte 10 is field 1, length-delimited. When Info is non-null the nested bytes are read
          // into that object, so fields from several occurrences combine.
          case 10:
            if(instance.Info == null)
              instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            // Keys other than byte 10 are decoded in full, possibly over several bytes, and their
            // payload is skipped, so unknown fields are ignored. A field number of 0 is treated as
            // a corrupt stream.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static TeamMemberSynNotify DeserializeLengthDelimited(global::System.IO.Stream stream, TeamMemberSynNotify instance)
    {
      // The varint prefix gives the byte length of the message that follows.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static TeamMemberSynNotify DeserializeLength(global::System.IO.Stream stream, int length, TeamMemberSynNotify instance)
    {
      // The limit is absolute within the stream: from position 5 with length 12, the message ends
      // at 17.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of data before the limit is an error rather than a
        // normal end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.Info == null)
              instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
            else
              PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Overshooting the limit means a field's payload extended past this message, and that is
      // rejected.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, TeamMemberSynNotify instance)
    {
      // Holding the scratch stream off the stack while it is in use means a nested serializer that
      // pops from the same stack gets a separate buffer.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // A null Info produces no output, so the encoded message is zero bytes long.
      if(instance.Info != null)
      {
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteKey(stream, new global::SilentOrbit.ProtocolBuffers.Key{ Field = 1, Type = global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited });
        // Discards any bytes left in the pooled stream by earlier use before the nested message is
        // written.
        msField.SetLength(0);
        PlayerBaseInfo.Serialize(msField, instance.Info);
        // The nested size is measured first because the length varint must precede the payload.
        // For 130 bytes the prefix is 82 01.
        uint length = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer may return an array larger than the data, so the copy is limited to length
        // bytes.
        stream.Write(msField.GetBuffer(), 0, (int)length);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    public static byte[] SerializeToBytes(TeamMemberSynNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray yields only the written bytes, so the array's length equals the encoded size.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TeamMemberSynNotify instance)
    {
      // The message is serialized fully first so its exact size can be written as the prefix ahead
      // of the bytes.
      byte[] buffer = SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public PlayerBaseInfo Info{ get; set; }
  }

}
