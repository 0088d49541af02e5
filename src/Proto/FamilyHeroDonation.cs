/*
 * Reads and writes three Protocol Buffers messages using the SilentOrbit ProtocolParser helpers:
 * an empty request, a response holding two embedded messages, and a notification with scalar and
 * string fields. Each class exposes the same set of static entry points. The stream, byte-array
 * and length-prefixed readers each create or receive an instance and pass it to one of three parse
 * loops, which differ only in where they stop: at end of stream, at a leading varint length, or at
 * a caller-given length. Writers share ProtocolParser.Stack, popping a scratch MemoryStream and
 * pushing it back before returning, so embedded messages can be measured before their length is
 * written.
 */
#pragma warning disable 162, 219, 414

using scg = global::System.Collections.Generic;
using sc = global::System.Collections;
using sd = global::System.IO;
using st = global::System;

namespace Proto
{
  /// <summary>
  /// Declares no fields, so parsing only skips whatever keys arrive and writing emits no bytes.
  /// </summary>
  [global::System.Serializable]
  public class FamilyHeroDonationReceiveReq
  {
    /// <summary>
    /// Reads until the stream reports end, so a message embedded in a larger stream must use the
    /// length-delimited or explicit-length variants instead.
    /// </summary>
    public static FamilyHeroDonationReceiveReq Deserialize(st::IO.Stream stream)
    {
      var r = new FamilyHeroDonationReceiveReq();
      Deserialize(stream, r);
      return r;
    }

    public static FamilyHeroDonationReceiveReq DeserializeLengthDelimited(st::IO.Stream stream)
    {
      var r = new FamilyHeroDonationReceiveReq();
      DeserializeLengthDelimited(stream, r);
      return r;
    }

    public static FamilyHeroDonationReceiveReq DeserializeLength(st::IO.Stream stream, int length)
    {
      var r = new FamilyHeroDonationReceiveReq();
      DeserializeLength(stream, length, r);
      return r;
    }


    /// <summary>
    /// Wraps the whole array in a MemoryStream, so every byte of buffer is treated as one message;
    /// the stream is disposed once parsing returns.
    /// </summary>
    public static FamilyHeroDonationReceiveReq Deserialize(byte[] buffer)
    {
      var r = new FamilyHeroDonationReceiveReq();
      using(var ms = new sd::MemoryStream(buffer))
        Deserialize(ms, r);
      return r;
    }

    /// <summary>
    /// Fills the caller-supplied instance instead of a new one and returns that same reference.
    /// </summary>
    public static FamilyHeroDonationReceiveReq Deserialize(byte[] buffer, FamilyHeroDonationReceiveReq instance)
    {
      using(var ms = new sd::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Every key falls to default because no fields are known: ReadKey completes the key from the
    /// byte already read, and SkipKey advances past its value according to its wire type.
    /// </summary>
    public static FamilyHeroDonationReceiveReq Deserialize(st::IO.Stream stream, FamilyHeroDonationReceiveReq instance)
    {
      while(true)
      {
        // ReadByte returning -1 is the only normal exit, so an empty stream yields an empty
        // message.
        int field = stream.ReadByte();
        if (field == -1)
          break;
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
        switch(key.Field)
        {
          default:
            // Field number 0 is never valid in protobuf, so it aborts parsing instead of being
            // skipped.
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyHeroDonationReceiveReq DeserializeLengthDelimited(st::IO.Stream stream, FamilyHeroDonationReceiveReq instance)
    {
      // The varint prefix is turned into an absolute end offset by adding the current Position,
      // which requires a stream that reports Position.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        // Running out of bytes before limit is an error here, unlike the unbounded reader where
        // end of stream ends the message.
        if (field == -1)
          throw new st::IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
        switch(key.Field)
        {
          default:
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // If the last skipped value ends beyond limit, the loop exits with Position past it, and
      // this check throws.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyHeroDonationReceiveReq DeserializeLength(st::IO.Stream stream, int length, FamilyHeroDonationReceiveReq instance)
    {
      // Same bounded loop as the length-delimited reader, but the caller supplies the byte count
      // instead of it being read from the stream.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        if (field == -1)
          throw new st::IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
        switch(key.Field)
        {
          default:
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Borrows and returns the shared scratch stream without writing anything, so a request always
    /// serializes to zero bytes.
    /// </summary>
    public static void Serialize(st::IO.Stream stream, FamilyHeroDonationReceiveReq instance)
    {
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
      }

    /// <summary>
    /// Serializes into a fresh MemoryStream and copies it out with ToArray; for this class the
    /// result is an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyHeroDonationReceiveReq instance)
    {
      using(var ms = new sd::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes first to learn the length, then writes that length as a varint followed by the
    /// bytes; for the empty request the whole output is the single byte 0x00.
    /// </summary>
    public static void SerializeLengthDelimited(st::IO.Stream stream, FamilyHeroDonationReceiveReq instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  }

  /// <summary>
  /// Response carrying two embedded messages, Ply as field 1 and List as field 2, each written
  /// length-delimited.
  /// </summary>
  [global::System.Serializable]
  public class FamilyHeroDonationReceiveRes
  {
    public static FamilyHeroDonationReceiveRes Deserialize(st::IO.Stream stream)
    {
      var r = new FamilyHeroDonationReceiveRes();
      Deserialize(stream, r);
      return r;
    }

    public static FamilyHeroDonationReceiveRes DeserializeLengthDelimited(st::IO.Stream stream)
    {
      var r = new FamilyHeroDonationReceiveRes();
      DeserializeLengthDelimited(stream, r);
      return r;
    }

    public static FamilyHeroDonationReceiveRes DeserializeLength(st::IO.Stream stream, int length)
    {
      var r = new FamilyHeroDonationReceiveRes();
      DeserializeLength(stream, length, r);
      return r;
    }


    public static FamilyHeroDonationReceiveRes Deserialize(byte[] buffer)
    {
      var r = new FamilyHeroDonationReceiveRes();
      using(var ms = new sd::MemoryStream(buffer))
        Deserialize(ms, r);
      return r;
    }

    public static FamilyHeroDonationReceiveRes Deserialize(byte[] buffer, FamilyHeroDonationReceiveRes instance)
    {
      using(var ms = new sd::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyHeroDonationReceiveRes Deserialize(st::IO.Stream stream, FamilyHeroDonationReceiveRes instance)
    {
      while(true)
      {
        int field = stream.ReadByte();
        if (field == -1)
          break;
        // Matches the whole first byte against known keys: 10 is field 1 with wire type 2
        // ((1<<3)|2), and 18 is field 2 with wire type 2. Both fit in one byte, so no further key
        // bytes need reading; any other byte goes to default.
        switch(field)
        {
          case 10:
            // When Ply already exists, the nested reader fills it in place, so a repeated field 1
            // merges into the same object rather than replacing it; List behaves the same way.
            if(instance.Ply == null)
              instance.Ply = global::Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
            else
              global::Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
            continue;
          case 18:
            if(instance.List == null)
              instance.List = global::Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
            else
              global::Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
            continue;
          default:
            // The first byte is already consumed, so it is passed to ReadKey, which reads any
            // remaining key bytes before SkipKey discards the value.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyHeroDonationReceiveRes DeserializeLengthDelimited(st::IO.Stream stream, FamilyHeroDonationReceiveRes instance)
    {
      // Bounds the same field loop by a leading varint length, so trailing data in the stream
      // after this message is left unread.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        if (field == -1)
          throw new st::IO.EndOfStreamException();
        switch(field)
        {
          case 10:
            if(instance.Ply == null)
              instance.Ply = global::Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
            else
              global::Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
            continue;
          case 18:
            if(instance.List == null)
              instance.List = global::Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
            else
              global::Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Throws when a nested message or skipped value ran past the declared end.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyHeroDonationReceiveRes DeserializeLength(st::IO.Stream stream, int length, FamilyHeroDonationReceiveRes instance)
    {
      // Like the length-delimited reader, but the end offset comes from the caller's length rather
      // than from a prefix.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        if (field == -1)
          throw new st::IO.EndOfStreamException();
        switch(field)
        {
          case 10:
            if(instance.Ply == null)
              instance.Ply = global::Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream);
            else
              global::Proto.FamilyHeroDonatePlayer.DeserializeLengthDelimited(stream, instance.Ply);
            continue;
          case 18:
            if(instance.List == null)
              instance.List = global::Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream);
            else
              global::Proto.FamilyHeroDoanteList.DeserializeLengthDelimited(stream, instance.List);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Each embedded message is first serialized into the scratch stream to measure it, because its
    /// varint length must precede its bytes in the output.
    /// </summary>
    public static void Serialize(st::IO.Stream stream, FamilyHeroDonationReceiveRes instance)
    {
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if(instance.Ply != null)
      {
        stream.WriteByte(10);
        // Clearing the scratch stream before each embedded message keeps bytes from an earlier
        // field out of this payload.
        ms.SetLength(0);
        global::Proto.FamilyHeroDonatePlayer.Serialize(ms, instance.Ply);
        uint PlyLength = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PlyLength);
        // GetBuffer returns the underlying array, which can be longer than the data, so only
        // PlyLength bytes are copied.
        stream.Write(ms.GetBuffer(), 0, (int)PlyLength);
      }
      // Null members are omitted entirely, so a response with both members null serializes to zero
      // bytes.
      if(instance.List != null)
      {
        stream.WriteByte(18);
        ms.SetLength(0);
        global::Proto.FamilyHeroDoanteList.Serialize(ms, instance.List);
        uint ListLength = (uint)ms.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ListLength);
        stream.Write(ms.GetBuffer(), 0, (int)ListLength);
      }
      // Returns the scratch stream to the shared stack for the next Serialize call to reuse.
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
      }

    public static byte[] SerializeToBytes(FamilyHeroDonationReceiveRes instance)
    {
      using(var ms = new sd::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The full message is built in memory before the prefix is written, so the prefix always
    /// equals the payload size.
    /// </summary>
    public static void SerializeLengthDelimited(st::IO.Stream stream, FamilyHeroDonationReceiveRes instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Stays null after parsing unless key byte 10 was present.
    /// </summary>
    public FamilyHeroDonatePlayer Ply { get; set; }

    public FamilyHeroDoanteList List { get; set; }

  }

  /// <summary>
  /// Notification with four fields: Id as field 1, UserId as field 2, UserName as field 3 and
  /// ItemId as field 4.
  /// </summary>
  [global::System.Serializable]
  public class FamilyHeroDonationNotify
  {
    public static FamilyHeroDonationNotify Deserialize(st::IO.Stream stream)
    {
      var r = new FamilyHeroDonationNotify();
      Deserialize(stream, r);
      return r;
    }

    public static FamilyHeroDonationNotify DeserializeLengthDelimited(st::IO.Stream stream)
    {
      var r = new FamilyHeroDonationNotify();
      DeserializeLengthDelimited(stream, r);
      return r;
    }

    public static FamilyHeroDonationNotify DeserializeLength(st::IO.Stream stream, int length)
    {
      var r = new FamilyHeroDonationNotify();
      DeserializeLength(stream, length, r);
      return r;
    }


    public static FamilyHeroDonationNotify Deserialize(byte[] buffer)
    {
      var r = new FamilyHeroDonationNotify();
      using(var ms = new sd::MemoryStream(buffer))
        Deserialize(ms, r);
      return r;
    }

    public static FamilyHeroDonationNotify Deserialize(byte[] buffer, FamilyHeroDonationNotify instance)
    {
      using(var ms = new sd::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyHeroDonationNotify Deserialize(st::IO.Stream stream, FamilyHeroDonationNotify instance)
    {
      while(true)
      {
        int field = stream.ReadByte();
        if (field == -1)
          break;
        // Key bytes are 8 for field 1 varint, 16 for field 2 varint, 26 for field 3
        // length-delimited, and 32 for field 4 varint; a later occurrence of the same key
        // overwrites the earlier value.
        switch(field)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.UserId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            // ReadString reads a varint byte length followed by that many bytes.
            instance.UserName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Unknown keys, or known field numbers arriving with a different wire type, fail the
            // byte match and are skipped here.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyHeroDonationNotify DeserializeLengthDelimited(st::IO.Stream stream, FamilyHeroDonationNotify instance)
    {
      // Converts the varint prefix into an absolute end position, so the loop stops exactly at
      // this message's last byte.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        if (field == -1)
          throw new st::IO.EndOfStreamException();
        switch(field)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.UserId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.UserName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Catches a field value that straddled the declared end.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyHeroDonationNotify DeserializeLength(st::IO.Stream stream, int length, FamilyHeroDonationNotify instance)
    {
      // The end is computed from the caller's length, so the stream must report Position.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        if (field == -1)
          throw new st::IO.EndOfStreamException();
        switch(field)
        {
          case 8:
            instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.UserId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.UserName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.ItemId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            if(key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Id, UserId and ItemId are written even when zero, while UserName is skipped when null; for
    /// example, Id 5, UserId 7, a null UserName and ItemId 3 produce the six bytes 08 05 10 07 20
    /// 03.
    /// </summary>
    public static void Serialize(st::IO.Stream stream, FamilyHeroDonationNotify instance)
    {
      var ms = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.UserId);
      if(instance.UserName != null)
      {
        stream.WriteByte(26);
        // Encodes the string as UTF-8, and WriteBytes prefixes it with its byte length, so a
        // two-byte name gives 1A 02 followed by those two bytes.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, st::Text.Encoding.UTF8.GetBytes(instance.UserName));
      }
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemId);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
      }

    /// <summary>
    /// Produces the notification bytes as a standalone array without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyHeroDonationNotify instance)
    {
      using(var ms = new sd::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint length before the message bytes so that DeserializeLengthDelimited can read
    /// it back from a shared stream.
    /// </summary>
    public static void SerializeLengthDelimited(st::IO.Stream stream, FamilyHeroDonationNotify instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Parsed from key byte 8 and remains 0 when absent.
    /// </summary>
    public uint Id { get; set; }

    public ulong UserId { get; set; }

    /// <summary>
    /// A null value omits field 3 on write, and it stays null after parsing unless key byte 26 was
    /// present.
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    /// Parsed from key byte 32 and always written, even when 0.
    /// </summary>
    public uint ItemId { get; set; }

  }
}

#pragma warning restore 162, 219, 414
