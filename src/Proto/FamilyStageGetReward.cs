/*
 * Encodes and decodes two protobuf messages with the SilentOrbit ProtocolParser helpers.
 * FamilyStageGetRewardReq holds one uint, Position, at field 1 as a varint, and
 * FamilyStageGetRewardRes holds one nested GetReward message at field 1 as a length-delimited
 * field. Each class routes its overloads into three readers that stop at the end of the stream,
 * after a varint length prefix's byte count, or after a caller-given length. Decoding the response
 * hands the nested bytes to GetReward.DeserializeLengthDelimited. Encoding it writes Reward into a
 * borrowed buffer first, so its byte count can be written ahead of it.
 */
#pragma warning disable CS1591, CS0612
namespace Proto
{

  /// <summary>
  /// Request message; its Position property is a message field, unrelated to the stream.Position
  /// the readers use for limits.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageGetRewardReq
  {
    public FamilyStageGetRewardReq() {}
      /// <summary>
      /// Reads to the end of the stream, treating all remaining bytes as this message.
      /// </summary>
      public static global::Proto.FamilyStageGetRewardReq Deserialize(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageGetRewardReq instance = new global::Proto.FamilyStageGetRewardReq();
         FamilyStageGetRewardReq.Deserialize(stream, instance);
         return instance;
      }

      /// <summary>
      /// Expects a varint byte count before the body and stops there.
      /// </summary>
      public static global::Proto.FamilyStageGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageGetRewardReq instance = new global::Proto.FamilyStageGetRewardReq();
         FamilyStageGetRewardReq.DeserializeLengthDelimited(stream, instance);
         return instance;
      }
      
      /// <summary>
      /// The caller gives the body length; the stream must support Position.
      /// </summary>
      public static global::Proto.FamilyStageGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
      {
          global::Proto.FamilyStageGetRewardReq instance = new global::Proto.FamilyStageGetRewardReq();
          FamilyStageGetRewardReq.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static global::Proto.FamilyStageGetRewardReq Deserialize(byte[] buffer)
      {
         global::Proto.FamilyStageGetRewardReq instance = new global::Proto.FamilyStageGetRewardReq();
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageGetRewardReq.Deserialize(ms, instance);
         return instance;
      }
      /// <summary>
      /// Decodes into an existing instance, so fields missing from buffer keep their current
      /// values.
      /// </summary>
      public static global::Proto.FamilyStageGetRewardReq Deserialize(byte[] buffer, FamilyStageGetRewardReq instance) 
      {
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageGetRewardReq.Deserialize(ms, instance);
         return instance;
      }
      public static global::Proto.FamilyStageGetRewardReq Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardReq instance)
      {
         while (true)
         {
            var nextByte = stream.ReadByte();
            if (nextByte == -1)
                break;
            // Key 8 is field 1 with wire type 0, the only field this message knows; ReadKey
            // completes any other key, field 0 is rejected as corrupt data, and the rest are
            // skipped.
            switch (nextByte)
            {
              default:
                  var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)nextByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 8:
                  // instance.Position receives the decoded value; only the name is shared with
                  // stream.Position.
                  instance.Position = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  continue;
            }
         }
         return instance;
      }
      
      public static global::Proto.FamilyStageGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardReq instance)
      {
          // Limit is the absolute offset where the body ends: the prefix value plus the stream
          // position just after the prefix.
          long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while(stream.Position < limit)
          {
              int nextByte = stream.ReadByte();
              // End of data inside the declared length throws.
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
                      instance.Position = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
              }
          }
          // Rejects a last field that overran limit.
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
      public static global::Proto.FamilyStageGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageGetRewardReq instance)
      {
          // A length of 0 leaves the instance unchanged.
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
                      instance.Position = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
              }
          }
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
        
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardReq instance)
    {
          // Pops a shared buffer from the parser's Stack and pushes it back at the end, keeping
          // the pool balanced.
          var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          
            // Position is written even when 0; Position 5 encodes as 08 05.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Position);
          
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      public static byte[] SerializeToBytes(global::Proto.FamilyStageGetRewardReq instance)
      {
          // ToArray returns just the written bytes.
          using (var ms = new global::System.IO.MemoryStream())
          {
              global::Proto.FamilyStageGetRewardReq.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardReq instance)
      {
          // The prefix precedes the body; Position 5 gives 02 08 05.
          var data = global::Proto.FamilyStageGetRewardReq.SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
          stream.Write(data, 0, data.Length);
      }
    

        
    #region Properties
      /// <summary>
      /// Field 1 of the request.
      /// </summary>
      public uint Position { get; set; }
    #endregion
  }
  /// <summary>
  /// Response wrapping one GetReward; Serialize requires it to be set, while decoding leaves it
  /// null when field 1 is absent.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageGetRewardRes
  {
    public FamilyStageGetRewardRes() {}
      /// <summary>
      /// Reads to the end of the stream; with no field 1 present, Reward stays null.
      /// </summary>
      public static global::Proto.FamilyStageGetRewardRes Deserialize(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageGetRewardRes instance = new global::Proto.FamilyStageGetRewardRes();
         FamilyStageGetRewardRes.Deserialize(stream, instance);
         return instance;
      }

      public static global::Proto.FamilyStageGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
         global::Proto.FamilyStageGetRewardRes instance = new global::Proto.FamilyStageGetRewardRes();
         FamilyStageGetRewardRes.DeserializeLengthDelimited(stream, instance);
         return instance;
      }
      
      public static global::Proto.FamilyStageGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
      {
          global::Proto.FamilyStageGetRewardRes instance = new global::Proto.FamilyStageGetRewardRes();
          FamilyStageGetRewardRes.DeserializeLength(stream, length, instance);
          return instance;
      }

      public static global::Proto.FamilyStageGetRewardRes Deserialize(byte[] buffer)
      {
         global::Proto.FamilyStageGetRewardRes instance = new global::Proto.FamilyStageGetRewardRes();
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageGetRewardRes.Deserialize(ms, instance);
         return instance;
      }
      /// <summary>
      /// If the given response already has a Reward, the nested fields are merged into that object
      /// rather than replacing it.
      /// </summary>
      public static global::Proto.FamilyStageGetRewardRes Deserialize(byte[] buffer, FamilyStageGetRewardRes instance) 
      {
         using (var ms = new global::System.IO.MemoryStream(buffer))
             FamilyStageGetRewardRes.Deserialize(ms, instance);
         return instance;
      }
      public static global::Proto.FamilyStageGetRewardRes Deserialize(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardRes instance)
      {
         while (true)
         {
            var nextByte = stream.ReadByte();
            if (nextByte == -1)
                break;
            // Key 10 is field 1 with wire type 2 ((1 << 3) | 2): a varint length followed by that
            // many bytes.
            switch (nextByte)
            {
              default:
                  var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)nextByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 10:
                  // The first occurrence creates a GetReward; a later one, or a caller-supplied
                  // Reward, is decoded into the existing object, so fields it already held survive
                  // unless the new bytes carry them.
                  if(instance.Reward == null)
                      instance.Reward = global::Proto.GetReward.DeserializeLengthDelimited(stream);
                  else
                      global::Proto.GetReward.DeserializeLengthDelimited(stream, instance.Reward);
                  continue;
            }
         }
         return instance;
      }
      
      public static global::Proto.FamilyStageGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardRes instance)
      {
          // The nested GetReward read must end at or before limit, or the overrun check below
          // fails.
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
                case 10:
                      if(instance.Reward == null)
                          instance.Reward = global::Proto.GetReward.DeserializeLengthDelimited(stream);
                      else
                          global::Proto.GetReward.DeserializeLengthDelimited(stream, instance.Reward);
                      continue;
              }
          }
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
      public static global::Proto.FamilyStageGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length, global::Proto.FamilyStageGetRewardRes instance)
      {
          // Same bounded loop with the length from the caller; the nested reward is handled the
          // same way.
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
                case 10:
                      if(instance.Reward == null)
                          instance.Reward = global::Proto.GetReward.DeserializeLengthDelimited(stream);
                      else
                          global::Proto.GetReward.DeserializeLengthDelimited(stream, instance.Reward);
                      continue;
              }
          }
          if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          
          return instance;
      }
        
    public static void Serialize(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardRes instance)
    {
          var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
          // A null Reward is refused because field 1 is written unconditionally and needs a body.
          if(instance.Reward == null)
              throw new global::System.ArgumentNullException("Reward", "Required by proto specification.");
          
            stream.WriteByte(10);
            // The borrowed buffer may still hold bytes from an earlier use, so it is truncated
            // before Reward is written into it.
            msField.SetLength(0);
            global::Proto.GetReward.Serialize(msField, instance.Reward);
            // The nested body's size becomes its length prefix: a 5-byte Reward is emitted as 0A
            // 05 followed by those 5 bytes.
            uint insLength = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, insLength);
            // GetBuffer returns the whole backing array, which can be longer than the data, so
            // only insLength bytes are copied.
            stream.Write(msField.GetBuffer(), 0, (int)insLength);
          
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }
    
      public static byte[] SerializeToBytes(global::Proto.FamilyStageGetRewardRes instance)
      {
          // Throws ArgumentNullException through Serialize when Reward is null.
          using (var ms = new global::System.IO.MemoryStream())
          {
              global::Proto.FamilyStageGetRewardRes.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::Proto.FamilyStageGetRewardRes instance)
      {
          // Prefix-and-body framing for placing the response in a larger stream.
          var data = global::Proto.FamilyStageGetRewardRes.SerializeToBytes(instance);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
          stream.Write(data, 0, data.Length);
      }
    

        
    #region Properties
      /// <summary>
      /// Nested reward at field 1; null after construction.
      /// </summary>
      public global::Proto.GetReward Reward { get; set; }
    #endregion
  }

}
#pragma warning restore CS1591, CS0612
