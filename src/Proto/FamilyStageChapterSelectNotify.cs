/*
 * Encodes and decodes FamilyStageChapterSelectNotify, a protobuf message whose only content is
 * Mingrichapterid, a uint at field 1 with varint wire type, using the SilentOrbit ProtocolParser
 * helpers. The stream and byte-array overloads create or reuse an instance and hand off to three
 * readers that differ only in where they stop: the end of the stream, a varint length prefix, or a
 * length given by the caller. Serialize writes the field, while SerializeToBytes and
 * SerializeLengthDelimited wrap it for byte arrays and prefixed framing.
 */
#pragma warning disable CS1591, CS0612
namespace Proto
{

  /// <summary>
  /// Notification message whose wire layout matches FamilyStageChapterSelectRes field for field.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageChapterSelectNotify
  {
    public FamilyStageChapterSelectNotify() {}
      /// <summary>
      /// Consumes everything left in the stream as a single message.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectNotify Deserialize(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageChapterSelectNotify instance = new global::Proto.FamilyStageChapterSelectNotify();
         FamilyStageChapterSelectNotify.Deserialize(stream, instance);
         return instance;
      }

      /// <summary>
      /// Stops after the prefixed byte count, leaving any following data unread.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageChapterSelectNotify instance = new global::Proto.FamilyStageChapterSelectNotify();
         FamilyStageChapterSelectNotify.DeserializeLengthDelimited(stream, instance);
         return instance;
      }
      
      public static global::Proto.FamilyStageChapterSelectNotify DeserializeLength(global::System.IO.Stream stream, int length)
      {
          global::Proto.FamilyStageChapterSelectNotify instance = new global::Proto.FamilyStageChapterSelectNotify();
          FamilyStageChapterSelectNotify.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static global::Proto.FamilyStageChapterSelectNotify Deserialize(byte[] buffer)
      {
         global::Proto.FamilyStageChapterSelectNotify instance = new global::Proto.FamilyStageChapterSelectNotify();
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageChapterSelectNotify.Deserialize(ms, instance);
         return instance;
      }
      /// <summary>
      /// Fills a caller-owned instance; with an empty buffer it comes back unchanged.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectNotify Deserialize(byte[] buffer, FamilyStageChapterSelectNotify instance) 
      {
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageChapterSelectNotify.Deserialize(ms, instance);
         return instance;
      }
      /// <summary>
      /// Key byte 8 is field 1 as a varint; any other key is finished by ReadKey, rejected if its
      /// field is 0, or skipped otherwise.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectNotify Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectNotify instance)
      {
         while (true)
         {
            var nextByte = stream.ReadByte();
            if (nextByte == -1)
                break;
            switch (nextByte)
            {
              default:
                  var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)nextByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 8:
                  // Repeats overwrite, so the last value is kept.
                  instance.Mingrichapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  continue;
            }
         }
         return instance;
      }
      
      public static global::Proto.FamilyStageChapterSelectNotify DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectNotify instance)
      {
          // limit is the absolute end: the prefix value plus Position just after the prefix.
          long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
              int nextByte = stream.ReadByte();
              // Data that ends before limit throws EndOfStreamException.
              if (nextByte == -1)
                  throw new global::System.IO.EndOfStreamException();
              switch (nextByte)
              {
                default:
                  var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)nextByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 8:
                      instance.Mingrichapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
              }
          }
          // A last field that runs beyond limit is caught here.
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
      public static global::Proto.FamilyStageChapterSelectNotify DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageChapterSelectNotify instance)
      {
          // Works only on streams that report Position; the length counts from where the stream
          // stands now.
          long limit = stream.Position + length;
          while(stream.Position < limit)
          {
              int nextByte = stream.ReadByte();
              if (nextByte == -1)
                  throw new global::System.IO.EndOfStreamException();
              switch (nextByte)
              {
                default:
                  var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)nextByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 8:
                      instance.Mingrichapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
              }
          }
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
        
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectNotify instance)
    {
          // Borrows and returns a buffer from the shared Stack; keep the pop and push paired.
          var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          
            // Always writes key 08 and then the varint, for example 08 07 for Mingrichapterid 7.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Mingrichapterid);
          
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      public static byte[] SerializeToBytes(global::Proto.FamilyStageChapterSelectNotify instance)
      {
          using (var ms = new global::System.IO.MemoryStream())
          {
              global::Proto.FamilyStageChapterSelectNotify.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectNotify instance)
      {
          // Body bytes are built first so their length can be written ahead of them.
          var data = global::Proto.FamilyStageChapterSelectNotify.SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
          stream.Write(data, 0, data.Length);
      }
    

        
    #region Properties
      /// <summary>
      /// Field 1 of the notification.
      /// </summary>
      public uint Mingrichapterid { get; set; }
    #endregion
  }

}
#pragma warning restore CS1591, CS0612
