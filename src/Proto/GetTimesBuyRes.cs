/*
 * Encodes and decodes a response message holding a repeated field of nested Times records, each
 * pairing two unsigned values, Kind and Time. The outer class and the nested Times class have the
 * same shape. Their Deserialize overloads pass to readers that stop at end of stream, after a
 * varint length prefix, or after a caller-given length. Serialize writes fields as protocol buffer
 * tagged values through the SilentOrbit ProtocolParser. The outer reader hands each field-1 entry
 * to Times.DeserializeLengthDelimited. The outer writer length-prefixes each Times by first
 * writing it into a scratch stream taken from ProtocolParser.Stack.
 */
namespace Proto
{
  #region "GetTimesBuyRes.proto"

  using global::System;
  using global::System.Collections.Generic;

  /// <summary>
  /// Info is null on a new instance. Decoding creates the list when it is missing and otherwise
  /// appends to what is already there.
  /// </summary>
  [global::System.Serializable]
  public class GetTimesBuyRes {
    private List<GetTimesBuyRes.Times> _Info;

    public GetTimesBuyRes()
    {
    }

    public static global::Proto.GetTimesBuyRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.GetTimesBuyRes();
      Deserialize(stream, instance);

      return instance;
    }

    public static global::Proto.GetTimesBuyRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.GetTimesBuyRes();
      DeserializeLengthDelimited(stream, instance);
      
      return instance;
    }

    public static global::Proto.GetTimesBuyRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new global::Proto.GetTimesBuyRes();
      DeserializeLength(stream, length, instance);
      
      return instance;
    }

    public static global::Proto.GetTimesBuyRes Deserialize(byte[] buffer)
    {
      var instance = new global::Proto.GetTimesBuyRes();
      // The whole buffer is read, so it must contain one message without a length prefix.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.GetTimesBuyRes Deserialize(byte[] buffer, global::Proto.GetTimesBuyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.GetTimesBuyRes Deserialize(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<GetTimesBuyRes.Times>();
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 10 is field 1, length-delimited (1 << 3 | 2). Times reads its own length
          // prefix and stops at its end, which leaves the stream on the next outer key. Entries
          // keep their wire order.
          case 10:
            instance.Info.Add(GetTimesBuyRes.Times.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            // Other keys are decoded in full and their values skipped by wire type. Field number 0
            // cannot occur in valid data and aborts the read.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    public static global::Proto.GetTimesBuyRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<GetTimesBuyRes.Times>();
      // The prefix is consumed before limit is set, so limit points just past this message, and
      // the stream must support Position. Example: a one-byte prefix 06 read at position 0 leaves
      // Position 1 and limit 7.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      
      while (true)
      {
        // Stopping exactly on limit is the normal end. Overshooting means a field ran past the
        // declared size and throws; reaching end of stream first throws EndOfStreamException.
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
            instance.Info.Add(GetTimesBuyRes.Times.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    public static global::Proto.GetTimesBuyRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.GetTimesBuyRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<GetTimesBuyRes.Times>();
      // This is the same loop, with the length supplied by the caller instead of read from a
      // prefix.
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
            instance.Info.Add(GetTimesBuyRes.Times.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes instance)
    {
      // The scratch stream stays off the shared stack until the loop ends, so Times.Serialize,
      // which pops its own, cannot receive the same buffer. It is pushed back at the end.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Info != null)
      {
        // Every element must be non-null, because Times.Serialize reads its fields.
        foreach (var i in instance.Info)
        {
          stream.WriteByte(10);
          // Each entry is written to the cleared scratch stream first to learn its length. Only
          // msFieldLength bytes of the internal buffer are copied, because GetBuffer can return a
          // longer array. Example: Kind 1, Time 300 gives 0A 05 08 01 10 AC 02.
          msField.SetLength(0);
          GetTimesBuyRes.Times.Serialize(msField, i);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(global::Proto.GetTimesBuyRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.GetTimesBuyRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes instance)
    {
      // The body goes to a temporary array so its length can be written as a varint before it.
      var data = global::Proto.GetTimesBuyRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public List<GetTimesBuyRes.Times> Info
    {
      get { return _Info; }
      set { _Info = value; }
    }

  /// <summary>
  /// A nested record of two unsigned values, both 0 on a new instance. Decoding into an existing
  /// instance overwrites only the fields present in the data.
  /// </summary>
  [global::System.Serializable]
    public class Times {
      private uint _Kind;
      private uint _Time;

      public Times()
      {
      }

      public static global::Proto.GetTimesBuyRes.Times Deserialize(global::System.IO.Stream stream)
      {
        var instance = new global::Proto.GetTimesBuyRes.Times();
        Deserialize(stream, instance);
  
        return instance;
      }

      public static global::Proto.GetTimesBuyRes.Times DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        var instance = new global::Proto.GetTimesBuyRes.Times();
        DeserializeLengthDelimited(stream, instance);
        
        return instance;
      }

      public static global::Proto.GetTimesBuyRes.Times DeserializeLength(global::System.IO.Stream stream, int length)
      {
        var instance = new global::Proto.GetTimesBuyRes.Times();
        DeserializeLength(stream, length, instance);
        
        return instance;
      }

      public static global::Proto.GetTimesBuyRes.Times Deserialize(byte[] buffer)
      {
        var instance = new global::Proto.GetTimesBuyRes.Times();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        
        return instance;
      }

      public static global::Proto.GetTimesBuyRes.Times Deserialize(byte[] buffer, global::Proto.GetTimesBuyRes.Times instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
        
        return instance;
      }

      /// <summary>
      /// Fields absent from the data keep their current values. A field that appears more than once
      /// ends with its last value.
      /// </summary>
      public static global::Proto.GetTimesBuyRes.Times Deserialize(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes.Times instance)
      {
        while (true)
        {
          var keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          
          switch (keyByte)
          {
            // Key byte 8 is field 1 and key byte 16 is field 2, both varint wire type (1 << 3 | 0
            // and 2 << 3 | 0), so each key fits in one byte.
            case 8:
              instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
            {
              // Unknown fields are skipped rather than rejected; field number 0 aborts the read.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }

        return instance;
      }

      public static global::Proto.GetTimesBuyRes.Times DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes.Times instance)
      {
        // The prefix is read first. With prefix 05 at position 0, limit is 6, and the five bytes
        // 08 01 10 AC 02 (Kind 1, Time 300) end exactly there.
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
              // Each Kind key overwrites the earlier value. Without a Kind key, the value is left
              // as it was before the call.
              instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }

        return instance;
      }

      public static global::Proto.GetTimesBuyRes.Times DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.GetTimesBuyRes.Times instance)
      {
        // No prefix is read; the caller gives the byte count, and the stop rules match the
        // length-delimited reader.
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
              instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }

        return instance;
      }

      public static void Serialize(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes.Times instance)
      {
        // Both fields are written even when zero, so the encoding is never empty: Kind 0, Time 0
        // gives 08 00 10 00. The scratch stream taken from the stack is pushed back before
        // returning.
        var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
        
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Time);

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
      }

      public static byte[] SerializeToBytes(global::Proto.GetTimesBuyRes.Times instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          global::Proto.GetTimesBuyRes.Times.Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetTimesBuyRes.Times instance)
      {
        // The record is serialized to a temporary array so the varint length can precede it. Kind
        // 1, Time 2 produces 04 08 01 10 02.
        var data = global::Proto.GetTimesBuyRes.Times.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }

      public uint Kind
      {
        get { return _Kind; }
        set { _Kind = value; }
      }

      public uint Time
      {
        get { return _Time; }
        set { _Time = value; }
      }
    }

  }
  #endregion
}
