/*
 * Reads and writes a message whose only field is a repeated list of ActivityDropStaticInfo
 * entries, stored as field 1 in the protocol buffers wire format through the SilentOrbit parser.
 * Each entry is framed with a varint length. Decoding an entry hands off to
 * ActivityDropStaticInfo.DeserializeLengthDelimited, which in turn reads its own nested DropInfo
 * records, so a notify is three message levels deep. The stream, length-prefixed and
 * explicit-length readers differ only in where they stop. The writer encodes each entry into a
 * pooled scratch stream so that its length can precede it.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ActivityDropStaticNotify
  {
    public ActivityDropStaticNotify() {}
    
    /// <summary>
    /// Null serializes as no entries. Every deserializer replaces null with an empty list, and
    /// appends to a list that is already there.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo> Info
    {
      get;
      set;
    }
    
    public static Proto.ActivityDropStaticNotify Deserialize(global::System.IO.Stream stream)
    {
      Proto.ActivityDropStaticNotify instance = new Proto.ActivityDropStaticNotify();
      Proto.ActivityDropStaticNotify.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.ActivityDropStaticNotify instance = new Proto.ActivityDropStaticNotify();
      Proto.ActivityDropStaticNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.ActivityDropStaticNotify instance = new Proto.ActivityDropStaticNotify();
      Proto.ActivityDropStaticNotify.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticNotify Deserialize(byte[] buffer)
    {
      Proto.ActivityDropStaticNotify instance = new Proto.ActivityDropStaticNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Proto.ActivityDropStaticNotify.Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticNotify Deserialize(byte[] buffer, Proto.ActivityDropStaticNotify instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Proto.ActivityDropStaticNotify.Deserialize(ms, instance);
    }
    
    public static Proto.ActivityDropStaticNotify Deserialize(global::System.IO.Stream stream, Proto.ActivityDropStaticNotify instance)
    {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        // End of stream here means the message is complete; this overload treats everything that
        // remains as one notify.
        if (keyByte == -1)
          break;
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 (length-delimited). Each occurrence holds one
          // ActivityDropStaticInfo, so repeated keys build up the list in stream order.
          case 10:
            instance.Info.Add(Proto.ActivityDropStaticInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        // Any other key is read in full, rejected if its field number is 0, and otherwise skipped
        // according to its wire type.
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static Proto.ActivityDropStaticNotify DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ActivityDropStaticNotify instance)
    {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo>();
      // The varint length prefix plus the current position gives the end offset. Nested entries
      // must finish exactly there, or the check after the loop throws.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 10:
            instance.Info.Add(Proto.ActivityDropStaticInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static Proto.ActivityDropStaticNotify DeserializeLength(global::System.IO.Stream stream, int length, Proto.ActivityDropStaticNotify instance)
    {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo>();
      // The caller-given length bounds the read the same way the prefix does in the method above.
      long limit = stream.Position + (long) length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 10:
            instance.Info.Add(Proto.ActivityDropStaticInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes nothing for an empty or null list, so such a notify serializes to zero bytes and
    /// reads back as an empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.ActivityDropStaticNotify instance)
    {
      global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Info != null)
      {
        foreach (Proto.ActivityDropStaticInfo element in instance.Info)
        {
          stream.WriteByte((byte) 10);
          // Each entry is encoded into the cleared scratch stream first, so its size is known
          // before the length prefix is written. Only sz bytes of GetBuffer's array are copied
          // out.
          msField.SetLength(0L);
          Proto.ActivityDropStaticInfo.Serialize(msField, element);
          uint sz = (uint) msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sz);
          stream.Write(msField.GetBuffer(), 0, (int) sz);
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.ActivityDropStaticNotify instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Proto.ActivityDropStaticNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Prefixes the body with its varint length, matching DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ActivityDropStaticNotify instance)
    {
      byte[] protoBytes = Proto.ActivityDropStaticNotify.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
      stream.Write(protoBytes, 0, protoBytes.Length);
    }
  }
  
}
