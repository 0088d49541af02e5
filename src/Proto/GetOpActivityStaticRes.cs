namespace Proto {
  #region Messages

  /// <summary>
  /// Response carrying one optional OpActivityStatic in field 1. Key byte 10 is field 1 with wire
  /// type 2: (1 &lt;&lt; 3) | 2 = 10, matching the 0xa written by Serialize.
  /// </summary>
  [global::System.Serializable]
  public class GetOpActivityStaticRes {
    public GetOpActivityStaticRes() {
    }

    public static GetOpActivityStaticRes Deserialize(global::System.IO.Stream stream) {
      var instance = new GetOpActivityStaticRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static GetOpActivityStaticRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new GetOpActivityStaticRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GetOpActivityStaticRes DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new GetOpActivityStaticRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    public static GetOpActivityStaticRes Deserialize(byte[] buffer) {
      GetOpActivityStaticRes instance = new GetOpActivityStaticRes();
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static GetOpActivityStaticRes Deserialize(byte[] buffer, GetOpActivityStaticRes instance) {
      using (var stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream, so the stream must hold exactly this one message. Reusing an
    /// instance keeps an existing Oas and reads into it.
    /// </summary>
    public static GetOpActivityStaticRes Deserialize(global::System.IO.Stream stream, GetOpActivityStaticRes instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte) {
          case 10:
            // A second field 1 on the wire is read into the Oas object already present rather than
            // into a new one.
            if(instance.Oas == null)
              instance.Oas = OpActivityStatic.DeserializeLengthDelimited(stream);
            else
              OpActivityStatic.DeserializeLengthDelimited(stream, instance.Oas);
            continue;
          default:
            // Any other key byte, including field 1 with a different wire type, is decoded as a
            // full key, possibly several bytes long, and its value is skipped.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static GetOpActivityStaticRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetOpActivityStaticRes instance) {
      // The limit is the prefix value plus the position just after the prefix; a prefix of 12 that
      // ends at position 5 gives a limit of 17.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The loop stops exactly on the limit; landing past it means a nested length overran this
        // message, and that is raised as an error.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit is an error here, unlike the unbounded reader
        // where end of stream ends the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 10:
            if(instance.Oas == null)
              instance.Oas = OpActivityStatic.DeserializeLengthDelimited(stream);
            else
              OpActivityStatic.DeserializeLengthDelimited(stream, instance.Oas);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }

    public static GetOpActivityStaticRes DeserializeLength(global::System.IO.Stream stream, int length, GetOpActivityStaticRes instance) {
      // The length counts bytes from the current position, not from the start of the stream.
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
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          case 10:
            if(instance.Oas == null)
              instance.Oas = OpActivityStatic.DeserializeLengthDelimited(stream);
            else
              OpActivityStatic.DeserializeLengthDelimited(stream, instance.Oas);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      
      return instance;
    }


    public static void Serialize(global::System.IO.Stream stream, GetOpActivityStaticRes instance) {
      // A pooled scratch buffer lets the nested message be measured before its length prefix is
      // written; it is pushed back at the end of the method.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null Oas writes nothing and reads back as null. A non-null one is always written with
      // its key and length, even when its body is empty.
      if(instance.Oas != null)
      {
        stream.WriteByte(0xa);
        // Cleared because the pooled buffer may still hold bytes from an earlier user.
        msField.SetLength(0);
        OpActivityStatic.Serialize(msField, instance.Oas);
        uint varint_instance_oas = (uint)msField.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, varint_instance_oas);
        // GetBuffer exposes the whole internal array, so only the measured length is copied.
        stream.Write(msField.GetBuffer(), 0, (int)varint_instance_oas);
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(GetOpActivityStaticRes instance) {
      using (var stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetOpActivityStaticRes instance) {
      // Serialized to an array first because the byte length must be written before the body.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length); 
      stream.Write(data, 0, data.Length);
    }
    
    public OpActivityStatic Oas { get; set; }

  }
  #endregion
  
}
