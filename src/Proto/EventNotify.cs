/*
 * Reads and writes EventNotify messages in protocol buffer wire format, with a varint Kind as
 * field 1 and a repeated nested Para message as field 2. Every static Deserialize overload either
 * creates an instance or takes one, then runs one of three read loops. The loops differ only in
 * where they stop: at end of stream, at a varint length prefix read from the stream, or at a
 * length the caller passes. Serialize writes each Para through a scratch MemoryStream popped from
 * ProtocolParser.Stack, so the element's byte length can be written before its bytes, and pushes
 * that stream back when it is done.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{
  [global::System.Serializable]
  public class EventNotify
  {
    public EventNotify() {}
    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold this one message and nothing
    /// after it.
    /// </summary>
    public static EventNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new EventNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes it,
    /// and leaves the stream at the first byte after the message.
    /// </summary>
    public static EventNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      EventNotify instance = new EventNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static EventNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      EventNotify instance = new EventNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static EventNotify Deserialize(byte[] buffer)
    {
      EventNotify instance = new EventNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: Kind is overwritten only if field 1 is present, and Param
    /// elements are appended after any already in the list.
    /// </summary>
    public static EventNotify Deserialize(byte[] buffer, EventNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Field 1. Serialize writes it every time, even when it is zero.
    /// </summary>
    public uint Kind { get; set; }
    /// <summary>
    /// Field 2, repeated. A null list serializes as no elements, and every deserializer replaces
    /// null with an empty list before reading.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.Para> Param { get; set; }



    public static void Serialize(global::System.IO.Stream stream, EventNotify instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Key byte 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      if (instance.Param != null)
      {
        foreach (var element in instance.Param)
        {
          // Key byte 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2. The key is
          // repeated once for each element.
          stream.WriteByte(18);
          // The scratch stream is emptied for each element, so the previous Para's bytes do not
          // count toward this element's length or payload.
          msField.SetLength(0);
          global::Proto.Para.Serialize(msField, element);
          uint length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the whole backing array, which can be longer than the data, so only
          // the first length bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)length);
          
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static EventNotify Deserialize(global::System.IO.Stream stream, EventNotify instance)
    {
      if(instance.Param == null)
        instance.Param = new System.Collections.Generic.List<global::Proto.Para>();
      while (true)
      {
        // -1 means the stream has ended. For this overload that is the normal way out of the loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Param.Add(global::Proto.Para.DeserializeLengthDelimited(stream));
            continue;
        }
        
        // Any other byte is either an unknown field or the first byte of a multi-byte key, as used
        // for field numbers above 15. ReadKey decodes the full key, and SkipKey discards the value
        // according to its wire type.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      
      return instance;
    }

    public static EventNotify DeserializeLengthDelimited(global::System.IO.Stream stream, EventNotify instance)
    {
      if(instance.Param == null)
        instance.Param = new System.Collections.Generic.List<global::Proto.Para>();
      // limit becomes an absolute stream position. For example, a prefix of 5 read so that
      // Position is then 10 gives a limit of 15. The stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // Landing exactly on limit ends the message. Going past it means a field ran beyond the
          // declared length.
          if(stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Param.Add(global::Proto.Para.DeserializeLengthDelimited(stream));
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static EventNotify DeserializeLength(global::System.IO.Stream stream, int length, EventNotify instance)
    {
      if(instance.Param == null)
        instance.Param = new System.Collections.Generic.List<global::Proto.Para>();
      // The caller supplies the byte count, so no prefix is read, and the stream must already be
      // positioned at the first key.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Kind = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Param.Add(global::Proto.Para.DeserializeLengthDelimited(stream));
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }



    public static byte[] SerializeToBytes(EventNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        EventNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, EventNotify instance)
    {
      // Serializing into an array first gives the exact size needed for the varint prefix.
      byte[] buffer = EventNotify.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
