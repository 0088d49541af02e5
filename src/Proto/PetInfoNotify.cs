/*
 * Wraps one PetInfo as field 1 of a message, reading and writing it as a length-prefixed nested
 * message. The readers scan key bytes the same way PetInfo's readers do and hand the nested bytes
 * to PetInfo.DeserializeLengthDelimited, which consumes its own length prefix and stops at its own
 * limit. Serialization writes the PetInfo into a pooled scratch stream so its length can be
 * written first.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
  public class PetInfoNotify
  {
    public PetInfoNotify() {}

    #region Deserializers
    
    public static PetInfoNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new PetInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static PetInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new PetInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PetInfoNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new PetInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PetInfoNotify Deserialize(byte[] buffer)
    {
      var instance = new PetInfoNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

		public static PetInfoNotify Deserialize(byte[] buffer, PetInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
		}

    /// <summary>
    /// If Info already exists, each further occurrence is merged into it, so repeated field-1
    /// entries combine and the later scalar values win.
    /// </summary>
    public static PetInfoNotify Deserialize(global::System.IO.Stream stream, PetInfoNotify instance)
    {

      while (true)
      {
        var keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 (8) with wire type 2 (length-prefixed).
          case 10:
            if(instance.Info == null)
              instance.Info = PetInfo.DeserializeLengthDelimited(stream);
            else
              PetInfo.DeserializeLengthDelimited(stream, instance.Info);
            continue;
          // Unknown fields are skipped according to their wire type; a decoded field number of 0
          // means the stream is misaligned.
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

    
    public static PetInfoNotify DeserializeLengthDelimited(global::System.IO.Stream stream, PetInfoNotify instance)
    {
      // The limit covers this message's own prefix and length; the inner PetInfo has a second
      // prefix, which is read inside the case below.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.Info == null)
              instance.Info = PetInfo.DeserializeLengthDelimited(stream);
            else
              PetInfo.DeserializeLengthDelimited(stream, instance.Info);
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
      
      // Catches a nested PetInfo whose declared length ran beyond this outer limit.
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    
    public static PetInfoNotify DeserializeLength(global::System.IO.Stream stream, int length, PetInfoNotify instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.Info == null)
              instance.Info = PetInfo.DeserializeLengthDelimited(stream);
            else
              PetInfo.DeserializeLengthDelimited(stream, instance.Info);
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
    /// Info is required, and because nothing is written before this check, a null Info throws with
    /// the stream untouched.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, PetInfoNotify instance)
    {
      var msField = ProtocolParser.Stack.Pop();


      if(instance.Info == null)
        throw new ArgumentNullException("Info", "Required by proto specification.");
      stream.WriteByte(10);
      msField.SetLength(0);
      // PetInfo.Serialize pops a second scratch buffer for its own nested messages, so this
      // buffer's contents stay intact until they are copied out below.
      PetInfo.Serialize(msField, instance.Info);
      uint sizeInfoAndPoolSize = (uint)msField.Length;
      // Example: a 20-byte PetInfo comes out as the byte 10, then the varint 20, then the 20
      // bytes.
      ProtocolParser.WriteUInt32(stream, sizeInfoAndPoolSize);
      stream.Write(msField.GetBuffer(), 0, (int)sizeInfoAndPoolSize);
      ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PetInfoNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Produces the prefixed form that DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, PetInfoNotify instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
    #endregion
    /// <summary>
    /// Must be non-null before Serialize is called.
    /// </summary>
    public PetInfo Info { get; set; }
  }
}
