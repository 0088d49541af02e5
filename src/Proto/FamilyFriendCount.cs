/*
 * Encodes and decodes a pair: an unsigned 64-bit Id in field 1 and an unsigned 32-bit Count in
 * field 2, both as varints. It can be read on its own or as a length-prefixed nested entry.
 * FamilyListRes reads each of its field 3 items through DeserializeLengthDelimited and writes them
 * through Serialize into a pooled buffer. Deserializing into an existing instance overwrites only
 * the fields present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class FamilyFriendCount
  {

    public FamilyFriendCount()
    {
    }

    public static FamilyFriendCount Deserialize(Stream stream)
    {
      FamilyFriendCount instance = new FamilyFriendCount();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyFriendCount DeserializeLengthDelimited(Stream stream)
    {
      FamilyFriendCount instance = new FamilyFriendCount();
      FamilyFriendCount.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyFriendCount DeserializeLength(Stream stream, int length)
    {
      FamilyFriendCount instance = new FamilyFriendCount();
      FamilyFriendCount.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyFriendCount Deserialize(byte[] buffer)
    {
      FamilyFriendCount instance = new FamilyFriendCount();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyFriendCount Deserialize(byte[] buffer, FamilyFriendCount instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key 8 is field 1 and key 16 is field 2, both wire type 0. This form reads to end of stream,
    /// so it cannot be used for an entry embedded among other data.
    /// </summary>
    public static FamilyFriendCount Deserialize(Stream stream, FamilyFriendCount instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Id uses the 64-bit varint reader, which can take up to ten bytes, so values above
            // the 32-bit range decode intact.
            instance.Id = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Count = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key has its value skipped. A field number of 0 means the stream is
            // misaligned or corrupt.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyFriendCount DeserializeLengthDelimited(Stream stream, FamilyFriendCount instance)
    {
      // Used for nested entries. The varint prefix gives the body length, so reading stops exactly
      // at the entry's end and the parent's next key byte is left unread.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      long position = stream.Position;
      long length = num + position;
      while (true)
      {
        if (stream.Position < length)
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            // Data ended inside the declared length.
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.Id = ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Count = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if (key.Field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      // A value that straddled the limit leaves Position past it, and the entry is rejected.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyFriendCount DeserializeLength(Stream stream, int length, FamilyFriendCount instance)
    {
      long num = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.Id = ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Count = ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if (key.Field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      if (stream.Position != num)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, FamilyFriendCount instance)
    {
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // Both fields are always written. Id 1 and Count 2 give 08 01 10 02.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, instance.Id);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt32(stream, instance.Count);
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(FamilyFriendCount instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyFriendCount instance)
    {
      byte[] bytes = FamilyFriendCount.SerializeToBytes(instance);
      // With the four-byte body above, the output is 04 08 01 10 02.
      ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    #region Id
    private ulong _Id;
    public ulong Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    #endregion

    #region Count
    private uint _Count;
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    #endregion

  }
}
