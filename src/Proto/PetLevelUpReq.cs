/*
 * Encodes a request holding three unsigned integers as varint fields 1, 2 and 3; the readers match
 * key bytes 8, 16 and 24 and skip any other field. The stream, length-delimited and fixed-length
 * readers differ only in where they stop: at end of stream, at a prefixed byte count, or at a
 * caller-given count. Serialization always writes all three fields, so even an all-zero request
 * produces six bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class PetLevelUpReq
  {
    public PetLevelUpReq() {}

    #region Deserializers
    
    /// <summary>
    /// Reads to end of stream, so the stream must hold exactly one message.
    /// </summary>
    public static PetLevelUpReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new PetLevelUpReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PetLevelUpReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new PetLevelUpReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PetLevelUpReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new PetLevelUpReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PetLevelUpReq Deserialize(byte[] buffer)
    {
      var instance = new PetLevelUpReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

		/// <summary>
		/// Fills the supplied instance; values absent from the buffer keep what the instance
		/// already had.
		/// </summary>
		public static PetLevelUpReq Deserialize(byte[] buffer, PetLevelUpReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
		}

    /// <summary>
    /// Values not present keep their previous ones, so an empty stream returns the instance
    /// unchanged.
    /// </summary>
    public static PetLevelUpReq Deserialize(global::System.IO.Stream stream, PetLevelUpReq instance)
    {

      while (true)
      {
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            // Item is read as a 64-bit varint, while Id and Num are 32-bit.
            instance.Item = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Num = ProtocolParser.ReadUInt32(stream);
            continue;
          // Other keys are decoded in full and their values skipped; a decoded field number of 0
          // throws.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    
    public static PetLevelUpReq DeserializeLengthDelimited(global::System.IO.Stream stream, PetLevelUpReq instance)
    {
      // Example: a prefix of 6 whose read ends at position 1 gives limit 7, which is room for all
      // three fields when each value is below 128.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit is an error here, unlike in the whole-stream
        // reader.
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Item = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Num = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      }
      
      // Rejects a value that crossed the limit and left Position beyond it.
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    public static PetLevelUpReq DeserializeLength(global::System.IO.Stream stream, int length, PetLevelUpReq instance)
    {
      // The length comes from the caller. A length of 0 returns the instance unchanged, and a
      // negative length ends in the "Read past max limit" exception, because Position can't equal
      // a limit behind it.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Item = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Num = ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      
      }
      
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    
    #region Serializers
    
    /// <summary>
    /// Example: Id 1, Item 2 and Num 3 are written as 8, 1, 16, 2, 24, 3; values of 128 or more
    /// take extra varint bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PetLevelUpReq instance)
    {
      var msField = ProtocolParser.Stack.Pop();

      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Id);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Item);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, (uint) instance.Num);
      ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and copies out exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(PetLevelUpReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The length is known only after SerializeToBytes, so the whole message is built before its
    /// varint prefix is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PetLevelUpReq instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    public uint Id { get; set; }
    public ulong Item { get; set; }
    public uint Num { get; set; }
  }
}
