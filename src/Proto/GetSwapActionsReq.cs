/*
 * Encodes and decodes a message whose only data is a repeated unsigned field, Ids, in protocol
 * buffer wire format through the SilentOrbit ProtocolParser helpers. Every Deserialize overload
 * creates or takes an instance and passes it to one of three stream readers. The readers differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a caller-given
 * length. Serialize writes each id as its own tagged varint, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Reading appends to any existing list, so reusing an
 * instance accumulates ids.
 */
namespace Proto
{
  #region "GetSwapActionsReq.proto"

  using global::System;
  using global::System.Collections.Generic;

  /// <summary>
  /// Ids is null on an instance made with the constructor until a reader creates the list or the
  /// caller sets it.
  /// </summary>
  [global::System.Serializable]
  public class GetSwapActionsReq {
    private List<uint> _Ids;

    public GetSwapActionsReq()
    {
    }

    public static global::Proto.GetSwapActionsReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.GetSwapActionsReq();
      Deserialize(stream, instance);

      return instance;
    }

    public static global::Proto.GetSwapActionsReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.GetSwapActionsReq();
      DeserializeLengthDelimited(stream, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new global::Proto.GetSwapActionsReq();
      DeserializeLength(stream, length, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsReq Deserialize(byte[] buffer)
    {
      var instance = new global::Proto.GetSwapActionsReq();
      // The buffer is read to its end, so it must hold exactly one message with no length prefix.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsReq Deserialize(byte[] buffer, global::Proto.GetSwapActionsReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsReq Deserialize(global::System.IO.Stream stream, global::Proto.GetSwapActionsReq instance)
    {
      // An existing list is kept, so ids read here are added after the ones already in it rather
      // than replacing them.
      if (instance.Ids == null)
        instance.Ids = new List<uint>();
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 with varint wire type (1 << 3 | 0), so one byte covers the whole
          // key. Each occurrence adds one id, which keeps ids in wire order. A packed encoding of
          // this field would arrive with key byte 10; it takes the default branch and is skipped.
          case 8:
            instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
          {
            // Any other key, including multi-byte keys, is decoded in full and its value is
            // skipped by wire type, so unknown fields are ignored. Field number 0 is never valid
            // in the format and aborts the read.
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

    public static global::Proto.GetSwapActionsReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetSwapActionsReq instance)
    {
      if (instance.Ids == null)
        instance.Ids = new List<uint>();
      // The varint prefix is consumed before limit is fixed, so limit is the first byte after this
      // message. Reading Position requires a seekable stream.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      
      while (true)
      {
        // Stopping exactly on limit is the normal end. Overshooting means the last value ran past
        // the declared length, and an end of stream before limit means the data was cut short;
        // both throw.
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
            instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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

    public static global::Proto.GetSwapActionsReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.GetSwapActionsReq instance)
    {
      if (instance.Ids == null)
        instance.Ids = new List<uint>();
      // This is the same loop as the length-delimited reader, except the byte count comes from the
      // caller and no prefix is read.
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
            instance.Ids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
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

    public static void Serialize(global::System.IO.Stream stream, global::Proto.GetSwapActionsReq instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      // A null or empty list writes no bytes. Example: Ids [1, 300] gives 08 01 08 AC 02, with the
      // key byte repeated before each varint.
      if (instance.Ids != null)
      {
        foreach (var i in instance.Ids)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
        }
      }

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(global::Proto.GetSwapActionsReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.GetSwapActionsReq.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetSwapActionsReq instance)
    {
      // The message is first written to a temporary array so its size is known before the varint
      // length goes out. For Ids [1] the output is 02 08 01.
      var data = global::Proto.GetSwapActionsReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public List<uint> Ids
    {
      get { return _Ids; }
      set { _Ids = value; }
    }
  }

  #endregion
}
