/*
 * Reads and writes a protocol buffers request made of three unsigned varint fields: field 1 is
 * Kind, field 2 is PlatId and field 3 is Qqtype. The reading entry points create an instance or
 * take one and run one of three loops. These loops stop at the end of the stream, at a varint
 * length prefix, or at a length the caller gives. Serialize always writes all three fields, and
 * the byte-array and length-delimited writers are built on top of it.
 */
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [global::System.Serializable]
   public class WeiDuanGetRewardReq  {
     public WeiDuanGetRewardReq() {}

     public static WeiDuanGetRewardReq Deserialize(Stream stream)
     {
     var instance = new WeiDuanGetRewardReq();
      Deserialize(stream, instance);
      return instance;
     }

     public static WeiDuanGetRewardReq DeserializeLengthDelimited(Stream stream)
     {
       WeiDuanGetRewardReq instance = new WeiDuanGetRewardReq();
       WeiDuanGetRewardReq.DeserializeLengthDelimited(stream, instance);
       return instance;
     }

     public static WeiDuanGetRewardReq DeserializeLength(Stream stream, int length)
     {
       WeiDuanGetRewardReq instance = new WeiDuanGetRewardReq();
       WeiDuanGetRewardReq.DeserializeLength(stream, length, instance);
       return instance;
     }

     public static WeiDuanGetRewardReq Deserialize(byte[] buffer)
     {
       WeiDuanGetRewardReq instance = new WeiDuanGetRewardReq();
       using (var ms = new MemoryStream(buffer))
           Deserialize(ms, instance);
       return instance;
     }

    public static WeiDuanGetRewardReq Deserialize(byte[] buffer, WeiDuanGetRewardReq instance)
    {
      using(var ms = new MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

     /// <summary>
     /// Merges into the instance: fields absent from the input keep their earlier values, and a
     /// repeated field keeps the last value read.
     /// </summary>
     public static WeiDuanGetRewardReq Deserialize(Stream stream, WeiDuanGetRewardReq instance)
     {

       while (true)
       {
         // The end of the stream is the only normal exit, so any trailing bytes would be parsed as
         // more fields of this message.
         int keyByte = stream.ReadByte();
         if (keyByte == -1)
             break;
         switch (keyByte)
         {
           
           
               // Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0. The varint is
               // decoded into a uint.
               case 8:
                    instance.Kind = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
                    instance.PlatId = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 24:
                    instance.Qqtype = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }

        // Multi-byte or unexpected keys land here. Field 0 is rejected as malformed input, and any
        // other field is skipped using its wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
       return instance;
     }

    
    public static WeiDuanGetRewardReq DeserializeLengthDelimited(Stream stream, WeiDuanGetRewardReq instance)
    {
      // The varint length plus the current Position gives the absolute offset where this message
      // ends.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Exactly at the limit means done. Beyond it means a value's varint crossed the declared
        // boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of input before reaching the limit throws instead of returning a partly
        // filled instance.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
           
           
               case 8:
                    instance.Kind = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
                    instance.PlatId = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 24:
                    instance.Qqtype = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
      return instance;
    }

    public static WeiDuanGetRewardReq DeserializeLength(Stream stream, int length, WeiDuanGetRewardReq instance)
    {
      // The bound comes from the caller rather than from a prefix in the stream.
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
        switch (keyByte)
        {
           
           
               case 8:
                    instance.Kind = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
                    instance.PlatId = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 24:
                    instance.Qqtype = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
      return instance;
    }
     /// <summary>
     /// Zero values are still written. For example, Kind = 1, PlatId = 2 and Qqtype = 300 give 08
     /// 01 10 02 18 AC 02, where 300 becomes the two varint bytes AC 02.
     /// </summary>
     public static void Serialize(Stream stream, WeiDuanGetRewardReq instance)
     {
       // A scratch stream is popped from the shared ProtocolParser.Stack and pushed back at the
       // end. The Pop and Push must stay paired.
       var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
       {stream.WriteByte((byte)8);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
       }
       {stream.WriteByte((byte)16);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PlatId);
       }
       {stream.WriteByte((byte)24);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Qqtype);
       }
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
     }

    public static byte[] SerializeToBytes(WeiDuanGetRewardReq instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The body is built in full first so its byte count can go in front of it as a varint. In the
    /// example above the body is 7 bytes, so the prefix is 07.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, WeiDuanGetRewardReq instance)
    {
        byte[] buffer = WeiDuanGetRewardReq.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
       
     
    #region Properties
        
        public uint Kind { get; set; }

          
        public uint PlatId { get; set; }

          
        public uint Qqtype { get; set; }
        #endregion
    
  }
}
