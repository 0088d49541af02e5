/*
 * Reads and writes four protocol buffer messages through the SilentOrbit ProtocolBuffers library.
 * The messages are a saddle-horse response with two uint id lists and four uint scalars, a glory
 * response with one uint list, and two requests that have no fields. Each class can find the end
 * of a message in three ways: the end of the stream, a varint length prefix read from the stream,
 * or a length passed in by the caller. The convenience overloads create an instance or wrap a byte
 * array in a MemoryStream and then call these readers. Serialize writes a bare body and
 * SerializeLengthDelimited adds a length prefix before it, so its output must be read back with
 * DeserializeLengthDelimited.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace Proto {
  #region Messages
  [global::System.SerializableAttribute()]
  public class PlayerGetSaddleHorsesRes {
    public PlayerGetSaddleHorsesRes() {}
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold exactly this one message; any bytes
    /// after it would be parsed as more fields of the same message.
    /// </summary>
    public static PlayerGetSaddleHorsesRes Deserialize(Stream stream)
    {
      PlayerGetSaddleHorsesRes instance = new PlayerGetSaddleHorsesRes();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length before the body, as SerializeLengthDelimited writes it, and leaves
    /// the stream just past that body so further messages can follow.
    /// </summary>
    public static PlayerGetSaddleHorsesRes DeserializeLengthDelimited(Stream stream)
    {
      PlayerGetSaddleHorsesRes instance = new PlayerGetSaddleHorsesRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes of body from the current position; the length must come from
    /// somewhere other than this stream, since no prefix is read.
    /// </summary>
    public static PlayerGetSaddleHorsesRes DeserializeLength(Stream stream, int length)
    {
      PlayerGetSaddleHorsesRes instance = new PlayerGetSaddleHorsesRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses the whole buffer as one message body with no length prefix.
    /// </summary>
    public static PlayerGetSaddleHorsesRes Deserialize(byte[] buffer)
    {
      PlayerGetSaddleHorsesRes instance = new PlayerGetSaddleHorsesRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an instance the caller supplies, so values already set are kept unless the buffer
    /// overwrites them, and ids are appended to any existing lists.
    /// </summary>
    public static PlayerGetSaddleHorsesRes Deserialize(byte[] buffer, PlayerGetSaddleHorsesRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Lists are created only when null and items are added with Add, so reusing an instance adds
    /// to ids from earlier reads. Scalars that are absent from the stream keep their previous
    /// value.
    /// </summary>
    public static PlayerGetSaddleHorsesRes Deserialize(Stream stream, PlayerGetSaddleHorsesRes instance)
    {
      if(instance.Horseid == null)
        instance.Horseid = new List<uint>();
      if(instance.Gloriesid == null)
        instance.Gloriesid = new List<uint>();
      while (true)
      {
        // Reaching the end of the stream before a key is the normal exit here; the length-bounded
        // readers treat the same case as an error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each case is a one-byte key: the field number shifted left three bits with wire type 0,
        // varint. For example, field 1 gives 8 and field 6 gives 48. Any other byte, including
        // larger field numbers or other wire types, goes to default.
        switch (keyByte)
        {
          case 8:
            // Each occurrence of field 1 adds one id, so repeated keys build the list in wire
            // order.
            instance.Horseid.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            // For a scalar the last occurrence wins, because each read overwrites the property.
            instance.Curhorse = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Curglory = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Star = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Exp = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Gloriesid.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          default:
			// ReadKey decodes the full key starting from the byte already consumed, and SkipKey
			// discards the value according to its wire type, so fields this class does not know
			// are passed over.
			pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			// Field number 0 is never valid in protocol buffers, so reaching it means the reader
			// is no longer aligned with the field boundaries.
			if(field == 0)
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static PlayerGetSaddleHorsesRes DeserializeLengthDelimited(Stream stream, PlayerGetSaddleHorsesRes instance)
    {
      if(instance.Horseid == null)
        instance.Horseid = new List<uint>();
      if(instance.Gloriesid == null)
        instance.Gloriesid = new List<uint>();
      // The varint prefix gives the body length, and adding the position after the prefix turns it
      // into an absolute end offset. Example: prefix 12 read at position 0 leaves position 1, so
      // limit is 13. The stream's Position must be readable, as it is for MemoryStream.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        // Inside a bounded message, running out of bytes before the limit means the data is
        // truncated, so this throws instead of ending quietly.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Horseid.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Curhorse = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Curglory = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Star = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Exp = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Gloriesid.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          default:
			pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if(field == 0)
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A value that runs across the limit leaves Position beyond it, and this check rejects that
      // instead of returning the message.
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static PlayerGetSaddleHorsesRes DeserializeLength(Stream stream, int length, PlayerGetSaddleHorsesRes instance)
    {
      if(instance.Horseid == null)
        instance.Horseid = new List<uint>();
      if(instance.Gloriesid == null)
        instance.Gloriesid = new List<uint>();
      // With length 0 the loop does not run and the instance comes back with only its lists
      // created.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Horseid.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          case 16:
            instance.Curhorse = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Curglory = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Star = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.Exp = pb::ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.Gloriesid.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          default:
			pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if(field == 0)
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes only the message body, with no length prefix. Lists are written as one key and value
    /// per element in list order, and a null list writes nothing. The four scalars are written even
    /// when they are zero.
    /// </summary>
    public static void Serialize(Stream stream, PlayerGetSaddleHorsesRes instance)
    {
      var msField = pb::ProtocolParser.Stack.Pop();
      if(instance.Horseid != null)
      {
        
        foreach(uint horseidItem in instance.Horseid)
        {
          
          // Key byte 8 is field 1 as a varint, matching case 8 in the readers; every id repeats
          // the key rather than sharing one packed block.
          stream.WriteByte(8);
          pb::ProtocolParser.WriteUInt32(stream, horseidItem);
        }
      }
      
      // Scalars have no presence check, so a zero still takes two bytes, key 16 and then value
      // byte 0.
      stream.WriteByte(16);
      pb::ProtocolParser.WriteUInt32(stream, instance.Curhorse);
      
      stream.WriteByte(24);
      pb::ProtocolParser.WriteUInt32(stream, instance.Curglory);
      
      stream.WriteByte(32);
      pb::ProtocolParser.WriteUInt32(stream, instance.Star);
      
      stream.WriteByte(40);
      pb::ProtocolParser.WriteUInt32(stream, instance.Exp);
      if(instance.Gloriesid != null)
      {
        
        foreach(uint gloriesidItem in instance.Gloriesid)
        {
          
          stream.WriteByte(48);
          pb::ProtocolParser.WriteUInt32(stream, gloriesidItem);
        }
      }
      pb::ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Collects the body in a MemoryStream so its length is known; ToArray copies the bytes written
    /// so far out before the stream is disposed.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerGetSaddleHorsesRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Example: Horseid [1, 2], all scalars zero and an empty Gloriesid give the body 08 01 08 02
    /// 10 00 18 00 20 00 28 00. That body is twelve bytes, so the single prefix byte 0x0C comes
    /// first.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerGetSaddleHorsesRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Ids from field 1 in wire order. The list is null until a reader creates it or the caller
    /// sets it, and Serialize writes nothing for it while it is null.
    /// </summary>
    public List<uint> Horseid { get; set; }
    
    public uint Curhorse { get; set; }
    
    public uint Curglory { get; set; }
    
    public uint Star { get; set; }
    
    public uint Exp { get; set; }


    /// <summary>
    /// Ids from field 6 in wire order, with the same null handling as Horseid.
    /// </summary>
    public List<uint> Gloriesid { get; set; }
  }


  [global::System.SerializableAttribute()]
  public class PlayerGetGloriesReq {
    public PlayerGetGloriesReq() {}
    
    public static PlayerGetGloriesReq Deserialize(Stream stream)
    {
      PlayerGetGloriesReq instance = new PlayerGetGloriesReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerGetGloriesReq DeserializeLengthDelimited(Stream stream)
    {
      PlayerGetGloriesReq instance = new PlayerGetGloriesReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static PlayerGetGloriesReq DeserializeLength(Stream stream, int length)
    {
      PlayerGetGloriesReq instance = new PlayerGetGloriesReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static PlayerGetGloriesReq Deserialize(byte[] buffer)
    {
      PlayerGetGloriesReq instance = new PlayerGetGloriesReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerGetGloriesReq Deserialize(byte[] buffer, PlayerGetGloriesReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Every key goes straight to ReadKey and SkipKey because no field is recognised. The only
    /// outcomes are skipping all input or throwing on field 0 or a malformed key.
    /// </summary>
    public static PlayerGetGloriesReq Deserialize(Stream stream, PlayerGetGloriesReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static PlayerGetGloriesReq DeserializeLengthDelimited(Stream stream, PlayerGetGloriesReq instance)
    {
      // A prefix of 0 makes limit equal to the position after the prefix, so the loop does not run
      // and nothing else is consumed.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static PlayerGetGloriesReq DeserializeLength(Stream stream, int length, PlayerGetGloriesReq instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// With no fields, nothing is written to the stream.
    /// </summary>
    public static void Serialize(Stream stream, PlayerGetGloriesReq instance)
    {
      var msField = pb::ProtocolParser.Stack.Pop();
      pb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerGetGloriesReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is zero bytes, so this writes only the varint 0 as a single byte. Reading that back
    /// with DeserializeLengthDelimited gives a limit equal to the current position, and it returns
    /// at once.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerGetGloriesReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }

  [global::System.SerializableAttribute()]
  public class PlayerGetGloriesRes {
    public PlayerGetGloriesRes() {}
    
    public static PlayerGetGloriesRes Deserialize(Stream stream)
    {
      PlayerGetGloriesRes instance = new PlayerGetGloriesRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerGetGloriesRes DeserializeLengthDelimited(Stream stream)
    {
      PlayerGetGloriesRes instance = new PlayerGetGloriesRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static PlayerGetGloriesRes DeserializeLength(Stream stream, int length)
    {
      PlayerGetGloriesRes instance = new PlayerGetGloriesRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static PlayerGetGloriesRes Deserialize(byte[] buffer)
    {
      PlayerGetGloriesRes instance = new PlayerGetGloriesRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerGetGloriesRes Deserialize(byte[] buffer, PlayerGetGloriesRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the instance in the same way as the saddle-horse reader: an existing Id list is
    /// kept and added to.
    /// </summary>
    public static PlayerGetGloriesRes Deserialize(Stream stream, PlayerGetGloriesRes instance)
    {
      if(instance.Id == null)
        instance.Id = new List<uint>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Only key byte 8 is read as an id. Field 1 sent with wire type 2 has key byte 10 and
          // falls to default, where it is skipped.
          case 8:
            instance.Id.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          default:
			pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if(field == 0)
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static PlayerGetGloriesRes DeserializeLengthDelimited(Stream stream, PlayerGetGloriesRes instance)
    {
      if(instance.Id == null)
        instance.Id = new List<uint>();
      // Same prefix-to-offset step as the saddle-horse reader, so the stream is left just past
      // this body.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          default:
			pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if(field == 0)
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static PlayerGetGloriesRes DeserializeLength(Stream stream, int length, PlayerGetGloriesRes instance)
    {
      if(instance.Id == null)
        instance.Id = new List<uint>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Id.Add(pb::ProtocolParser.ReadUInt32(stream));
            continue;
          default:
			pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if(field == 0)
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Writes key byte 8 and a varint for each id. A null or empty Id writes nothing, so the body
    /// is then zero bytes and reads back as an empty list.
    /// </summary>
    public static void Serialize(Stream stream, PlayerGetGloriesRes instance)
    {
      var msField = pb::ProtocolParser.Stack.Pop();
      if(instance.Id != null)
      {
        
        foreach(uint idItem in instance.Id)
        {
          
          stream.WriteByte(8);
          pb::ProtocolParser.WriteUInt32(stream, idItem);
        }
      }
      pb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerGetGloriesRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, PlayerGetGloriesRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Ids from field 1 in wire order, null until a reader or the caller sets it.
    /// </summary>
    public List<uint> Id { get; set; }
  }


  [global::System.SerializableAttribute()]
  public class PlayerGetCurrentSaddleHorseReq {
    public PlayerGetCurrentSaddleHorseReq() {}
    
    public static PlayerGetCurrentSaddleHorseReq Deserialize(Stream stream)
    {
      PlayerGetCurrentSaddleHorseReq instance = new PlayerGetCurrentSaddleHorseReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static PlayerGetCurrentSaddleHorseReq DeserializeLengthDelimited(Stream stream)
    {
      PlayerGetCurrentSaddleHorseReq instance = new PlayerGetCurrentSaddleHorseReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static PlayerGetCurrentSaddleHorseReq DeserializeLength(Stream stream, int length)
    {
      PlayerGetCurrentSaddleHorseReq instance = new PlayerGetCurrentSaddleHorseReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static PlayerGetCurrentSaddleHorseReq Deserialize(byte[] buffer)
    {
      PlayerGetCurrentSaddleHorseReq instance = new PlayerGetCurrentSaddleHorseReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PlayerGetCurrentSaddleHorseReq Deserialize(byte[] buffer, PlayerGetCurrentSaddleHorseReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static PlayerGetCurrentSaddleHorseReq Deserialize(Stream stream, PlayerGetCurrentSaddleHorseReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static PlayerGetCurrentSaddleHorseReq DeserializeLengthDelimited(Stream stream, PlayerGetCurrentSaddleHorseReq instance)
    {
      // Reads the prefix and then skips fields up to that end offset; a prefix of 0 means the loop
      // does not run.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static PlayerGetCurrentSaddleHorseReq DeserializeLength(Stream stream, int length, PlayerGetCurrentSaddleHorseReq instance)
    {
      // Skips every field inside the caller's length; the check after the loop throws if a skipped
      // value ran past it.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if(field == 0)
          throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        pb::ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new pb::ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Emits no bytes.
    /// </summary>
    public static void Serialize(Stream stream, PlayerGetCurrentSaddleHorseReq instance)
    {
      var msField = pb::ProtocolParser.Stack.Pop();
      pb::ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(PlayerGetCurrentSaddleHorseReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes one 0 byte as the length prefix and no body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PlayerGetCurrentSaddleHorseReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }

  #endregion
  
}

#endregion Designer generated code
