/*
 * Encodes and decodes a message of three repeated fields. Field 1 holds nested FamilyInfo
 * messages, field 2 holds unsigned 64-bit values, and field 3 holds nested FamilyFriendCount
 * entries. Each reader first makes sure the three lists exist, then appends one element per key it
 * meets, handing nested entries to the element types' length-delimited readers. Serialize writes
 * each element with its own key, using a pooled MemoryStream to measure nested messages before
 * writing their length prefixes. Because the readers append rather than replace, reusing an
 * instance adds to the lists it already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class FamilyListRes
  {

    public FamilyListRes()
    {
    }

    public static FamilyListRes Deserialize(Stream stream)
    {
      FamilyListRes instance = new FamilyListRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyListRes DeserializeLengthDelimited(Stream stream)
    {
      FamilyListRes instance = new FamilyListRes();
      FamilyListRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyListRes DeserializeLength(Stream stream, int length)
    {
      FamilyListRes instance = new FamilyListRes();
      FamilyListRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyListRes Deserialize(byte[] buffer)
    {
      FamilyListRes instance = new FamilyListRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyListRes Deserialize(byte[] buffer, FamilyListRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyListRes Deserialize(Stream stream, FamilyListRes instance)
    {
      // The lists are created up front, so after any read they are non-null even for empty input.
      // Lists that already exist are kept and appended to.
      if (instance.All == null)
        instance.All = new List<FamilyInfo>();
      if (instance.Apply == null)
        instance.Apply = new List<ulong>();
      if (instance.Friend == null)
        instance.Friend = new List<FamilyFriendCount>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited nested message.
          // The nested reader consumes its own length prefix and stops at its end.
          case 10:
            instance.All.Add(FamilyInfo.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is field 2 as a plain varint, one element per key. A packed encoding of this
          // field would arrive as key 18 and be skipped by the default branch.
          case 16:
            instance.Apply.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 26 is field 3 with wire type 2, read by FamilyFriendCount's prefixed reader.
          case 26:
            instance.Friend.Add(FamilyFriendCount.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyListRes DeserializeLengthDelimited(Stream stream, FamilyListRes instance)
    {
      if (instance.All == null)
        instance.All = new List<FamilyInfo>();
      if (instance.Apply == null)
        instance.Apply = new List<ulong>();
      if (instance.Friend == null)
        instance.Friend = new List<FamilyFriendCount>();
      // This limit covers the whole list message. Each nested entry also carries its own smaller
      // prefix and must finish inside it.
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
            case -1:
              throw new EndOfStreamException();
            case 10:
              instance.All.Add(FamilyInfo.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.Apply.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 26:
              instance.Friend.Add(FamilyFriendCount.DeserializeLengthDelimited(stream));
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
      // Also catches a nested entry or varint whose bytes run past the outer limit.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyListRes DeserializeLength(Stream stream, int length, FamilyListRes instance)
    {
      if (instance.All == null)
        instance.All = new List<FamilyInfo>();
      if (instance.Apply == null)
        instance.Apply = new List<ulong>();
      if (instance.Friend == null)
        instance.Friend = new List<FamilyFriendCount>();
      // The caller gives the length, so no outer prefix is read. Nested entries still read their
      // own prefixes.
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
            case 10:
              instance.All.Add(FamilyInfo.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.Apply.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 26:
              instance.Friend.Add(FamilyFriendCount.DeserializeLengthDelimited(stream));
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

    public static void Serialize(Stream stream, FamilyListRes instance)
    {
      // The borrowed stream is the scratch buffer for every nested element and goes back onto the
      // shared stack at the end.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      List<FamilyInfo> all = instance.All;
      // A null list writes nothing, the same as an empty one, and the readers turn either into an
      // empty list.
      if (all != null)
      {
        foreach (FamilyInfo member in all)
        {
          stream.WriteByte((byte) 10);
          // Truncating to zero reuses the buffer for each element. Without it, the measured length
          // would include earlier elements.
          memoryStream.SetLength(0L);
          FamilyInfo.Serialize((Stream) memoryStream, member);
          uint bufferSize = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, bufferSize);
          // GetBuffer returns the whole underlying array, which can be larger than the data, so
          // only the first bufferSize bytes are copied.
          stream.Write(memoryStream.GetBuffer(), 0, (int) bufferSize);
        }
      }
      List<ulong> apply = instance.Apply;
      if (apply != null)
      {
        foreach (ulong num in apply)
        {
          // Each value gets its own key (unpacked). Apply [1, 2] becomes 10 01 10 02.
          stream.WriteByte((byte) 16);
          ProtocolParser.WriteUInt64(stream, num);
        }
      }
      List<FamilyFriendCount> friend = instance.Friend;
      if (friend != null)
      {
        foreach (FamilyFriendCount member in friend)
        {
          stream.WriteByte((byte) 26);
          memoryStream.SetLength(0L);
          FamilyFriendCount.Serialize((Stream) memoryStream, member);
          uint bufferSize = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, bufferSize);
          // A FamilyFriendCount with Id 1 and Count 2 is emitted as 1A 04 08 01 10 02: the key,
          // the body length, then the body.
          stream.Write(memoryStream.GetBuffer(), 0, (int) bufferSize);
        }
      }
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(FamilyListRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyListRes instance)
    {
      // The prefix written here is the total byte count of all elements with their keys, which
      // DeserializeLengthDelimited uses as its outer limit.
      byte[] bytes = FamilyListRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    #region All
    private List<FamilyInfo> _All;
    public List<FamilyInfo> All
    {
      get { return _All; }
      set { _All = value; }
    }
    #endregion

    #region Apply
    private List<ulong> _Apply;
    public List<ulong> Apply
    {
      get { return _Apply; }
      set { _Apply = value; }
    }
    #endregion

    #region Friend
    private List<FamilyFriendCount> _Friend;
    public List<FamilyFriendCount> Friend
    {
      get { return _Friend; }
      set { _Friend = value; }
    }
    #endregion

  }
}
