/*
 * Encodes and decodes a small record of two unsigned values, Id and Count, in protocol buffer wire
 * format through the SilentOrbit ProtocolParser helpers. Reading goes through one of three loops,
 * which stop at end of stream, after a varint length prefix, or after a caller-given length.
 * GetSwapActionsRes uses the length-prefixed reader for each of its nested entries. Writing always
 * emits both fields, and the byte-array and length-prefixed writers wrap Serialize.
 */
namespace Proto
{
  #region "SwapActionInfo.proto"

  using global::System;
  using global::System.Collections.Generic;

  /// <summary>
  /// Both values are 0 on a new instance. A field missing from the data also reads back as 0 on a
  /// fresh instance, so the two cases look the same after decoding.
  /// </summary>
  [global::System.Serializable]
  public class SwapActionInfo {
    private uint _Id;
    private uint _Count;

    public SwapActionInfo()
    {
    }

    public static global::Proto.SwapActionInfo Deserialize(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.SwapActionInfo();
      Deserialize(stream, instance);

      return instance;
    }

    public static global::Proto.SwapActionInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new global::Proto.SwapActionInfo();
      DeserializeLengthDelimited(stream, instance);
      
      return instance;
    }

    public static global::Proto.SwapActionInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new global::Proto.SwapActionInfo();
      DeserializeLength(stream, length, instance);
      
      return instance;
    }

    public static global::Proto.SwapActionInfo Deserialize(byte[] buffer)
    {
      var instance = new global::Proto.SwapActionInfo();
      // The buffer is read to its end, so it must hold one record with no length prefix.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.SwapActionInfo Deserialize(byte[] buffer, global::Proto.SwapActionInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      
      return instance;
    }

    public static global::Proto.SwapActionInfo Deserialize(global::System.IO.Stream stream, global::Proto.SwapActionInfo instance)
    {
      // When an existing instance is passed, fields not in the data keep their current values. A
      // field that repeats ends with its last value.
      while (true)
      {
        var keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 (Id) and key byte 16 is field 2 (Count), both varint wire type.
          // Each key fits in a single byte, so these cases skip the general key decoder.
          case 8:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            // Other keys are fully decoded and their values skipped by wire type. Field number 0
            // never appears in valid data and aborts the read.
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

    public static global::Proto.SwapActionInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.SwapActionInfo instance)
    {
      // The prefix is consumed before limit is set, and the stream must support Position. Example:
      // prefix 04 at position 0 gives limit 5, and 08 01 10 02 (Id 1, Count 2) ends exactly there.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      
      while (true)
      {
        // Ending past limit means a value crossed the declared size and throws. Reaching end of
        // stream before limit throws EndOfStreamException.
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
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static global::Proto.SwapActionInfo DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.SwapActionInfo instance)
    {
      // The caller gives the byte count; no prefix is read, and the stop rules match the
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
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(global::System.IO.Stream stream, global::Proto.SwapActionInfo instance)
    {
      // The scratch stream taken from the shared stack here is pushed back at the end of the
      // method.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      
      // Both fields are always written, zero included, so the smallest encoding is four bytes: Id
      // 0, Count 0 gives 08 00 10 00. An Id of 300 takes two varint bytes, AC 02.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);

      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(global::Proto.SwapActionInfo instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::Proto.SwapActionInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.SwapActionInfo instance)
    {
      // The body is built in a temporary array so its length is known before the varint prefix is
      // written. Id 1, Count 2 produces 04 08 01 10 02.
      var data = global::Proto.SwapActionInfo.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public uint Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
  }
  #endregion
}
