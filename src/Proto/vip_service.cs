/*
 * Four message types, for a charge-reward request and its result, a first-charge status and
 * month-card counts, convert to and from protobuf wire bytes using the SilentOrbit ProtocolParser
 * helpers. Each type offers three ways to read: to end of stream, a varint length prefix followed
 * by the body, or a length the caller passes in. Every byte[] and no-instance overload funnels
 * into one of these. On the writing side, Serialize emits every field, SerializeToBytes wraps it
 * in a MemoryStream, and SerializeLengthDelimited puts the body's byte count in front of it. Every
 * reader skips fields it does not know and rejects field number 0.
 */
#region Designer generated code

namespace Proto {
  #region Messages
  /// <summary>
  /// Request message with one unsigned varint field, number 1, stored in Num.
  /// </summary>
  [global::System.Serializable]
  public class VipReceiveChargeRewardReq {
      public VipReceiveChargeRewardReq() {}
      /// <summary>
      /// Sent as field 1 with wire type varint, so its key byte on the wire is 8.
      /// </summary>
      public uint Num { get; set; }
      
      /// <summary>
      /// Builds a new instance and reads until the stream reports end, so the stream must hold
      /// exactly one message body.
      /// </summary>
      public static VipReceiveChargeRewardReq Deserialize(global::System.IO.Stream stream)
      {
        VipReceiveChargeRewardReq instance = new VipReceiveChargeRewardReq();
        Deserialize(stream, instance);
        return instance;
      }
      
      /// <summary>
      /// Reads a varint byte count first, then exactly that many body bytes, which lets several
      /// messages share one stream.
      /// </summary>
      public static VipReceiveChargeRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        VipReceiveChargeRewardReq instance = new VipReceiveChargeRewardReq();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      /// <summary>
      /// Reads exactly length bytes from the current position without any prefix, for callers that
      /// already know the body size.
      /// </summary>
      public static VipReceiveChargeRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
      {
        VipReceiveChargeRewardReq instance = new VipReceiveChargeRewardReq();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      /// <summary>
      /// Wraps the whole array in a MemoryStream, so the array's end marks the message's end.
      /// </summary>
      public static VipReceiveChargeRewardReq Deserialize(byte[] buffer)
      {
        VipReceiveChargeRewardReq instance = new VipReceiveChargeRewardReq();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Merges into an existing instance: fields absent from buffer keep whatever value instance
      /// already had, and the same instance is returned.
      /// </summary>
      public static VipReceiveChargeRewardReq Deserialize(byte[] buffer, VipReceiveChargeRewardReq instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads one key at a time and dispatches on it. If a field appears twice, the later value
      /// overwrites the earlier one, and an empty stream leaves instance unchanged.
      /// </summary>
      public static VipReceiveChargeRewardReq Deserialize(global::System.IO.Stream stream, VipReceiveChargeRewardReq instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          // ReadByte returns -1 at end of stream, which is the normal way this overload finishes.
          if (keyByte == -1)
            break;

          // The raw first key byte is matched directly, which works because field numbers below 16
          // with a varint wire type fit in one byte as (field << 3) | 0. Any other key, such as a
          // longer multi-byte key or field 1 sent with another wire type (9, 10 and so on), goes
          // to default.
          switch(keyByte)
          {
            default:
              // ReadKey finishes decoding the key, with its first byte already consumed. SkipKey
              // then moves past the value according to its wire type, so unknown fields are
              // tolerated.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // Protobuf has no field number 0, so seeing one means the reader has lost its place
              // in the byte sequence.
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            case 8:
              // ReadUInt32 decodes a varint. For example, bytes AC 02 give 0x2C + (0x02 << 7) = 44
              // + 256 = 300.
              instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }
        }
        
      return instance;
      }
      
      public static VipReceiveChargeRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, VipReceiveChargeRewardReq instance)
      {
        // The prefix is a varint byte count. It is held in a long so that adding Position to it
        // cannot overflow an int.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        // The limit becomes an absolute position. Example: for bytes 03 08 AC 02 read from
        // position 0, the prefix is 3 and Position is 1 after reading it, so the limit is 4.
        limit += stream.Position;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          // Inside a bounded body, running out of bytes before the limit is an error, unlike the
          // unbounded overload.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            case 8:
              instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }
        }
        
        // A value that starts before the limit but runs past it leaves Position beyond limit, and
        // this check turns that into an error. It needs a stream that supports Position.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      
      public static VipReceiveChargeRewardReq DeserializeLength(global::System.IO.Stream stream, int length, VipReceiveChargeRewardReq instance)
      {
        // A length of 0 skips the loop entirely and returns instance unchanged.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            case 8:
              instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
          }
        }
        
        // Same over-read check as the length-prefixed reader, here measured against the
        // caller-supplied length.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      

      /// <summary>
      /// Writes Num even when it is 0, so the output is never empty. Num = 300 yields 08 AC 02, and
      /// Num = 0 yields 08 00.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, VipReceiveChargeRewardReq instance)
      {
            // Takes an entry off the parser's shared Stack and pushes that same entry back after
            // the field bytes are written, so the stack's depth is the same before and after this
            // call.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            // Key for field 1 with wire type varint: (1 << 3) | 0 = 8.
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);}
      
      /// <summary>
      /// Serializes into a fresh MemoryStream and copies its contents out with ToArray, so the
      /// returned array holds only this message's bytes.
      /// </summary>
      public static byte[] SerializeToBytes(VipReceiveChargeRewardReq instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Serializing to a buffer first lets the length prefix be written before the body. The
      /// output pairs with DeserializeLengthDelimited, for example 03 08 AC 02 for Num = 300.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, VipReceiveChargeRewardReq instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        // The length goes out as a varint, the same encoding DeserializeLengthDelimited reads
        // back.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }
  
  /// <summary>
  /// Result message carrying one boolean as field 1, varint-encoded.
  /// </summary>
  [global::System.Serializable]
  public class VipReceiveChargeRewardRes {
      public VipReceiveChargeRewardRes() {}
      /// <summary>
      /// Encoded as a varint 1 or 0 under key byte 8.
      /// </summary>
      public bool Success { get; set; }
      
      public static VipReceiveChargeRewardRes Deserialize(global::System.IO.Stream stream)
      {
        VipReceiveChargeRewardRes instance = new VipReceiveChargeRewardRes();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static VipReceiveChargeRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        VipReceiveChargeRewardRes instance = new VipReceiveChargeRewardRes();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static VipReceiveChargeRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
      {
        VipReceiveChargeRewardRes instance = new VipReceiveChargeRewardRes();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static VipReceiveChargeRewardRes Deserialize(byte[] buffer)
      {
        VipReceiveChargeRewardRes instance = new VipReceiveChargeRewardRes();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      
      public static VipReceiveChargeRewardRes Deserialize(byte[] buffer, VipReceiveChargeRewardRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Same loop as the request type: it ends at end of stream, skips unknown keys and lets the
      /// last occurrence of a field win.
      /// </summary>
      public static VipReceiveChargeRewardRes Deserialize(global::System.IO.Stream stream, VipReceiveChargeRewardRes instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          switch(keyByte)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            case 8:
              // ReadBool decodes the varint that follows key 8.
              instance.Success = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
          }
        }
        
      return instance;
      }
      
      public static VipReceiveChargeRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, VipReceiveChargeRewardRes instance)
      {
        // The prefixed byte count plus the current Position gives the absolute end of this
        // message.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            case 8:
              instance.Success = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
          }
        }
        
        // Catches a value whose bytes ran past the declared end.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      
      public static VipReceiveChargeRewardRes DeserializeLength(global::System.IO.Stream stream, int length, VipReceiveChargeRewardRes instance)
      {
        // A length of 0 returns instance without reading anything.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            case 8:
              instance.Success = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
          }
        }
        
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      

      /// <summary>
      /// Success is always written, so false still produces the two bytes 08 00 rather than
      /// nothing.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, VipReceiveChargeRewardRes instance)
      {
            // The stack entry taken here is pushed back at the end of the method.
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Success);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);}
      
      public static byte[] SerializeToBytes(VipReceiveChargeRewardRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, VipReceiveChargeRewardRes instance)
      {
        // Body bytes are produced first so their count can precede them.
        byte[] buffer = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }
  
  /// <summary>
  /// First-charge status message with five boolean fields, numbered 1 to 5. Each is varint-encoded,
  /// so their key bytes are 8, 16, 24, 32 and 40.
  /// </summary>
  [global::System.Serializable]
  public class VipGetFirstChargeRes {
      public VipGetFirstChargeRes() {}
      public bool FirstCharge { get; set; }
      public bool Reward { get; set; }
      public bool CanGetClientReward { get; set; }
      public bool CanGetWebSaveReward { get; set; }
    	public bool CanGetGameLikeReward { get; set; }


    /// <summary>
    /// Reads to end of stream into a fresh instance, and any of the five flags missing from the
    /// input stays false.
    /// </summary>
    public static VipGetFirstChargeRes Deserialize(global::System.IO.Stream stream)
      {
        VipGetFirstChargeRes instance = new VipGetFirstChargeRes();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static VipGetFirstChargeRes DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        VipGetFirstChargeRes instance = new VipGetFirstChargeRes();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static VipGetFirstChargeRes DeserializeLength(global::System.IO.Stream stream, int length)
      {
        VipGetFirstChargeRes instance = new VipGetFirstChargeRes();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static VipGetFirstChargeRes Deserialize(byte[] buffer)
      {
        VipGetFirstChargeRes instance = new VipGetFirstChargeRes();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Fields not present in buffer keep their previous values on the passed instance.
      /// </summary>
      public static VipGetFirstChargeRes Deserialize(byte[] buffer, VipGetFirstChargeRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// The key byte alone selects the property. Fields 1 to 5 map to keys 8 through 40, and
      /// anything else is decoded and skipped in default.
      /// </summary>
      public static VipGetFirstChargeRes Deserialize(global::System.IO.Stream stream, VipGetFirstChargeRes instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          switch(keyByte)
          {
            default:
                  // Multi-byte keys and wire types other than varint for fields 1 to 5 all land
                  // here and are skipped.
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              case 8: 
              {
                instance.FirstCharge = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 16: 
              {
                instance.Reward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 24: 
              {
                instance.CanGetClientReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 32: 
              {
                instance.CanGetWebSaveReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              // Field 5, key (5 << 3) | 0 = 40.
              case 40:
                instance.CanGetGameLikeReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
          }
        }
        
      return instance;
      }
      
      public static VipGetFirstChargeRes DeserializeLengthDelimited(global::System.IO.Stream stream, VipGetFirstChargeRes instance)
      {
        // The prefix is a varint byte count, turned into an absolute limit on the next line.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              case 8: 
              {
                instance.FirstCharge = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 16: 
              {
                instance.Reward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 24: 
              {
                instance.CanGetClientReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 32: 
              {
                instance.CanGetWebSaveReward= global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 40:
                instance.CanGetGameLikeReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
          }
        }
        
        // Rejects input where the last value crossed the declared end.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      
      public static VipGetFirstChargeRes DeserializeLength(global::System.IO.Stream stream, int length, VipGetFirstChargeRes instance)
      {
        // A length of 0 skips the loop, leaving instance as it was.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              case 8: 
              {
                instance.FirstCharge = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 16: 
              {
                instance.Reward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 24: 
              {
                instance.CanGetClientReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 32: 
              {
                instance.CanGetWebSaveReward= global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              }
              case 40:
                instance.CanGetGameLikeReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
          }
        }
        
        // Rejects input where the last value crossed the caller-supplied length.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      

      /// <summary>
      /// All five flags are written in field order, 1 through 5, whatever their values. Each flag
      /// takes one key byte plus one value byte, so the body is always 10 bytes: with all flags
      /// true it is 08 01 10 01 18 01 20 01 28 01.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, VipGetFirstChargeRes instance)
      {
        // The entry popped here is pushed back after the fifth field is written.
        var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.FirstCharge);
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Reward);
        stream.WriteByte((byte) 24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CanGetClientReward);
        stream.WriteByte((byte) 32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CanGetWebSaveReward);
      	// Field 5 follows field 4, which keeps the output in ascending field order.
      	stream.WriteByte((byte) 40);
      	global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CanGetGameLikeReward);
      	
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	  }
      
      public static byte[] SerializeToBytes(VipGetFirstChargeRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Produces a one-byte prefix 0A (10) followed by the 10-byte body.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, VipGetFirstChargeRes instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }

  /// <summary>
  /// Month-card counts: two signed ints sent as 64-bit varints in field 1 (BigCard) and field 2
  /// (SmallCard).
  /// </summary>
  [global::System.Serializable]
  public class VipMonthCardRes
  {
      public VipMonthCardRes() {}
      /// <summary>
      /// Stored as int but carried on the wire as a 64-bit varint.
      /// </summary>
      public int BigCard { get; set; }
      public int SmallCard { get; set; }
      
      public static VipMonthCardRes Deserialize(global::System.IO.Stream stream)
      {
        VipMonthCardRes instance = new VipMonthCardRes();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static VipMonthCardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        VipMonthCardRes instance = new VipMonthCardRes();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static VipMonthCardRes DeserializeLength(global::System.IO.Stream stream, int length)
      {
        VipMonthCardRes instance = new VipMonthCardRes();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static VipMonthCardRes Deserialize(byte[] buffer)
      {
        VipMonthCardRes instance = new VipMonthCardRes();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }
      
      public static VipMonthCardRes Deserialize(byte[] buffer, VipMonthCardRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads both counts until end of stream. A count that is missing keeps its prior value,
      /// which is 0 on a new instance.
      /// </summary>
      public static VipMonthCardRes Deserialize(global::System.IO.Stream stream, VipMonthCardRes instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          switch(keyByte)
          {
            default:
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              case 8: 
              {
                // Truncates the 64-bit varint to its low 32 bits, in the default unchecked
                // context. This recovers a negative value written through the ulong cast in
                // Serialize: for example, 0xFFFFFFFFFFFFFFFF becomes -1.
                instance.BigCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
              case 16: 
              {
                // Field 2, key (2 << 3) | 0 = 16, decoded the same way as BigCard.
                instance.SmallCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
        }
        
      return instance;
      }
      
      public static VipMonthCardRes DeserializeLengthDelimited(global::System.IO.Stream stream, VipMonthCardRes instance)
      {
        // The varint prefix gives the body length, and Position is added to make it an absolute
        // limit.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              case 8: 
              {
                instance.BigCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
              case 16: 
              {
                instance.SmallCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
        }
        
        // Rejects a body whose last varint ran past the prefixed length.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      
      public static VipMonthCardRes DeserializeLength(global::System.IO.Stream stream, int length, VipMonthCardRes instance)
      {
        // Limit from the caller's length; with 0, nothing is read.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();

          switch(keyByte)
          {
            default:
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              case 8: 
              {
                instance.BigCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
              case 16: 
              {
                instance.SmallCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
        }
        
        // Rejects a body whose last varint ran past the caller-supplied length.
        if(stream.Position != limit)
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
      }
      

      /// <summary>
      /// Writes both counts even when they are zero. BigCard = 3 and SmallCard = 0 give 08 03 10
      /// 00.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, VipMonthCardRes instance)
      {
            var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
            
            stream.WriteByte((byte)8);
            // Casting int to ulong sign-extends negatives, so -1 is sent as a ten-byte varint.
            // Non-negative values keep their short encoding, for example 3 is a single byte 03.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.BigCard);
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.SmallCard);
        // Restores the stack entry popped at the start of the method.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);}
      
      public static byte[] SerializeToBytes(VipMonthCardRes instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Prefixes the serialized body with its varint length so that DeserializeLengthDelimited can
      /// find where it ends.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, VipMonthCardRes instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      }
  #endregion
  
}

#endregion Designer generated code
