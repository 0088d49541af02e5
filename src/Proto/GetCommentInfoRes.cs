/*
 * Holds a protocol buffer message with a required bool and six optional strings, and reads and
 * writes it in wire format through the SilentOrbit ProtocolParser helpers. Every reader funnels
 * into one of three loops: read to end of stream, read to a varint length prefix, or read a
 * caller-given length. The byte array and new-instance overloads only wrap these loops. Writers
 * emit field 1 first, then fields 2 to 7 in order, skipping null strings. Each known field is
 * recognized by one key byte, (field number << 3) | wire type, so 8 is field 1 as a varint and 18
 * to 58 are fields 2 to 7 as length-delimited.
 */
namespace Proto {
  
  [global::System.Serializable]
  public class GetCommentInfoRes {
    public GetCommentInfoRes() {}
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this one message and nothing
    /// after it; messages packed back to back need the length-delimited form.
    /// </summary>
    public static GetCommentInfoRes Deserialize(global::System.IO.Stream stream) {GetCommentInfoRes instance = new GetCommentInfoRes();Deserialize(stream, instance);return instance;}
    public static GetCommentInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        GetCommentInfoRes instance = new GetCommentInfoRes();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
    /// <summary>
    /// The caller supplies the byte count, for when the message size is known from outside the
    /// stream.
    /// </summary>
    public static GetCommentInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
      {
        GetCommentInfoRes instance = new GetCommentInfoRes();
        DeserializeLength(stream, length, instance);
        return instance;
      }
    public static GetCommentInfoRes Deserialize(byte[] buffer)
      {
        GetCommentInfoRes instance = new GetCommentInfoRes();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
    /// <summary>
    /// Fills the given instance rather than a new one, so any field absent from the buffer keeps
    /// the value it already had.
    /// </summary>
    public static GetCommentInfoRes Deserialize(byte[] buffer, GetCommentInfoRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
    /// <summary>
    /// Reads one key at a time until ReadByte returns -1; end of stream between two fields is the
    /// only normal exit.
    /// </summary>
    public static GetCommentInfoRes Deserialize(global::System.IO.Stream stream, GetCommentInfoRes instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          // Fast path for a single key byte that matches a known field and its expected wire type;
          // values are assigned as read, so a field that appears twice ends with the later value.
          switch (keyByte)
          {
            case 8:
              instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 18:
              instance.Serverid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.Rolename = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 34:
              instance.Gameid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 42:
              instance.Dt = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 50:
              instance.Opid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 58:
              instance.Sign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
          }
          // Any other byte starts a key that did not match: an unknown field, a multi-byte key, or
          // a known field number with another wire type, such as 10 (field 1, length-delimited).
          // ReadKey decodes the full key and SkipKey discards its value.
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint fieldId = key.Field;
          // Field number 0 is not valid in the wire format, so it means the reader is misaligned
          // or the stream is corrupt.
          if (fieldId == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        
        
        return instance;
      }
    public static GetCommentInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, GetCommentInfoRes instance)
      {
        // The prefix is a varint byte count, and adding the position after it gives the absolute
        // end, so the stream must report Position. Example: a prefix of 5 that ends at position 10
        // gives a limit of 15.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
          // Landing exactly on the limit ends the message; landing past it means the last value
          // ran over the declared length, which is treated as an error rather than a quiet stop.
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Unlike the unbounded reader, end of stream before the limit is an error because the
          // prefix promised more bytes.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 18:
              instance.Serverid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.Rolename = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 34:
              instance.Gameid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 42:
              instance.Dt = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 50:
              instance.Opid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 58:
              instance.Sign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
          }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint fieldId = key.Field;
          if (fieldId == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        
        
        return instance;
      }
    public static GetCommentInfoRes DeserializeLength(global::System.IO.Stream stream, int length, GetCommentInfoRes instance)
      {
        // Same bounds check as the length-delimited reader, with the length taken from the caller
        // instead of a prefix; a length of 0 returns the instance untouched.
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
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
              instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 18:
              instance.Serverid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.Rolename = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 34:
              instance.Gameid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 42:
              instance.Dt = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 50:
              instance.Opid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 58:
              instance.Sign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
          }
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint fieldId = key.Field;
          if (fieldId == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        
        
        return instance;
      }
    /// <summary>
    /// Status is always written, even when false, because the field is required. Strings are
    /// written only when non-null, so an empty string still produces its key and a zero length,
    /// while null produces nothing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GetCommentInfoRes instance)
      {
        var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        
        stream.WriteByte((byte)8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.Status);
        
        if (instance.Serverid != null)
        {
          stream.WriteByte((byte)18);
          // Strings are encoded as UTF-8, matching ReadString on the read side.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Serverid));
        }
        if (instance.Rolename != null)
        {
          stream.WriteByte((byte)26);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Rolename));
        }
        if (instance.Gameid != null)
        {
          stream.WriteByte((byte)34);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Gameid));
        }
        if (instance.Dt != null)
        {
          stream.WriteByte((byte)42);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Dt));
        }
        if (instance.Opid != null)
        {
          stream.WriteByte((byte)50);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Opid));
        }
        if (instance.Sign != null)
        {
          stream.WriteByte((byte)58);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Sign));
        }
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out its contents; with Status false and all
    /// strings null, the result is the two bytes 8 and 0.
    /// </summary>
    public static byte[] SerializeToBytes(GetCommentInfoRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
    /// <summary>
    /// The message is serialized in full first to learn its size, then written as a varint size
    /// followed by the body, the layout DeserializeLengthDelimited expects. Example: a 2-byte body
    /// goes out as 3 bytes, the size 2 and then the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GetCommentInfoRes instance)
      {
        byte[] data = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
    
    /// <summary>
    /// Gets or sets the Status property.<br/>
    /// <br/>
    /// Field type: bool<br/>
    /// Field number: 1<br/>
    /// Rule: required
    /// </summary>
    public bool Status { get; set; }
    
    /// <summary>
    /// Gets or sets the Serverid property.<br/>
    /// <br/>
    /// Field type: string<br/>
    /// Field number: 2<br/>
    /// Rule: optional
    /// </summary>
    public string Serverid { get; set; }
    
    /// <summary>
    /// Gets or sets the Rolename property.<br/>
    /// <br/>
    /// Field type: string<br/>
    /// Field number: 3<br/>
    /// Rule: optional
    /// </summary>
    public string Rolename { get; set; }
    
    /// <summary>
    /// Gets or sets the Gameid property.<br/>
    /// <br/>
    /// Field type: string<br/>
    /// Field number: 4<br/>
    /// Rule: optional
    /// </summary>
    public string Gameid { get; set; }
    
    /// <summary>
    /// Gets or sets the Dt property.<br/>
    /// <br/>
    /// Field type: string<br/>
    /// Field number: 5<br/>
    /// Rule: optional
    /// </summary>
    public string Dt { get; set; }
    
    /// <summary>
    /// Gets or sets the Opid property.<br/>
    /// <br/>
    /// Field type: string<br/>
    /// Field number: 6<br/>
    /// Rule: optional
    /// </summary>
    public string Opid { get; set; }
    
    /// <summary>
    /// Gets or sets the Sign property.<br/>
    /// <br/>
    /// Field type: string<br/>
    /// Field number: 7<br/>
    /// Rule: optional
    /// </summary>
    public string Sign { get; set; }
  }
  
}
