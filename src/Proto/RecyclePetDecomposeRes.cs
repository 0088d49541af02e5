/*
 * Reads and writes a response message whose only known field, number 1, is a repeated embedded
 * Reward message stored in Res. Reading uses three loops that end at end of stream, at a varint
 * length prefix, or at a caller-given length. Each Reward found under key 10 is handed to
 * Reward.DeserializeLengthDelimited. Writing encodes each Reward into a pooled scratch stream
 * first, so that its byte length is known before the length prefix and the body are copied to the
 * output.
 */
namespace Proto
{
  [global::System.Serializable]
  public class RecyclePetDecomposeRes
  {

    public static RecyclePetDecomposeRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new RecyclePetDecomposeRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static RecyclePetDecomposeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new RecyclePetDecomposeRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static RecyclePetDecomposeRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new RecyclePetDecomposeRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static RecyclePetDecomposeRes Deserialize(byte[] buffer)
    {
      var instance = new RecyclePetDecomposeRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static RecyclePetDecomposeRes Deserialize(byte[] buffer, RecyclePetDecomposeRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static RecyclePetDecomposeRes Deserialize(global::System.IO.Stream stream, RecyclePetDecomposeRes instance)
    {
      // Res is created if missing so rewards can be appended. A reused instance keeps its earlier
      // rewards and gains the new ones.
      if (instance.Res == null)
        instance.Res = new global::System.Collections.Generic.List<Reward>();
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 (length-delimited). The bytes that follow are a
          // length prefix and the Reward body, matching what Serialize writes.
          case 10:
            instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Unknown keys, including multi-byte ones, are completed by ReadKey and their values
            // skipped; field number 0 means the data is out of step.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static RecyclePetDecomposeRes DeserializeLengthDelimited(global::System.IO.Stream stream, RecyclePetDecomposeRes instance)
    {
      if (instance.Res == null)
        instance.Res = new global::System.Collections.Generic.List<Reward>();
      // The limit is the varint length plus the position after it, so a 12-byte body prefixed at
      // offset 0 ends at 13.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending exactly on the limit closes the message; overshooting means the last Reward ran
          // past the declared size.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        // End of stream before the limit is an error here, because the prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static RecyclePetDecomposeRes DeserializeLength(global::System.IO.Stream stream, int length, RecyclePetDecomposeRes instance)
    {
      if (instance.Res == null)
        instance.Res = new global::System.Collections.Generic.List<Reward>();
      // The caller gives the body length directly; no prefix is read.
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
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Res.Add(Reward.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, RecyclePetDecomposeRes instance)
    {
      // One pooled scratch stream is reused for every Reward and pushed back at the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null or empty Res writes nothing, producing an empty message.
      if (instance.Res != null)
      {
        foreach (var i in instance.Res)
        {
          stream.WriteByte(10);
          // Clearing the scratch stream before each Reward keeps one reward's bytes from carrying
          // over into the next.
          msField.SetLength(0);
          Reward.Serialize(msField, i);
          var size = (uint) msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer exposes the whole backing array, which can be longer than the data, so only
          // size bytes are copied. A Reward encoding to 7 bytes yields 0A 07 followed by those 7
          // bytes.
          stream.Write(msField.GetBuffer(), 0, (int)size);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(RecyclePetDecomposeRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, RecyclePetDecomposeRes instance)
    {
      // Serializing first gives the total length needed for the varint prefix.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Holds the rewards in stream order; it is null on a new instance until a Deserialize call
    /// creates it.
    /// </summary>
    public global::System.Collections.Generic.List<Reward> Res { get; set; }

  }

}
