/*
 * Encodes and decodes a response message that carries a repeated field of nested SwapActionInfo
 * records, each written as a length-prefixed submessage. Reading uses the same three stop rules as
 * the other messages: end of stream, a varint prefix, or a caller-given length. Each field-1 entry
 * goes to SwapActionInfo.DeserializeLengthDelimited, which consumes that entry's own prefix.
 * Writing serializes each entry into a reusable scratch stream taken from ProtocolParser.Stack to
 * learn its length before copying it out. The stream goes back on the stack afterwards.
 */
namespace Proto
{
  #region "GetSwapActionsRes.proto"

  using global::System;
  using global::System.Collections.Generic;

  /// <summary>
  /// Info is null on a new instance. Decoding creates the list if it is absent and otherwise
  /// appends to it, so entries from earlier reads stay in place.
  /// </summary>
  [global::System.Serializable]
  public class GetSwapActionsRes {
    private List<global::Proto.SwapActionInfo> _Info;

    public GetSwapActionsRes()
    {
    }

    public static global::Proto.GetSwapActionsRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.GetSwapActionsRes();
      Deserialize(stream, instance);

      return instance;
    }

    public static global::Proto.GetSwapActionsRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.GetSwapActionsRes();
      DeserializeLengthDelimited(stream, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new global::Proto.GetSwapActionsRes();
      DeserializeLength(stream, length, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsRes Deserialize(byte[] buffer)
    {
      var instance = new global::Proto.GetSwapActionsRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsRes Deserialize(byte[] buffer, global::Proto.GetSwapActionsRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.GetSwapActionsRes Deserialize(global::System.IO.Stream stream, global::Proto.GetSwapActionsRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<global::Proto.SwapActionInfo>();
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 10 is field 1 with length-delimited wire type (1 << 3 | 2). The nested reader
          // reads the length varint itself and stops at the end of the submessage, so this loop
          // resumes on the next outer key. Each occurrence adds one entry, in wire order.
          case 10:
            instance.Info.Add(global::Proto.SwapActionInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            // Unknown keys are decoded and their values skipped by wire type; field number 0 is
            // invalid and aborts the read.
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

    public static global::Proto.GetSwapActionsRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetSwapActionsRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<global::Proto.SwapActionInfo>();
      // limit is computed after the prefix has been read, so it is the position just past this
      // message, and the stream must report Position. A nested entry whose own length reaches past
      // this limit is caught only after it has been read, by the Read past max limit check.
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
          case 10:
            instance.Info.Add(global::Proto.SwapActionInfo.DeserializeLengthDelimited(stream));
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

    public static global::Proto.GetSwapActionsRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.GetSwapActionsRes instance)
    {
      if (instance.Info == null)
        instance.Info = new List<global::Proto.SwapActionInfo>();
      // The caller supplies the byte count; no prefix is read from the stream.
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
            instance.Info.Add(global::Proto.SwapActionInfo.DeserializeLengthDelimited(stream));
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

    public static void Serialize(global::System.IO.Stream stream, global::Proto.GetSwapActionsRes instance)
    {
      // The scratch stream stays off the shared stack for the whole loop. SwapActionInfo.Serialize
      // pops its own stream, so the two never share a buffer. The stream must be pushed back
      // before returning.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Info != null)
      {
        // Every element must be non-null, because its fields are read while it is serialized.
        foreach (var i in instance.Info)
        {
          stream.WriteByte(10);
          // The scratch stream is cleared before each entry so the previous entry's bytes do not
          // carry over. GetBuffer returns the internal array, which can be longer than the data,
          // so only msFieldLength bytes are copied. Example: an entry with Id 1 and Count 2 writes
          // 0A 04 08 01 10 02.
          msField.SetLength(0);
          global::Proto.SwapActionInfo.Serialize(msField, i);
          uint msFieldLength = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
          stream.Write(msField.GetBuffer(), 0, (int)msFieldLength);
        }
      }

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(global::Proto.GetSwapActionsRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.GetSwapActionsRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.GetSwapActionsRes instance)
    {
      // The body is written to a temporary array first so the outer varint length can come before
      // it.
      var data = global::Proto.GetSwapActionsRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public List<global::Proto.SwapActionInfo> Info
    {
      get { return _Info; }
      set { _Info = value; }
    }
  }

  #endregion
}
