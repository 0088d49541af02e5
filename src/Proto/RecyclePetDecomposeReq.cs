/*
 * Reads and writes a request message in the protocol buffers wire format, carrying a repeated
 * unsigned Id field (1), a Confirm flag (2) and a Kind value (3). The byte-array and stream entry
 * points create or take an instance and funnel into one of three read loops. The loops differ only
 * in where the message ends: at end of stream, at a varint length prefix, or at a caller-given
 * length. Each loop reads a one-byte key, dispatches on it, and passes over any field it does not
 * know rather than rejecting it. Serialize writes the fields in field order, and the
 * length-delimited writer wraps SerializeToBytes with a size prefix.
 */
namespace Proto
{
  [global::System.Serializable]
  public class RecyclePetDecomposeReq
  {

    public static RecyclePetDecomposeReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new RecyclePetDecomposeReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static RecyclePetDecomposeReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new RecyclePetDecomposeReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static RecyclePetDecomposeReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new RecyclePetDecomposeReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static RecyclePetDecomposeReq Deserialize(byte[] buffer)
    {
      var instance = new RecyclePetDecomposeReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one. Values found in the buffer overwrite Confirm
    /// and Kind, while each Id read is appended to whatever list the instance already holds.
    /// </summary>
    public static RecyclePetDecomposeReq Deserialize(byte[] buffer, RecyclePetDecomposeReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static RecyclePetDecomposeReq Deserialize(global::System.IO.Stream stream, RecyclePetDecomposeReq instance)
    {
      // The list is created before reading so repeated Id entries can always be added; an existing
      // list is kept and extended.
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      // No length is known here, so the message runs to the end of the stream. An empty stream
      // yields an instance with an empty Id list and the Confirm and Kind it already had.
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each key byte is (field number << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3
        // as varints. For example, the bytes 08 03 08 05 add 3 and then 5 to Id.
        switch (keyByte)
        {
          case 8:
            instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Confirm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other byte starts a key that may span several bytes (field numbers above 15).
            // ReadKey completes that key and SkipKey consumes its value according to its wire
            // type.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            var field = key.Field;
            // Field 0 is not a legal field number, so reaching it means the reader is out of step
            // with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static RecyclePetDecomposeReq DeserializeLengthDelimited(global::System.IO.Stream stream, RecyclePetDecomposeReq instance)
    {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      // The prefix is a varint counted from the position just after it. A prefix of 5 read at
      // offset 0 leaves Position at 1, giving a limit of 6, so the stream must be able to report
      // Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends the message; going beyond it means a field straddled
          // the declared boundary.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        var keyByte = stream.ReadByte();
        // Inside a bounded message, running out of bytes before the limit is an error, unlike the
        // unbounded loop where end of stream ends the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Confirm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static RecyclePetDecomposeReq DeserializeLength(global::System.IO.Stream stream, int length, RecyclePetDecomposeReq instance)
    {
      if (instance.Id == null)
        instance.Id = new global::System.Collections.Generic.List<uint>();
      // This is the same bounded loop as the length-delimited reader, but the caller supplies the
      // length and no prefix is read.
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
          case 8:
            instance.Id.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Confirm = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
    public static void Serialize(global::System.IO.Stream stream, RecyclePetDecomposeReq instance)
    {
      // A scratch stream is taken from the shared pool and pushed back at the end so the pool
      // stays balanced.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Id != null)
      {
        // Each Id gets its own key byte 8, so Id = [3, 5] writes 08 03 08 05; a null list writes
        // nothing for field 1.
        foreach (var i in instance.Id)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
        }
      }
      // Confirm and Kind are written even at their defaults. With Confirm true and Kind 2 the tail
      // is 10 01 18 02, making eight bytes in all with the Id example above.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Confirm);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(RecyclePetDecomposeReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the written bytes, not the unused capacity of the memory stream.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, RecyclePetDecomposeReq instance)
    {
      // The body is serialized up front because its size must be written first; for the eight-byte
      // example the output starts with 08.
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Null on a new instance until one of the Deserialize methods initialises it; Serialize skips
    /// a null list.
    /// </summary>
    public global::System.Collections.Generic.List<uint> Id { get; set; }

    public bool Confirm { get; set; }

    public uint Kind { get; set; }

  }

}
