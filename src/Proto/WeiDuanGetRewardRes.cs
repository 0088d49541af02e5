/*
 * Reads and writes a protocol buffers message that has no fields. Reading walks every key in the
 * input and skips each field, so the instance comes back unchanged. The three reading loops stop
 * at the end of the stream, at a varint length prefix, or at a caller-given length. Serialize
 * writes nothing, so SerializeToBytes yields an empty array.
 */
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [global::System.Serializable]
   public class WeiDuanGetRewardRes  {
     public WeiDuanGetRewardRes() {}

     public static WeiDuanGetRewardRes Deserialize(Stream stream)
     {
     var instance = new WeiDuanGetRewardRes();
      Deserialize(stream, instance);
      return instance;
     }

     public static WeiDuanGetRewardRes DeserializeLengthDelimited(Stream stream)
     {
       WeiDuanGetRewardRes instance = new WeiDuanGetRewardRes();
       WeiDuanGetRewardRes.DeserializeLengthDelimited(stream, instance);
       return instance;
     }

     public static WeiDuanGetRewardRes DeserializeLength(Stream stream, int length)
     {
       WeiDuanGetRewardRes instance = new WeiDuanGetRewardRes();
       WeiDuanGetRewardRes.DeserializeLength(stream, length, instance);
       return instance;
     }

     public static WeiDuanGetRewardRes Deserialize(byte[] buffer)
     {
       WeiDuanGetRewardRes instance = new WeiDuanGetRewardRes();
       using (var ms = new MemoryStream(buffer))
           Deserialize(ms, instance);
       return instance;
     }

    public static WeiDuanGetRewardRes Deserialize(byte[] buffer, WeiDuanGetRewardRes instance)
    {
      using(var ms = new MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

     /// <summary>
     /// Every field is unknown to this type and is skipped until the end of the stream. Field 0
     /// still throws, so malformed input is reported rather than ignored.
     /// </summary>
     public static WeiDuanGetRewardRes Deserialize(Stream stream, WeiDuanGetRewardRes instance)
     {

       while (true)
       {
         int keyByte = stream.ReadByte();
         if (keyByte == -1)
             break;
         // There are no fast-path cases, so each key byte is decoded as a full key straight away.
         var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
       return instance;
     }

    
    public static WeiDuanGetRewardRes DeserializeLengthDelimited(Stream stream, WeiDuanGetRewardRes instance)
    {
      // The length prefix still bounds the read, so the stream ends up just past this message even
      // though every field inside it is discarded.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends the read. Overshooting it means a skipped field
          // claimed more bytes than the prefix allowed.
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
      return instance;
    }

    public static WeiDuanGetRewardRes DeserializeLength(Stream stream, int length, WeiDuanGetRewardRes instance)
    {
      // The caller's length sets the end offset, and the bytes up to it are skipped field by
      // field.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
      return instance;
    }
     /// <summary>
     /// Nothing is written. The scratch stream is popped and pushed straight back, which leaves
     /// ProtocolParser.Stack as it was.
     /// </summary>
     public static void Serialize(Stream stream, WeiDuanGetRewardRes instance)
     {
       var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
     }

    /// <summary>
    /// Always returns a zero-length array, because Serialize writes no bytes.
    /// </summary>
    public static byte[] SerializeToBytes(WeiDuanGetRewardRes instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The body is empty, so the output is the single byte 00, a varint length of zero.
    /// DeserializeLengthDelimited reads that byte back and stops at once.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, WeiDuanGetRewardRes instance)
    {
        byte[] buffer = WeiDuanGetRewardRes.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
