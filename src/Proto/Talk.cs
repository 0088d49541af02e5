/*
 * Defines three protocol buffer messages with their wire-format readers and writers.
 * PublicTalkMultiNotify holds a repeated list of PublicTalkNotify as field 1. Each
 * PublicTalkNotify carries a 64-bit id, a name, three uint fields and a required nested
 * TalkContent as field 6, and TalkContent holds a required UTF-8 string and optional raw bytes. In
 * each class, the Deserialize overloads pick one of three read loops, which stop at end of stream,
 * at a varint length prefix, or at a length the caller gives, and nested messages are always read
 * with their length-delimited reader. Serialize writes each nested message into a scratch
 * MemoryStream popped from ProtocolParser.Stack, so the nested length is known before the nested
 * bytes are written.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{
  [global::System.Serializable]
  public class PublicTalkNotify
  {
    public PublicTalkNotify() {}
    /// <summary>
    /// Reads until end of stream. Fields missing from the input keep their defaults, so Name and
    /// Content stay null if the sender left them out.
    /// </summary>
    public static PublicTalkNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new PublicTalkNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint byte count first and stops exactly after that many bytes. This is how
    /// PublicTalkMultiNotify reads each element of its list.
    /// </summary>
    public static PublicTalkNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      PublicTalkNotify instance = new PublicTalkNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PublicTalkNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      PublicTalkNotify instance = new PublicTalkNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PublicTalkNotify Deserialize(byte[] buffer)
    {
      PublicTalkNotify instance = new PublicTalkNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance. Scalar fields and Name are overwritten only when present,
    /// and an existing Content is merged into rather than replaced.
    /// </summary>
    public static PublicTalkNotify Deserialize(byte[] buffer, PublicTalkNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    public ulong PlayerId { get; set; }
    /// <summary>
    /// Required by Serialize, which throws ArgumentNullException when it is null. It is sent as
    /// UTF-8 bytes.
    /// </summary>
    public string Name { get; set; }
    public uint NpcId { get; set; }
    public uint GmType { get; set; }
    public uint Pindao { get; set; }
    /// <summary>
    /// Required nested message, field 6. Serialize throws when it is null.
    /// </summary>
    public global::Proto.TalkContent Content { get; set; }


    public static void Serialize(global::System.IO.Stream stream, PublicTalkNotify instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      // Fields are written in order 1 to 6, and each key byte is (field << 3) | wire type. So 8,
      // 24, 32 and 40 are varint fields 1, 3, 4 and 5, while 18 and 50 are the length-delimited
      // fields 2 and 6.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      // This check runs after PlayerId has already been written, so a throw here leaves a partial
      // message in the output stream.
      if (instance.Name == null)
        throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
      stream.WriteByte(18);
      // The name is encoded as UTF-8 and written by WriteBytes with its byte count in front.
      // ReadString on the reading side decodes it again.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NpcId);
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GmType);
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Pindao);
      if (instance.Content == null)
        throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
      stream.WriteByte(50);
      // The scratch stream is emptied before TalkContent writes into it, so its Length is exactly
      // the size of the nested message.
      msField.SetLength(0);
      global::Proto.TalkContent.Serialize(msField, instance.Content);
      uint lengthContent = (uint)msField.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthContent);
      // Only lengthContent bytes are copied, because GetBuffer can expose unused capacity beyond
      // the data.
      stream.Write(msField.GetBuffer(), 0, (int)lengthContent);
          
      // Pushing the scratch stream back lets later Serialize calls reuse it from the pool.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static PublicTalkNotify Deserialize(global::System.IO.Stream stream, PublicTalkNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Single-byte keys for known fields are matched directly. For example, 50 is (6 << 3) | 2,
        // the nested TalkContent.
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.NpcId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.GmType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Pindao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            // If Content already exists, the new bytes merge into it, so a message that repeats
            // field 6 combines both parts instead of keeping only the last.
            if (instance.Content == null)
              instance.Content = global::Proto.TalkContent.DeserializeLengthDelimited(stream);
            else
              global::Proto.TalkContent.DeserializeLengthDelimited(stream, instance.Content);
            continue;
        }
        
        // Keys not matched above go to ReadKey, which also decodes multi-byte keys. A decoded
        // field number of 0 is rejected, and any other unknown field is skipped according to its
        // wire type.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      
      return instance;
    }

    public static PublicTalkNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PublicTalkNotify instance)
    {
      // The prefix is turned into an absolute end position. For example, a prefix of 20 read so
      // that Position becomes 3 gives a limit of 23.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on limit ends this message. Being past it means a nested read used more
        // bytes than the declared size.
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of bytes inside the declared length is an error here, unlike the unbounded
        // reader, which treats it as the end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.NpcId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.GmType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Pindao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            if (instance.Content == null)
              instance.Content = global::Proto.TalkContent.DeserializeLengthDelimited(stream);
            else
              global::Proto.TalkContent.DeserializeLengthDelimited(stream, instance.Content);
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static PublicTalkNotify DeserializeLength(global::System.IO.Stream stream, int length, PublicTalkNotify instance)
    {
      // Works like the length-delimited reader, but the length comes from the caller and no prefix
      // is read. A length of 0 returns at once without reading.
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
            instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.NpcId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.GmType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Pindao = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            if (instance.Content == null)
              instance.Content = global::Proto.TalkContent.DeserializeLengthDelimited(stream);
            else
              global::Proto.TalkContent.DeserializeLengthDelimited(stream, instance.Content);
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }



    /// <summary>
    /// MemoryStream.ToArray copies only the bytes written, not the unused capacity.
    /// </summary>
    public static byte[] SerializeToBytes(PublicTalkNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        PublicTalkNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PublicTalkNotify instance)
    {
      // The message is serialized into an array first, so its exact size can go out as the varint
      // prefix ahead of it.
      byte[] buffer = PublicTalkNotify.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  [global::System.Serializable]
  public class PublicTalkMultiNotify
  {
    public PublicTalkMultiNotify() {}
    /// <summary>
    /// Reads until end of stream, appending one PublicTalkNotify for each field-1 entry found.
    /// </summary>
    public static PublicTalkMultiNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new PublicTalkMultiNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static PublicTalkMultiNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      PublicTalkMultiNotify instance = new PublicTalkMultiNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PublicTalkMultiNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      PublicTalkMultiNotify instance = new PublicTalkMultiNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PublicTalkMultiNotify Deserialize(byte[] buffer)
    {
      PublicTalkMultiNotify instance = new PublicTalkMultiNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance. New Talk entries are appended after any already present.
    /// </summary>
    public static PublicTalkMultiNotify Deserialize(byte[] buffer, PublicTalkMultiNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Repeated field 1. Null serializes as an empty message, and every deserializer creates an
    /// empty list first, so Talk is never null after a read.
    /// </summary>
    public System.Collections.Generic.List<global::Proto.PublicTalkNotify> Talk { get; set; }



    public static void Serialize(global::System.IO.Stream stream, PublicTalkMultiNotify instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

      if (instance.Talk != null)
      {
        foreach (var element in instance.Talk)
        {
          // Key byte 10 is field 1 with wire type 2: (1 << 3) | 2. Each element is its own
          // length-delimited block with this key in front.
          stream.WriteByte(10);
          msField.SetLength(0);
          // PublicTalkNotify.Serialize pops its own scratch stream from the pool for Content,
          // since msField has been popped and is still in use here.
          global::Proto.PublicTalkNotify.Serialize(msField, element);
          uint length = (uint)msField.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          stream.Write(msField.GetBuffer(), 0, (int)length);
          
        }
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static PublicTalkMultiNotify Deserialize(global::System.IO.Stream stream, PublicTalkMultiNotify instance)
    {
      if(instance.Talk == null)
        instance.Talk = new System.Collections.Generic.List<global::Proto.PublicTalkNotify>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 10:
            // Each entry has its own length prefix, which
            // PublicTalkNotify.DeserializeLengthDelimited reads and stops at.
            instance.Talk.Add(global::Proto.PublicTalkNotify.DeserializeLengthDelimited(stream));
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      
      return instance;
    }

    public static PublicTalkMultiNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PublicTalkMultiNotify instance)
    {
      if(instance.Talk == null)
        instance.Talk = new System.Collections.Generic.List<global::Proto.PublicTalkNotify>();
      // This is the absolute end of the list message, and each nested element read must finish at
      // or before it.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
          case 10:
            instance.Talk.Add(global::Proto.PublicTalkNotify.DeserializeLengthDelimited(stream));
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static PublicTalkMultiNotify DeserializeLength(global::System.IO.Stream stream, int length, PublicTalkMultiNotify instance)
    {
      if(instance.Talk == null)
        instance.Talk = new System.Collections.Generic.List<global::Proto.PublicTalkNotify>();
      // Position plus the caller's length marks where this message ends. Elements are appended
      // until that point.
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
          case 10:
            instance.Talk.Add(global::Proto.PublicTalkNotify.DeserializeLengthDelimited(stream));
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }



    public static byte[] SerializeToBytes(PublicTalkMultiNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        PublicTalkMultiNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PublicTalkMultiNotify instance)
    {
      // The whole message is serialized once into an array so that its size can go in front of it.
      byte[] buffer = PublicTalkMultiNotify.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  [global::System.Serializable]
  public class TalkContent
  {
    public TalkContent() {}
    /// <summary>
    /// Reads to end of stream. Content stays null if field 1 is absent, and ExtraContent stays null
    /// if field 2 is absent.
    /// </summary>
    public static TalkContent Deserialize(global::System.IO.Stream stream)
    {
      var instance = new TalkContent();
      Deserialize(stream, instance);
      return instance;
    }

    public static TalkContent DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      TalkContent instance = new TalkContent();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static TalkContent DeserializeLength(global::System.IO.Stream stream, int length)
    {
      TalkContent instance = new TalkContent();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static TalkContent Deserialize(byte[] buffer)
    {
      TalkContent instance = new TalkContent();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: each field present in the buffer overwrites the old value.
    /// </summary>
    public static TalkContent Deserialize(byte[] buffer, TalkContent instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }


    /// <summary>
    /// Required text, field 1. Serialize throws ArgumentNullException when it is null.
    /// </summary>
    public string Content { get; set; }
    /// <summary>
    /// Optional raw bytes, field 2. They are written only when not null and read back as they are,
    /// with no text decoding.
    /// </summary>
    public byte[] ExtraContent { get; set; }


    public static void Serialize(global::System.IO.Stream stream, TalkContent instance)
    {
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Content == null)
        throw new global::System.ArgumentNullException("Content", "Required by proto specification.");
      // Key byte 10 is field 1, length-delimited. The string goes out as UTF-8 bytes with a length
      // prefix.
      stream.WriteByte(10);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
      if (instance.ExtraContent != null)
      {
        // Key byte 18 is field 2, length-delimited. An empty array is still written, as a zero
        // length, while null writes nothing at all.
        stream.WriteByte(18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.ExtraContent);
      }
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static TalkContent Deserialize(global::System.IO.Stream stream, TalkContent instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 10:
            // ReadString reads a length-prefixed UTF-8 string, the counterpart of the UTF-8
            // encoding used in Serialize.
            instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            // ReadBytes reads the length prefix and returns that many bytes as an array.
            instance.ExtraContent = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      } 
      
      return instance;
    }

    public static TalkContent DeserializeLengthDelimited(global::System.IO.Stream stream, TalkContent instance)
    {
      // The prefix becomes an absolute stop position. With a prefix of 0 the loop exits at once,
      // and both fields stay as they were.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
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
          case 10:
            instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.ExtraContent = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static TalkContent DeserializeLength(global::System.IO.Stream stream, int length, TalkContent instance)
    {
      // With a length of 0, limit equals the current position, so the loop ends before reading any
      // byte.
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
        // Running out of bytes before limit is treated as truncated input.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.ExtraContent = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
            continue;
        }
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }



    /// <summary>
    /// Serialize throws when Content is null, and the using block still disposes the stream in that
    /// case.
    /// </summary>
    public static byte[] SerializeToBytes(TalkContent instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        TalkContent.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, TalkContent instance)
    {
      // Writes the array's length as a varint and then the bytes, the layout
      // DeserializeLengthDelimited expects.
      byte[] buffer = TalkContent.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
