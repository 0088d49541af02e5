/*
 * Converts a two-field notification, a 64-bit player id and a 32-bit item id, to and from the
 * protocol buffer wire format. Reads come in three forms that share one tag loop and differ only
 * in where they stop: to the end of the stream, after a varint length prefix, or within a byte
 * count the caller gives. The overloads that take an instance overwrite only the fields that
 * appear in the input. Writes always emit both fields, even when they are zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  /// <summary>
  /// Field 1 is PlayerId and field 2 is ItemId, both encoded as varints.
  /// </summary>
  [Serializable]
  public class ITAuctionMailRemindNotify
  {
    public ITAuctionMailRemindNotify(){}

    public ulong PlayerId { get; set; }
    public uint ItemId { get; set; }

    public static ITAuctionMailRemindNotify Deserialize(Stream stream)
    {
      ITAuctionMailRemindNotify instance = new ITAuctionMailRemindNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static ITAuctionMailRemindNotify DeserializeLengthDelimited(Stream stream)
    {
      ITAuctionMailRemindNotify instance = new ITAuctionMailRemindNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static ITAuctionMailRemindNotify DeserializeLength(Stream stream, int length)
    {
      ITAuctionMailRemindNotify instance = new ITAuctionMailRemindNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static ITAuctionMailRemindNotify Deserialize(byte[] buffer)
    {
      ITAuctionMailRemindNotify instance = new ITAuctionMailRemindNotify();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance; an id missing from the buffer keeps its current value.
    /// </summary>
    public static ITAuctionMailRemindNotify Deserialize(byte[] buffer, ITAuctionMailRemindNotify instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Runs until ReadByte returns -1, so the stream must contain only this message. An empty
    /// stream leaves both ids at zero, and a repeated field keeps its last value.
    /// </summary>
    public static ITAuctionMailRemindNotify Deserialize(Stream stream, ITAuctionMailRemindNotify instance)
    {
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;
        // Tag 8 is field 1 and tag 16 is field 2, each with wire type 0 (varint). Any other key is
        // decoded by ReadKey and skipped, unless it names field 0, which means the data is
        // corrupt.
        switch (i)
        {
          case 8: instance.PlayerId = ProtocolParser.ReadUInt64(stream); continue;
          case 16: instance.ItemId = ProtocolParser.ReadUInt32(stream); continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
          }
          break;
        }
        continue;
      }
      return instance;
    }

    public static ITAuctionMailRemindNotify DeserializeLengthDelimited(Stream stream, ITAuctionMailRemindNotify instance)
    {
      // The limit is the prefix value plus the position after the prefix, so the loop stops at the
      // message's last byte. Landing past that point means a value crossed the boundary, and the
      // input is rejected.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        // The prefix promised bytes up to limit, so reaching the end of the stream first is an
        // error here.
        if (i == -1)
         throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 8: instance.PlayerId = ProtocolParser.ReadUInt64(stream); continue;
          case 16: instance.ItemId = ProtocolParser.ReadUInt32(stream); continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
          }
          break;
        }
        continue;
      }
      return instance;
    }

    public static ITAuctionMailRemindNotify DeserializeLength(Stream stream, int length, ITAuctionMailRemindNotify instance)
    {
      // Same bounded loop, with the end taken as Position plus length; for example, Position 3 and
      // length 4 give limit 7.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int i = stream.ReadByte();
        if (i == -1)
         throw new System.IO.EndOfStreamException();
        switch (i)
        {
          case 8: instance.PlayerId = ProtocolParser.ReadUInt64(stream); continue;
          case 16: instance.ItemId = ProtocolParser.ReadUInt32(stream); continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            switch (key.Field)
            {
              case 0:
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              default:
                ProtocolParser.SkipKey(stream, key);
                break;
            }
          }
          break;
        }
        continue;
      }
      return instance;
    }

    /// <summary>
    /// The output is key 8, the PlayerId varint, key 16, then the ItemId varint; with both ids zero
    /// this is four bytes. The pooled scratch stream is popped and pushed back to keep the shared
    /// stack balanced.
    /// </summary>
    public static void Serialize(Stream stream, ITAuctionMailRemindNotify instance)
    {
      var msField = (MemoryStream)ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, (uint)instance.ItemId);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a copy of exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(ITAuctionMailRemindNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the serialized bytes with their varint count, in the form
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ITAuctionMailRemindNotify instance)
    {
      byte[] buffer = ITAuctionMailRemindNotify.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
