/*
 * Reads and writes a protocol buffer message whose only field is the unsigned integer Id, stored
 * as field 1 in varint form. The three readers share one key-dispatch loop and differ only in
 * where they stop: Deserialize stops at the end of the stream, DeserializeLengthDelimited first
 * reads a varint byte count, and DeserializeLength takes the count from the caller. The byte-array
 * overloads wrap the buffer in a MemoryStream and use the first reader. SerializeLengthDelimited
 * prefixes the output of SerializeToBytes with its length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto{
  #region Messages
  [global::System.Serializable]
  public class GoddessGetScoreRewardReq {
    public GoddessGetScoreRewardReq(){}
    #region Deserialize
    public static GoddessGetScoreRewardReq Deserialize(Stream stream){
      var instance = new GoddessGetScoreRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GoddessGetScoreRewardReq DeserializeLengthDelimited(Stream stream){
      GoddessGetScoreRewardReq instance = new GoddessGetScoreRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GoddessGetScoreRewardReq DeserializeLength(Stream stream, int length){
      GoddessGetScoreRewardReq instance = new GoddessGetScoreRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GoddessGetScoreRewardReq Deserialize(byte[] buffer){
      var instance = new GoddessGetScoreRewardReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GoddessGetScoreRewardReq Deserialize(byte[] buffer, GoddessGetScoreRewardReq instance){
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes bytes until the stream ends, so the stream must hold this message and nothing after
    /// it. Unknown fields are skipped rather than rejected.
    /// </summary>
    public static GoddessGetScoreRewardReq Deserialize(Stream stream, GoddessGetScoreRewardReq instance){
      while(true)
      {
        int b = stream.ReadByte();
        if (b == -1)
          break;
        switch(b)
        {
          // 8 is the one-byte key for field 1 with wire type 0 (1 << 3 | 0). Matching it directly
          // avoids full key decoding in the common case. A repeated field 1 overwrites the earlier
          // value, so the last value wins.
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other first byte may begin a multi-byte key, so ReadKey continues decoding from
            // that byte before the field number is checked.
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            // SkipKey moves past the value according to its wire type, which keeps the stream
            // aligned on the next key.
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GoddessGetScoreRewardReq DeserializeLengthDelimited(Stream stream, GoddessGetScoreRewardReq instance){
      // The prefix is a varint byte count, and adding Position turns it into an absolute end
      // offset. For example, a prefix of 2 that leaves Position at 10 gives a limit of 12. The
      // stream must therefore report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true){
        // Landing exactly on limit is the normal end. Being past it means a value ran across the
        // declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Unlike the unbounded reader, running out of bytes before limit is an error, because the
        // prefix promised more bytes.
        if (b == -1)
          throw new EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GoddessGetScoreRewardReq DeserializeLength(Stream stream, int length, GoddessGetScoreRewardReq instance){
      long limit = stream.Position + length;
      while(true){
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int b = stream.ReadByte();
        if (b == -1)
          throw new EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)b, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    #endregion
    
    #region Serialize
    public static void Serialize(Stream stream, GoddessGetScoreRewardReq instance){
      MemoryStream ms = ProtocolParser.Stack.Pop();
      // Id is written even when it is zero, so the output is never empty. Id 5 gives bytes 8, 5,
      // and Id 300 gives 8, 172, 2.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Id);
      ProtocolParser.Stack.Push(ms);
    }

    public static byte[] SerializeToBytes(GoddessGetScoreRewardReq instance){
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializing into an array first makes the length known before it is written. Id 5 therefore
    /// produces 2, 8, 5.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GoddessGetScoreRewardReq instance){
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    public uint Id
    {
      get;
      set;
    }
    #endregion
  }
}
#endregion
