/*
 * Reads and writes a two-field protocol buffers message: field 1 is an unsigned varint held in
 * Key, and field 2 is a bool held in Value. Every reading entry point creates an instance or takes
 * one, then runs one of three loops. The loops differ only in where they stop: at the end of the
 * stream, at a varint length prefix, or at a byte count the caller gives. Serialize writes the two
 * fields, and SerializeToBytes and SerializeLengthDelimited build on it. QqGiftInfoRes embeds this
 * type as the entries of its two lists.
 */
using System.Collections.Generic;
using System.IO;
namespace Proto
{
  [global::System.Serializable]
   public class BoolMap  {
     public BoolMap() {}

     /// <summary>
     /// Consumes everything up to the end of the stream, so it suits only a stream holding this one
     /// message; when more data follows, use DeserializeLengthDelimited.
     /// </summary>
     public static BoolMap Deserialize(Stream stream)
     {
     var instance = new BoolMap();
      Deserialize(stream, instance);
      return instance;
     }

     public static BoolMap DeserializeLengthDelimited(Stream stream)
     {
       BoolMap instance = new BoolMap();
       BoolMap.DeserializeLengthDelimited(stream, instance);
       return instance;
     }

     /// <summary>
     /// The caller supplies the byte count, so no length prefix is read from the stream.
     /// </summary>
     public static BoolMap DeserializeLength(Stream stream, int length)
     {
       BoolMap instance = new BoolMap();
       BoolMap.DeserializeLength(stream, length, instance);
       return instance;
     }

     /// <summary>
     /// The MemoryStream wraps the whole array and is disposed once the message has been read.
     /// </summary>
     public static BoolMap Deserialize(byte[] buffer)
     {
       BoolMap instance = new BoolMap();
       using (var ms = new MemoryStream(buffer))
           Deserialize(ms, instance);
       return instance;
     }

    public static BoolMap Deserialize(byte[] buffer, BoolMap instance)
    {
      using(var ms = new MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

     /// <summary>
     /// Merges into the given instance: a field missing from the input keeps its current value, and
     /// a field that appears twice takes its last value.
     /// </summary>
     public static BoolMap Deserialize(Stream stream, BoolMap instance)
     {

       while (true)
       {
         // ReadByte returns -1 only at the end of the stream, and that is the only normal way out
         // of this loop.
         int keyByte = stream.ReadByte();
         if (keyByte == -1)
             break;
         switch (keyByte)
         {
           
           
               // Fast path for one-byte keys, where the key is (field << 3) | wire type: 8 is
               // field 1 as a varint and 16 is field 2 as a varint.
               case 8:
                    instance.Key = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
                    instance.Value = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        }

        // Any other byte begins a key the switch did not match, possibly spanning several bytes.
        // It is decoded in full, and that unknown field is skipped rather than rejected, so newer
        // senders can add fields.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
     
       return instance;
     }

    
    public static BoolMap DeserializeLengthDelimited(Stream stream, BoolMap instance)
    {
      // The prefix is a varint byte count, and adding Position turns it into an absolute end
      // offset. This needs a stream that reports Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Ending exactly on the limit closes the message. Going past it means a field's bytes ran
        // over the prefix, so the input is rejected.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded message, the stream ending before the limit is an error, unlike the
        // unbounded loop where it ends the read.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
           
           
               case 8:
                    instance.Key = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
                    instance.Value = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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

    public static BoolMap DeserializeLength(Stream stream, int length, BoolMap instance)
    {
      // Same as the prefixed form, except that the end offset comes from the caller's length.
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
                    instance.Key = (uint) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
                    instance.Value = (bool) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
     /// Both fields are always written, even when they are 0 or false. For example, Key = 5 and
     /// Value = true give the four bytes 08 05 10 01.
     /// </summary>
     public static void Serialize(Stream stream, BoolMap instance)
     {
       // A scratch stream is borrowed from the shared ProtocolParser.Stack and pushed back at the
       // end. Each Pop must be matched by a Push, or the stack drains.
       var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
       {stream.WriteByte((byte)8);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Key);
       }
       {stream.WriteByte((byte)16);
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Value);
       }
       global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
     }

    public static byte[] SerializeToBytes(BoolMap instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The message is serialized into an array first so that its length is known before the varint
    /// prefix is written. For the example above the output is 04 08 05 10 01.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, BoolMap instance)
    {
        byte[] buffer = BoolMap.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
       
     
    #region Properties
        
        public uint Key { get; set; }

          
        public bool Value { get; set; }
        #endregion
    
  }
}
