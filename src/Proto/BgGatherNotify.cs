/*
 * Encodes and decodes a protobuf message with two varint fields (1 and 4, 5) and two repeated
 * nested messages (fields 2 and 3). Reading starts from a stream in one of three ways: until end
 * of stream, up to a varint length prefix, or up to a caller-given length. Each way loops over
 * one-byte keys and dispatches known fields. Anything else is skipped through ProtocolParser.
 * Writing emits the fields in number order. It borrows a pooled scratch MemoryStream from
 * ProtocolParser.Stack so that each nested element can be measured and length-prefixed before its
 * bytes are copied out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto  {
  [global::System.Serializable]
  public class BgGatherNotify
  {
    /// <summary>
    /// Leaves GatherInfo and TeamInfo null; every Deserialize overload that takes an instance swaps
    /// a null list for an empty one before reading, while Serialize just skips a null list, so a
    /// null list round-trips as an empty one.
    /// </summary>
    public BgGatherNotify() {}
    
    public static BgGatherNotify Deserialize(Stream stream)
    {
      BgGatherNotify instance = new BgGatherNotify();
      BgGatherNotify.Deserialize(stream, instance);
      return instance;
    }

    public static BgGatherNotify DeserializeLengthDelimited(Stream stream)
    {
      BgGatherNotify instance = new BgGatherNotify();
      BgGatherNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgGatherNotify DeserializeLength(Stream stream, int length)
    {
      BgGatherNotify instance = new BgGatherNotify();
      BgGatherNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgGatherNotify Deserialize(byte[] buffer)
    {
      BgGatherNotify instance = new BgGatherNotify();
      using (var ms = new MemoryStream(buffer))
        BgGatherNotify.Deserialize(ms, instance);
      return instance;
    }

	/// <summary>
	/// Fills a caller-supplied instance: scalars present in the buffer overwrite old values, absent
	/// ones keep them, and repeated entries are appended to whatever the lists already hold.
	/// </summary>
	public static BgGatherNotify Deserialize(byte[] buffer, BgGatherNotify instance)
	{
	  using (var ms = new MemoryStream(buffer))
	    BgGatherNotify.Deserialize(ms, instance);
	  return instance;
	}

    public static BgGatherNotify Deserialize(Stream stream, BgGatherNotify instance)
    {
      // Lists are created only when null, so decoding into a reused instance appends to earlier
      // entries instead of replacing them.
      if(instance.GatherInfo == null)
        instance.GatherInfo = new List<global::Proto.BgGatherPlayerInfo>();
      if(instance.TeamInfo == null)
        instance.TeamInfo = new List<global::Proto.BgGatherTeamInfo>();
      while (true)
      {
        // End of stream is the normal end of an unframed message here, unlike the bounded
        // overloads, which throw on it.
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          // Each case is a one-byte key, (field << 3) | wire type: 8 is field 1 varint, 18 and 26
          // are fields 2 and 3 length-delimited, 32 and 40 are fields 4 and 5 varint; for example
          // Id 300 arrives as 8, 0xAC, 0x02.
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // The nested element carries its own varint length prefix, which its
            // DeserializeLengthDelimited consumes; each occurrence adds one list element.
            instance.GatherInfo.Add(global::Proto.BgGatherPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          case 26:
            instance.TeamInfo.Add(global::Proto.BgGatherTeamInfo.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.ResStatus = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Other bytes reach here: an unknown field, a known field sent with another wire type, or
        // the first byte of a multi-byte key for field 16 and up; ReadKey finishes decoding the
        // key and SkipKey discards its value.
        Key key1 = ProtocolParser.ReadKey((byte) key, stream);
        uint field = key1.Field;
        if (field == 0U)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key1);
      }
      return instance;
    }

    public static BgGatherNotify DeserializeLengthDelimited(Stream stream, BgGatherNotify instance)
    {
      if(instance.GatherInfo == null)
        instance.GatherInfo = new List<global::Proto.BgGatherPlayerInfo>();
      if(instance.TeamInfo == null)
        instance.TeamInfo = new List<global::Proto.BgGatherTeamInfo>();
      // The end is counted from just after the prefix, e.g. a one-byte prefix 5 read at offset 0
      // gives end 6; the stream must report Position.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        // Parsing must land exactly on the end; overshooting means a value ran across the declared
        // boundary.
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
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.GatherInfo.Add(global::Proto.BgGatherPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          case 26:
            instance.TeamInfo.Add(global::Proto.BgGatherTeamInfo.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.ResStatus = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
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

    public static BgGatherNotify DeserializeLength(Stream stream, int length, BgGatherNotify instance)
    {
      if(instance.GatherInfo == null)
        instance.GatherInfo = new List<global::Proto.BgGatherPlayerInfo>();
      if(instance.TeamInfo == null)
        instance.TeamInfo = new List<global::Proto.BgGatherTeamInfo>();
      // Same bounded loop as the length-delimited overload, but the caller supplies the length, so
      // no prefix is read.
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
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            instance.GatherInfo.Add(global::Proto.BgGatherPlayerInfo.DeserializeLengthDelimited(stream));
            continue;
          case 26:
            instance.TeamInfo.Add(global::Proto.BgGatherTeamInfo.DeserializeLengthDelimited(stream));
            continue;
          case 32:
            instance.ResStatus = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.ResidualNum = ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(Stream stream, BgGatherNotify instance)
    {
      // The scratch stream from the shared pool is reused for every nested element and pushed back
      // once all fields are written.
      var msField = ProtocolParser.Stack.Pop();
      // Scalars are written even when zero, so the output always contains fields 1, 4 and 5.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      if (instance.GatherInfo != null)
      {
        foreach (global::Proto.BgGatherPlayerInfo gatherInfo in instance.GatherInfo)
        {
          stream.WriteByte(18);
          // Resetting the scratch stream keeps each element's length to its own bytes; GetBuffer
          // can be longer than Length, so only num bytes are copied.
          msField.SetLength(0);
          global::Proto.BgGatherPlayerInfo.Serialize(msField, gatherInfo);
          uint num = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(msField.GetBuffer(), 0, (int)num);
        }
      }
      if (instance.TeamInfo != null)
      {
        foreach (global::Proto.BgGatherTeamInfo teamInfo in instance.TeamInfo)
        {
          stream.WriteByte(26);
          msField.SetLength(0);
          global::Proto.BgGatherTeamInfo.Serialize(msField, teamInfo);
          uint num = (uint)msField.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(msField.GetBuffer(), 0, (int)num);
        }
      }
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.ResStatus);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt32(stream, instance.ResidualNum);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgGatherNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        BgGatherNotify.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, BgGatherNotify instance)
    {
      // The body is built in a separate array first because its byte count must be written as the
      // prefix before it.
      byte[] buffer = BgGatherNotify.SerializeToBytes(instance);
      uint num = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, num);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public uint Id { get; set; }
    public List<global::Proto.BgGatherPlayerInfo> GatherInfo { get; set; }
    public List<global::Proto.BgGatherTeamInfo> TeamInfo { get; set; }
    public uint ResStatus { get; set; }
    public uint ResidualNum { get; set; }
  }
  
}
