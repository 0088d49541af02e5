/*
 * Encodes and decodes two one-field protobuf messages with the SilentOrbit ProtocolParser helpers:
 * FamilyStageChapterSelectReq carries ChapterId and FamilyStageChapterSelectRes carries
 * Mingrichapterid, each a uint at field 1 with varint wire type. In each class every Deserialize
 * overload ends in one of three readers that differ only in where they stop: at the end of the
 * stream, after a varint length prefix's byte count, or after a length the caller gives. The other
 * overloads only create an instance or wrap a byte array in a MemoryStream. Serialize writes the
 * field, and SerializeToBytes and SerializeLengthDelimited are built on it.
 */
#pragma warning disable CS1591, CS0612
namespace Proto
{

  /// <summary>
  /// Request message; a new instance has ChapterId 0 until a decode or the setter changes it.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageChapterSelectReq
  {
    public FamilyStageChapterSelectReq() {}
      /// <summary>
      /// Allocates a new instance and parses from the current position to the very end of the
      /// stream, so it suits a stream holding exactly one message; anything after it would be read
      /// as more fields.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectReq Deserialize(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageChapterSelectReq instance = new global::Proto.FamilyStageChapterSelectReq();
         FamilyStageChapterSelectReq.Deserialize(stream, instance);
         return instance;
      }

      /// <summary>
      /// For a message preceded by its varint byte count, as SerializeLengthDelimited writes it;
      /// reading stops at that count, so later data in the stream is left for the caller.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectReq DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageChapterSelectReq instance = new global::Proto.FamilyStageChapterSelectReq();
         FamilyStageChapterSelectReq.DeserializeLengthDelimited(stream, instance);
         return instance;
      }
      
      /// <summary>
      /// The caller supplies the byte count instead of a prefix; the stream must report Position.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectReq DeserializeLength(global::System.IO.Stream stream, int length)
      {
          global::Proto.FamilyStageChapterSelectReq instance = new global::Proto.FamilyStageChapterSelectReq();
          FamilyStageChapterSelectReq.DeserializeLength(stream, length, instance);
          return instance;
      }

      /// <summary>
      /// The whole array is treated as one message; the MemoryStream is disposed once parsing ends.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectReq Deserialize(byte[] buffer)
      {
         global::Proto.FamilyStageChapterSelectReq instance = new global::Proto.FamilyStageChapterSelectReq();
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageChapterSelectReq.Deserialize(ms, instance);
         return instance;
      }
      /// <summary>
      /// Decodes into an existing instance, so a field absent from buffer keeps whatever value
      /// instance already held.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectReq Deserialize(byte[] buffer, FamilyStageChapterSelectReq instance) 
      {
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageChapterSelectReq.Deserialize(ms, instance);
         return instance;
      }
      /// <summary>
      /// Loops one key byte at a time until ReadByte returns -1; an empty stream returns the
      /// instance unchanged.
      /// </summary>
      public static global::Proto.FamilyStageChapterSelectReq Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectReq instance)
      {
         while (true)
         {
            var nextByte = stream.ReadByte();
            if (nextByte == -1)
                break;
            // Byte 8 is the complete key for field 1 with wire type 0 ((1 << 3) | 0), so it is
            // matched without decoding; every other byte is the start of a key that ReadKey
            // finishes reading.
            switch (nextByte)
            {
              default:
                  var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)nextByte, stream);
                  // Field number 0 is invalid in the protobuf format, so seeing it means the bytes
                  // are misaligned or corrupt.
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  // Unknown fields are skipped according to their wire type, so data carrying
                  // extra fields still parses.
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 8:
                  // A repeated field 1 overwrites the earlier value; the last one wins.
                  instance.ChapterId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  continue;
            }
         }
         return instance;
      }
      
      public static global::Proto.FamilyStageChapterSelectReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectReq instance)
      {
          // The prefix counts the bytes after itself, so adding Position once it is read gives an
          // absolute end offset: a prefix 03 read at position 10 leaves Position at 11 and limit
          // at 14.
          long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
              int nextByte = stream.ReadByte();
              // Unlike the read-to-end loop, running out of data before limit is an error here.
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
                      instance.ChapterId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
              }
          }
          // A field whose encoding crosses limit leaves Position past it; that is rejected rather
          // than accepted with bytes taken from whatever follows.
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
      public static global::Proto.FamilyStageChapterSelectReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageChapterSelectReq instance)
      {
          // Same bounded loop as DeserializeLengthDelimited, with limit taken from the length
          // argument; a length of 0 parses nothing and returns the instance unchanged.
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
                      instance.ChapterId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
              }
          }
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
        
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectReq instance)
    {
          // Borrows a MemoryStream from the parser's shared Stack and pushes it back at the end;
          // the pop and push must stay paired so the pool neither loses nor gains buffers.
          var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          
            // Field 1 is written even when ChapterId is 0: 300 encodes as 08 AC 02 and 0 as 08 00.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.ChapterId);
          
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      public static byte[] SerializeToBytes(global::Proto.FamilyStageChapterSelectReq instance)
      {
          // ToArray copies only the bytes written, not the MemoryStream's spare capacity.
          using (var ms = new global::System.IO.MemoryStream())
          {
              global::Proto.FamilyStageChapterSelectReq.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectReq instance)
      {
          // The body is built first so its byte count can precede it; ChapterId 300 gives 03 08 AC
          // 02, which DeserializeLengthDelimited reads back.
          var data = global::Proto.FamilyStageChapterSelectReq.SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
          stream.Write(data, 0, data.Length);
      }
    

        
    #region Properties
      /// <summary>
      /// Field 1; a uint takes one to five bytes as a varint.
      /// </summary>
      public uint ChapterId { get; set; }
    #endregion
  }
  /// <summary>
  /// Response message laid out exactly like the request, with Mingrichapterid in place of
  /// ChapterId.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageChapterSelectRes
  {
    public FamilyStageChapterSelectRes() {}
      public static global::Proto.FamilyStageChapterSelectRes Deserialize(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageChapterSelectRes instance = new global::Proto.FamilyStageChapterSelectRes();
         FamilyStageChapterSelectRes.Deserialize(stream, instance);
         return instance;
      }

      public static global::Proto.FamilyStageChapterSelectRes DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageChapterSelectRes instance = new global::Proto.FamilyStageChapterSelectRes();
         FamilyStageChapterSelectRes.DeserializeLengthDelimited(stream, instance);
         return instance;
      }
      
      public static global::Proto.FamilyStageChapterSelectRes DeserializeLength(global::System.IO.Stream stream, int length)
      {
          global::Proto.FamilyStageChapterSelectRes instance = new global::Proto.FamilyStageChapterSelectRes();
          FamilyStageChapterSelectRes.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static global::Proto.FamilyStageChapterSelectRes Deserialize(byte[] buffer)
      {
         global::Proto.FamilyStageChapterSelectRes instance = new global::Proto.FamilyStageChapterSelectRes();
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageChapterSelectRes.Deserialize(ms, instance);
         return instance;
      }
      public static global::Proto.FamilyStageChapterSelectRes Deserialize(byte[] buffer, FamilyStageChapterSelectRes instance) 
      {
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageChapterSelectRes.Deserialize(ms, instance);
         return instance;
      }
      public static global::Proto.FamilyStageChapterSelectRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectRes instance)
      {
         while (true)
         {
            // Same read-to-end loop as the request, stopping only when the stream is exhausted.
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
                  // The last occurrence of field 1 wins.
                  instance.Mingrichapterid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  continue;
            }
         }
         return instance;
      }
      
      public static global::Proto.FamilyStageChapterSelectRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectRes instance)
      {
          // Limit arithmetic and the overrun check below match the request's length-delimited
          // reader.
          long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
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
      public static global::Proto.FamilyStageChapterSelectRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageChapterSelectRes instance)
      {
          // Limit comes from the caller; the loop and checks are the same as above.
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
        
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectRes instance)
    {
          // Same shared-buffer borrowing as the request's Serialize.
          var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          
            // Mingrichapterid is always emitted, so even a zero value costs two bytes.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Mingrichapterid);
          
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      public static byte[] SerializeToBytes(global::Proto.FamilyStageChapterSelectRes instance)
      {
          using (var ms = new global::System.IO.MemoryStream())
          {
              global::Proto.FamilyStageChapterSelectRes.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageChapterSelectRes instance)
      {
          // Length-prefixed form, for placing this response inside a larger stream.
          var data = global::Proto.FamilyStageChapterSelectRes.SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
          stream.Write(data, 0, data.Length);
      }
    

        
    #region Properties
      /// <summary>
      /// Field 1 of the response.
      /// </summary>
      public uint Mingrichapterid { get; set; }
    #endregion
  }

}
#pragma warning restore CS1591, CS0612
