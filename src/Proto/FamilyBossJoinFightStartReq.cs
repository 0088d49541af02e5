/*
 * Converts a request message that carries one unsigned 32-bit Bossid to and from the protocol
 * buffers wire format. The stream-based Deserialize overloads find the end of the message in one
 * of three ways: the stream runs out, a leading varint gives the byte count, or the caller passes
 * a length. The remaining overloads only allocate an instance or wrap a byte array, then hand off
 * to those three. Serialize writes field 1 as tag byte 8 followed by the varint value.
 * SerializeLengthDelimited puts the byte count in front of that output so
 * DeserializeLengthDelimited can read it back.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class FamilyBossJoinFightStartReq
  {

    public FamilyBossJoinFightStartReq() {
    }

    /// <summary>
    /// Treats the whole stream as one message and returns only once the stream reports its end, so
    /// no other data may follow the message in the same stream.
    /// </summary>
    public static FamilyBossJoinFightStartReq Deserialize(global::System.IO.Stream stream)
    {
      FamilyBossJoinFightStartReq result = new FamilyBossJoinFightStartReq();
      Deserialize(stream, result);
      return result;
    }

    public static FamilyBossJoinFightStartReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyBossJoinFightStartReq result = new FamilyBossJoinFightStartReq();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static FamilyBossJoinFightStartReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyBossJoinFightStartReq result = new FamilyBossJoinFightStartReq();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static FamilyBossJoinFightStartReq Deserialize(byte[] buffer) {
      FamilyBossJoinFightStartReq instance = new FamilyBossJoinFightStartReq();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance instead of a new one. Bossid is overwritten only if field 1 appears
    /// in the buffer; otherwise its earlier value stays.
    /// </summary>
    public static FamilyBossJoinFightStartReq Deserialize(byte[] buffer, FamilyBossJoinFightStartReq instance) {
      using(MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
        return instance;
    }

    public static FamilyBossJoinFightStartReq Deserialize(Stream stream, FamilyBossJoinFightStartReq instance)
    {
      // Each pass reads one key byte. ReadByte returning -1 at a key boundary is the normal end of
      // the message here.
      while (true)
      {
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;

                              // Tag byte 8 is field 1 with varint wire type (1 << 3 | 0). If field
                              // 1 appears more than once, each one overwrites the last, so the
                              // final occurrence wins.
                              case 8:
              {
               instance.Bossid = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                        default:
              // Any key other than the single byte 8 is decoded in full, which also covers
              // multi-byte keys. Unknown fields are skipped, so input with extra fields still
              // parses. Field number 0 is never valid and aborts the read.
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              switch(key.Field)
              {
                case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }

    public static FamilyBossJoinFightStartReq DeserializeLengthDelimited(Stream stream, FamilyBossJoinFightStartReq instance)
    {
      // The prefix is a varint byte count, and the limit is an absolute position. With prefix 2
      // read at position 10, parsing stops at position 12. Going past the limit means a field
      // crossed the boundary, and the read is rejected. The stream's Position must be readable.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            return instance;
          else
            throw new ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            // Running out of data before the limit means the message is cut short. This is an
            // error here, unlike the unbounded overload, where end of stream means success.
            throw new System.IO.EndOfStreamException();

                              case 8:
              {
               instance.Bossid = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                        default:
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              switch(key.Field)
              {
                case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }

    public static FamilyBossJoinFightStartReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossJoinFightStartReq instance)
    {
      // Runs the same bounded loop as the length-delimited read, but the caller supplies the byte
      // count. It fits callers that have already consumed the prefix.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            return instance;
          else
            throw new ProtocolBufferException("Read past max limit");
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            throw new System.IO.EndOfStreamException();

                              case 8:
              {
               instance.Bossid = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                        default:
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              switch(key.Field)
              {
                case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }

    public static void Serialize(global::System.IO.Stream stream, FamilyBossJoinFightStartReq instance)
    {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      // Field 1 is written even when Bossid is 0. Bossid 300 becomes 08 AC 02, three bytes in all.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt32(stream, instance.Bossid);
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(FamilyBossJoinFightStartReq instance)
    {
      using (var stream = new MemoryStream())
        {
        Serialize(stream, instance);
        // ToArray copies only the bytes written, not the stream's spare capacity.
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyBossJoinFightStartReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The varint length goes first. For Bossid 5 the output is 02 08 05, which
      // DeserializeLengthDelimited reads back as one message.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public uint Bossid { get; set; }

      }
  
  #endregion

}

#endregion Designer generated code
