/*
 * Encodes and decodes a reply carrying four unsigned integers, Level, Exp, Fund and Score, as
 * protocol buffer fields 1 to 4, each a varint. The three deserializing loops share one dispatch
 * on the key byte and differ only in where the message ends. It ends at end of stream, at a varint
 * length prefix, or at a caller-given length. Serialize writes all four fields in field order on
 * every call, and SerializeLengthDelimited wraps that output in a length prefix for the matching
 * reader. Fields absent from the input keep whatever the target instance already held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class FamilyDonateRes
  {

    public FamilyDonateRes()
    {
    }

    public static FamilyDonateRes Deserialize(Stream stream)
    {
      FamilyDonateRes instance = new FamilyDonateRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyDonateRes DeserializeLengthDelimited(Stream stream)
    {
      FamilyDonateRes instance = new FamilyDonateRes();
      FamilyDonateRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyDonateRes DeserializeLength(Stream stream, int length)
    {
      FamilyDonateRes instance = new FamilyDonateRes();
      FamilyDonateRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyDonateRes Deserialize(byte[] buffer)
    {
      FamilyDonateRes instance = new FamilyDonateRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyDonateRes Deserialize(byte[] buffer, FamilyDonateRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each key byte is the field number shifted left three bits, with wire type 0: 8, 16, 24 and
    /// 32 for fields 1 to 4. Fields may arrive in any order, and a repeated field keeps its last
    /// value. The loop ends only when ReadByte returns -1, so the stream must hold this message
    /// alone.
    /// </summary>
    public static FamilyDonateRes Deserialize(Stream stream, FamilyDonateRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Level = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Exp = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Fund = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Score = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Other keys go through ReadKey and their values are skipped. This includes a known
            // field sent with another wire type, and a field number of 16 or more whose key spans
            // several bytes. Field 0 means corrupt input.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static FamilyDonateRes DeserializeLengthDelimited(Stream stream, FamilyDonateRes instance)
    {
      // The end position is computed after the prefix is consumed. A prefix of 4 that leaves
      // Position at 1 sets the end at 5.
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
            // The stream ended before the declared length was used up.
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.Level = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Exp = ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Fund = ProtocolParser.ReadUInt32(stream);
              continue;
            case 32:
              instance.Score = ProtocolParser.ReadUInt32(stream);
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
      // Catches a varint that ran past the end position. For example, a last value that starts one
      // byte before the limit and takes two bytes ends one past it.
      if (stream.Position != length)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyDonateRes DeserializeLength(Stream stream, int length, FamilyDonateRes instance)
    {
      // No prefix is read here; the caller has already obtained the length some other way.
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
              instance.Level = ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Exp = ProtocolParser.ReadUInt32(stream);
              continue;
            case 24:
              instance.Fund = ProtocolParser.ReadUInt32(stream);
              continue;
            case 32:
              instance.Score = ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(Stream stream, FamilyDonateRes instance)
    {
      // A pooled MemoryStream is popped and pushed back, so the shared stack is left as it was
      // found.
      MemoryStream memoryStream = ProtocolParser.Stack.Pop();
      // Zero values are still written, so the body is always at least eight bytes: four keys and
      // four varints. All zeros gives 08 00 10 00 18 00 20 00.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt32(stream, instance.Level);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt32(stream, instance.Exp);
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt32(stream, instance.Fund);
      stream.WriteByte((byte) 32);
      ProtocolParser.WriteUInt32(stream, instance.Score);
      ProtocolParser.Stack.Push(memoryStream);
    }

    public static byte[] SerializeToBytes(FamilyDonateRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyDonateRes instance)
    {
      // The body goes into a temporary array first because the prefix needs the byte count before
      // the body can be written.
      byte[] bytes = FamilyDonateRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    #region Level
    private uint _Level;
    public uint Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    #endregion

    #region Exp
    private uint _Exp;
    public uint Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }
    #endregion

    #region Fund
    private uint _Fund;
    public uint Fund
    {
      get { return _Fund; }
      set { _Fund = value; }
    }
    #endregion

    #region Score
    private uint _Score;
    public uint Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
    #endregion

  }
}
