/*
 * Converts a message holding a repeated list of nested MapKey32Value32 entries to and from
 * protobuf wire format using the SilentOrbit ProtocolParser helpers. Each entry travels as tag 10
 * followed by a length-prefixed nested message. The readers hand it to
 * MapKey32Value32.DeserializeLengthDelimited, and the writer produces it with
 * MapKey32Value32.Serialize. The three instance-filling readers differ only in where they stop,
 * and every other overload forwards to them. Serialize uses a scratch stream from the parser's
 * shared stack to measure each nested entry before writing it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Collections.Generic;
namespace Proto {
  
  [global::System.Serializable]
  public class SupportInfoNotify {
    public SupportInfoNotify() {}

    /// <summary>
    /// Never null after a Deserialize call; it can be null only on an instance built directly and
    /// never read into.
    /// </summary>
    public List<MapKey32Value32> Info { get; set; }

    public static SupportInfoNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new SupportInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }
  
    public static SupportInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SupportInfoNotify instance = new SupportInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static SupportInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SupportInfoNotify instance = new SupportInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
  
    public static SupportInfoNotify Deserialize(byte[] buffer)
    {
      var instance = new SupportInfoNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    public static SupportInfoNotify Deserialize(byte[] buffer, SupportInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// Creating the list here means empty input still yields an empty list rather than null. An
    /// existing list is kept and new entries are appended to it, so reading into the same instance
    /// again adds to the entries.
    /// </summary>
    public static SupportInfoNotify Deserialize(global::System.IO.Stream stream, SupportInfoNotify instance)
    {
      if(instance.Info == null)
        instance.Info = new List<MapKey32Value32>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1){
          break;
        }
        switch (num){
          // Field 1, wire type 2: the nested reader consumes the entry's own length prefix and
          // bytes, which leaves the stream at the next tag.
          case 10:
            instance.Info.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static SupportInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, SupportInfoNotify instance)
    {
      if(instance.Info == null)
        instance.Info = new List<MapKey32Value32>();
      // Length prefix plus the position after it gives the absolute end: a prefix of 10 that ends
      // at position 1 gives limit 11. The stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
          case 10:
            instance.Info.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // If the last nested entry's own length runs past this message's limit, Position ends beyond
      // limit and this check throws.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
  
  
    /// <summary>
    /// The caller supplies the byte count, so no prefix is read. Hitting end of stream before limit
    /// throws EndOfStreamException.
    /// </summary>
    public static SupportInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, SupportInfoNotify instance)
    {
      if(instance.Info == null)
        instance.Info = new List<MapKey32Value32>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num){
          case 10:
            instance.Info.Add(MapKey32Value32.DeserializeLengthDelimited(stream));
            continue;
          default:
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint fieldId = key.Field;
                    if (fieldId == 0)
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
  
    public static void Serialize(global::System.IO.Stream stream, SupportInfoNotify instance)
    {
      // The scratch stream is borrowed once for the whole loop and pushed back at the end, so the
      // same stream serves every entry.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null list and an empty list both write nothing, and both read back as an empty list.
      if (instance.Info != null)
      {
        foreach (var _item1 in instance.Info) {
          stream.WriteByte(10);
          // Clearing before each entry keeps the previous entry's bytes out of this entry's length
          // and payload.
          msField.SetLength(0);
          MapKey32Value32.Serialize(msField, _item1);
          uint _size = (uint) msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
          // GetBuffer returns the stream's whole internal array, which can be longer than the
          // data, so only the first _size bytes are copied. An entry that serializes to 6 bytes is
          // written as 0A 06 followed by those 6 bytes.
          stream.Write(msField.GetBuffer(), 0, (int) _size);
        }
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
    public static byte[] SerializeToBytes(SupportInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SupportInfoNotify instance)
    {
      byte[] soFar = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)soFar.Length);
      stream.Write(soFar, 0, soFar.Length);
    }
  }
    
  

}

#endregion

#pragma warning restore 1591, 0612, 3021, 8981
