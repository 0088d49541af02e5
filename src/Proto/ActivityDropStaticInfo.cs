/*
 * Reads and writes, in the protocol buffers wire format through the SilentOrbit parser, a message
 * with a ModuleId and a repeated list of nested DropInfo records. Each class can bound its input
 * in three ways: read until the stream ends, read a varint length prefix first, or take a length
 * from the caller. The overloads without an instance parameter create one and forward to the
 * matching reader. The outer Serialize encodes each DropInfo into a pooled MemoryStream first, so
 * that the record's byte length can be written before its body. DeserializeLengthDelimited and
 * SerializeLengthDelimited form the matching pair used for nested and framed messages.
 */
namespace Proto
{
  [global::System.Serializable]
  public class ActivityDropStaticInfo
  {
    public ActivityDropStaticInfo() {}
    
    [global::System.Serializable]
    public class DropInfo
    {
      public DropInfo() {}
      
      public uint DropId
      {
        get;
        set;
      }
      
      public uint Starttm
      {
        get;
        set;
      }
      
      public uint Endtm
      {
        get;
        set;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo Deserialize(global::System.IO.Stream stream)
      {
        // The instance-free overloads create a fresh DropInfo and forward to the reader that takes
        // an instance, so defaults are the zero values of the properties.
        Proto.ActivityDropStaticInfo.DropInfo instance = new Proto.ActivityDropStaticInfo.DropInfo();
        Proto.ActivityDropStaticInfo.DropInfo.Deserialize(stream, instance);
        return instance;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        Proto.ActivityDropStaticInfo.DropInfo instance = new Proto.ActivityDropStaticInfo.DropInfo();
        Proto.ActivityDropStaticInfo.DropInfo.DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo DeserializeLength(global::System.IO.Stream stream, int length)
      {
        Proto.ActivityDropStaticInfo.DropInfo instance = new Proto.ActivityDropStaticInfo.DropInfo();
        Proto.ActivityDropStaticInfo.DropInfo.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo Deserialize(byte[] buffer)
      {
        Proto.ActivityDropStaticInfo.DropInfo instance = new Proto.ActivityDropStaticInfo.DropInfo();
        // The MemoryStream reads directly over the given buffer and is disposed when decoding
        // ends; the returned instance holds only the decoded values.
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
          Proto.ActivityDropStaticInfo.DropInfo.Deserialize(ms, instance);
        return instance;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo Deserialize(byte[] buffer, Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
          return Proto.ActivityDropStaticInfo.DropInfo.Deserialize(ms, instance);
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo Deserialize(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          // Running out of bytes at a key boundary is the normal end of a message read this way,
          // so everything left in the stream is treated as one DropInfo.
          if (keyByte == -1)
            break;
          SilentOrbit.ProtocolBuffers.Key key;
          switch (keyByte)
          {
            // Keys that fit in one byte are matched directly. A protobuf key is the field number
            // shifted left three bits, ORed with the wire type, so 8, 16 and 24 are fields 1, 2
            // and 3 with wire type 0 (varint). If a field appears twice, the later value
            // overwrites the earlier one.
            case 8:
              instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Starttm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Endtm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }
          // Any other byte starts a key not handled above: either an unknown field or a longer
          // multi-byte key. ReadKey decodes the full key, starting from the byte already consumed.
          key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          // Field number 0 is never valid in the wire format, so it signals a corrupt or
          // misaligned stream rather than a field to skip.
          if (field == 0U)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          // Unknown fields are skipped according to their wire type, so data with extra fields
          // still parses and the extra values are dropped.
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        // The message is prefixed with its byte length as a varint, and adding the current
        // position gives the absolute end offset, so the stream must support Position. For
        // example, a prefix of 6 read when Position then stands at 10 gives a limit of 16.
        long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          // Inside a length-bounded message, an early end of stream means the data is truncated,
          // unlike the unbounded read, where it simply ends the message.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          SilentOrbit.ProtocolBuffers.Key key;
          switch (keyByte)
          {
            case 8:
              instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Starttm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Endtm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }
          key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        // A field whose value ran across the limit leaves Position beyond it; this check turns
        // that into an error instead of silently consuming bytes of whatever follows.
        if (stream.Position != limit)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
      }
      
      public static Proto.ActivityDropStaticInfo.DropInfo DeserializeLength(global::System.IO.Stream stream, int length, Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        // Works like the length-delimited read, except that the caller supplies the byte count
        // instead of it being read from the stream.
        long limit = stream.Position + (long) length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          SilentOrbit.ProtocolBuffers.Key key;
          switch (keyByte)
          {
            case 8:
              instance.DropId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Starttm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Endtm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      /// Writes all three fields every time, zero values included. For example, DropId 5, Starttm 1
      /// and Endtm 2 give the six bytes 08 05 10 01 18 02.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte((byte) 8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DropId);
        stream.WriteByte((byte) 16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Starttm);
        stream.WriteByte((byte) 24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Endtm);
        SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }
      
      /// <summary>
      /// Serializes into a fresh MemoryStream and returns ToArray, which copies only the bytes
      /// actually written.
      /// </summary>
      public static byte[] SerializeToBytes(Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
          Proto.ActivityDropStaticInfo.DropInfo.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Writes the varint byte count followed by the body, the framing that
      /// DeserializeLengthDelimited expects; the six-byte example above would go out as 06 followed
      /// by those six bytes.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo.DropInfo instance)
      {
        byte[] protoBytes = Proto.ActivityDropStaticInfo.DropInfo.SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
        stream.Write(protoBytes, 0, protoBytes.Length);
      }
    }
    
    public uint ModuleId
    {
      get;
      set;
    }
    
    /// <summary>
    /// Repeated field 2. Null means no entries are written, and every deserializer replaces null
    /// with an empty list before reading.
    /// </summary>
    public global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo.DropInfo> Info
    {
      get;
      set;
    }
    
    public static Proto.ActivityDropStaticInfo Deserialize(global::System.IO.Stream stream)
    {
      Proto.ActivityDropStaticInfo instance = new Proto.ActivityDropStaticInfo();
      Proto.ActivityDropStaticInfo.Deserialize(stream, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      Proto.ActivityDropStaticInfo instance = new Proto.ActivityDropStaticInfo();
      Proto.ActivityDropStaticInfo.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      Proto.ActivityDropStaticInfo instance = new Proto.ActivityDropStaticInfo();
      Proto.ActivityDropStaticInfo.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticInfo Deserialize(byte[] buffer)
    {
      Proto.ActivityDropStaticInfo instance = new Proto.ActivityDropStaticInfo();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Proto.ActivityDropStaticInfo.Deserialize(ms, instance);
      return instance;
    }
    
    public static Proto.ActivityDropStaticInfo Deserialize(byte[] buffer, Proto.ActivityDropStaticInfo instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Proto.ActivityDropStaticInfo.Deserialize(ms, instance);
    }
    
    public static Proto.ActivityDropStaticInfo Deserialize(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo instance)
    {
      // Reading into an instance whose list already has entries appends to that list rather than
      // replacing it, while ModuleId is overwritten.
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo.DropInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 8:
            instance.ModuleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 18 is field 2 with wire type 2 (length-delimited). Each occurrence holds one
          // DropInfo, read within its own length prefix so that it cannot run into the following
          // fields; repeated keys build the list in stream order.
          case 18:
            instance.Info.Add(Proto.ActivityDropStaticInfo.DropInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static Proto.ActivityDropStaticInfo DeserializeLengthDelimited(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo instance)
    {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo.DropInfo>();
      // The varint length prefix plus the current position gives the end offset; nested DropInfo
      // reads each check their own limit, and this one is checked after the loop.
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
          case 8:
            instance.ModuleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Info.Add(Proto.ActivityDropStaticInfo.DropInfo.DeserializeLengthDelimited(stream));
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
    
    public static Proto.ActivityDropStaticInfo DeserializeLength(global::System.IO.Stream stream, int length, Proto.ActivityDropStaticInfo instance)
    {
      if (instance.Info == null)
        instance.Info = new global::System.Collections.Generic.List<Proto.ActivityDropStaticInfo.DropInfo>();
      // The caller-given length bounds the read the same way the prefix does in the
      // length-delimited overload.
      long limit = stream.Position + (long) length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 8:
            instance.ModuleId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.Info.Add(Proto.ActivityDropStaticInfo.DropInfo.DeserializeLengthDelimited(stream));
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
    /// With ModuleId 3 and the single DropInfo from the example above, the output is 08 03 12 06 08
    /// 05 10 01 18 02, which is ten bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo instance)
    {
      // The pooled stream serves as a scratch buffer: a nested message's length must be written
      // before its bytes, so each element is encoded here first to learn its size.
      global::System.IO.MemoryStream msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // ModuleId is always written as field 1, even when it is zero.
      stream.WriteByte((byte) 8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ModuleId);
      if (instance.Info != null)
      {
        foreach (Proto.ActivityDropStaticInfo.DropInfo element in instance.Info)
        {
          stream.WriteByte((byte) 18);
          // Clearing the length resets the scratch buffer, so each element starts empty and the
          // bytes of earlier elements are not sent again.
          msField.SetLength(0L);
          Proto.ActivityDropStaticInfo.DropInfo.Serialize(msField, element);
          uint sz = (uint) msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sz);
          // GetBuffer returns the whole underlying array, which can be longer than the data, so
          // only the first sz bytes are written.
          stream.Write(msField.GetBuffer(), 0, (int) sz);
        }
      }
      // Hands the scratch stream back to the parser's shared Stack.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(Proto.ActivityDropStaticInfo instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Proto.ActivityDropStaticInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Proto.ActivityDropStaticInfo instance)
    {
      byte[] protoBytes = Proto.ActivityDropStaticInfo.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
      stream.Write(protoBytes, 0, protoBytes.Length);
    }
  }
  
}
