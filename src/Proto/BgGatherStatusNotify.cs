/*
 * Encodes and decodes a small protobuf message with two varint fields: field 1 holds a 64-bit
 * value and field 2 holds a 32-bit value. Decoding reads one-byte keys from a stream, either until
 * the stream ends, up to a varint length prefix, or up to a caller-given length. It stores the two
 * known fields and hands every other key to ProtocolParser to skip. Encoding always writes both
 * fields, even when they are zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto  {
  [global::System.Serializable]
  public class BgGatherStatusNotify
  {
    public BgGatherStatusNotify() {}
    
    public static BgGatherStatusNotify Deserialize(Stream stream)
    {
      BgGatherStatusNotify instance = new BgGatherStatusNotify();
      BgGatherStatusNotify.Deserialize(stream, instance);
      return instance;
    }

    public static BgGatherStatusNotify DeserializeLengthDelimited(Stream stream)
    {
      BgGatherStatusNotify instance = new BgGatherStatusNotify();
      BgGatherStatusNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgGatherStatusNotify DeserializeLength(Stream stream, int length)
    {
      BgGatherStatusNotify instance = new BgGatherStatusNotify();
      BgGatherStatusNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgGatherStatusNotify Deserialize(byte[] buffer)
    {
      BgGatherStatusNotify instance = new BgGatherStatusNotify();
      using (var ms = new MemoryStream(buffer))
        BgGatherStatusNotify.Deserialize(ms, instance);
      return instance;
    }

	public static BgGatherStatusNotify Deserialize(byte[] buffer, BgGatherStatusNotify instance)
	{
	  using (var ms = new MemoryStream(buffer))
	    BgGatherStatusNotify.Deserialize(ms, instance);
	  return instance;
	}

    /// <summary>
    /// Reads until ReadByte reports end of stream; a repeated field simply overwrites the earlier
    /// value, so the last occurrence wins.
    /// </summary>
    public static BgGatherStatusNotify Deserialize(Stream stream, BgGatherStatusNotify instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          // Key 8 is field 1 with wire type 0 and key 16 is field 2 with wire type 0; the same
          // keys are written by Serialize.
          case 8:
            // Id is 64-bit, so its varint can take up to ten bytes instead of five.
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.ResId = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // A key byte not matched above, including field 1 or 2 sent with another wire type, is
        // fully decoded here and its value skipped; field number 0 is rejected as corrupt input.
        Key key1 = ProtocolParser.ReadKey((byte) key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static BgGatherStatusNotify DeserializeLengthDelimited(Stream stream, BgGatherStatusNotify instance)
    {
      // The prefix gives the body size; adding the position after the prefix yields the absolute
      // end, e.g. prefix 3 read at offset 0 gives end 4.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        if (stream.Position >= num)
        {
          // Only an exact landing on the end finishes the message; overshooting throws.
          if (stream.Position == num)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int key = stream.ReadByte();
        // A framed message cut short by the stream ending is an error rather than a normal stop.
        if (key == -1)
          throw new EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.ResId = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key1 = ProtocolParser.ReadKey((byte)key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static BgGatherStatusNotify DeserializeLength(Stream stream, int length, BgGatherStatusNotify instance)
    {
      // Same bounded loop, with the caller supplying the body length instead of a prefix.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            break;
          throw new ProtocolBufferException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new EndOfStreamException();
        switch (key)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.ResId = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        Key key1 = ProtocolParser.ReadKey((byte)key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static void Serialize(Stream stream, BgGatherStatusNotify instance)
    {
      var msField = ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.ResId);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgGatherStatusNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        BgGatherStatusNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, BgGatherStatusNotify instance)
    {
      // The body is serialized into its own array so its byte count is known before the varint
      // prefix is written.
      byte[] buffer = BgGatherStatusNotify.SerializeToBytes(instance);
      uint num = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public ulong Id { get; set; }
    public uint ResId { get; set; }
  }
  
}
