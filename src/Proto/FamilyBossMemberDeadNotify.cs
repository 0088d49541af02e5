/*
 * Converts a notification that carries a 64-bit Playerid and a 32-bit Relivetimestamp to and from
 * the protocol buffers wire format. Three Deserialize variants share one tag loop and differ only
 * in how the end is found: the stream ends, a leading varint gives the byte count, or the caller
 * passes a length. The remaining overloads only allocate an instance or wrap a byte array around
 * those three. Serialize writes both fields, and SerializeLengthDelimited adds the byte count that
 * the length-delimited reader expects.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto {

  #region Messages

  [global::System.Serializable]
  public class FamilyBossMemberDeadNotify
  {

    public FamilyBossMemberDeadNotify() {
    }

    public static FamilyBossMemberDeadNotify Deserialize(global::System.IO.Stream stream)
    {
      FamilyBossMemberDeadNotify result = new FamilyBossMemberDeadNotify();
      Deserialize(stream, result);
      return result;
    }

    public static FamilyBossMemberDeadNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      FamilyBossMemberDeadNotify result = new FamilyBossMemberDeadNotify();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static FamilyBossMemberDeadNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      FamilyBossMemberDeadNotify result = new FamilyBossMemberDeadNotify();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static FamilyBossMemberDeadNotify Deserialize(byte[] buffer) {
      FamilyBossMemberDeadNotify instance = new FamilyBossMemberDeadNotify();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance. Any field missing from the buffer keeps its earlier value.
    /// </summary>
    public static FamilyBossMemberDeadNotify Deserialize(byte[] buffer, FamilyBossMemberDeadNotify instance) {
      using(MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
        return instance;
    }

    public static FamilyBossMemberDeadNotify Deserialize(Stream stream, FamilyBossMemberDeadNotify instance)
    {
      while (true)
      {
        // Reaching end of stream at a key boundary is success here, so the whole stream is taken
        // as one message.
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;

                            // Tag 8 is field 1 as a varint, read as 64 bits. Tag 16 is field 2,
                            // also a varint, read as 32 bits. A repeated field overwrites the
                            // earlier value.
                            case 8:
              {
               instance.Playerid = ProtocolParser.ReadUInt64(stream);
              continue;
              }
                case 16:
              {
               instance.Relivetimestamp = ProtocolParser.ReadUInt32(stream);
              continue;
              }
                
                          default:
              // Keys other than 8 and 16, including multi-byte keys, are decoded and skipped.
              // Field number 0 aborts the read.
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

    public static FamilyBossMemberDeadNotify DeserializeLengthDelimited(Stream stream, FamilyBossMemberDeadNotify instance)
    {
      // The limit is absolute. A prefix of 4 read at position 0 ends the message at position 4.
      // Passing it throws, and so does reaching the end of the stream first.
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
            // End of data before the limit means the message is cut short.
            throw new System.IO.EndOfStreamException();

                            case 8:
              {
               instance.Playerid = ProtocolParser.ReadUInt64(stream);
              continue;
              }
                case 16:
              {
               instance.Relivetimestamp = ProtocolParser.ReadUInt32(stream);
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

    public static FamilyBossMemberDeadNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyBossMemberDeadNotify instance)
    {
      // Same bounded loop as above, but the caller supplies the byte count and no prefix is read.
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
               instance.Playerid = ProtocolParser.ReadUInt64(stream);
              continue;
              }
                case 16:
              {
               instance.Relivetimestamp = ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(global::System.IO.Stream stream, FamilyBossMemberDeadNotify instance)
    {
      MemoryStream ms = ProtocolParser.Stack.Pop();
      // Both fields go out even when 0. Playerid 1 and Relivetimestamp 0 encode as 08 01 10 00,
      // four bytes.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt64(stream, instance.Playerid);
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt32(stream, instance.Relivetimestamp);
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(FamilyBossMemberDeadNotify instance)
    {
      using (var stream = new MemoryStream())
        {
        Serialize(stream, instance);
        // ToArray copies only the written bytes.
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, FamilyBossMemberDeadNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // Prefixing the byte count turns the earlier example into 04 08 01 10 00.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public ulong Playerid { get; set; }

    public uint Relivetimestamp { get; set; }

      }
  
  #endregion

}

#endregion Designer generated code
