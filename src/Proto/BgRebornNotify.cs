/*
 * Three protocol-buffer message types each carry static methods that read and write the standard
 * wire format through the SilentOrbit ProtocolParser helpers. Every public reader either creates
 * an instance or takes one, then ends in one of two loops. Deserialize(stream, instance) reads
 * keys until the stream reports end of data. DeserializeLength instead stops at a byte limit
 * computed from the current position. Writers go the other way: Serialize emits each field's key
 * byte followed by its varint, SerializeToBytes captures that output in a MemoryStream, and
 * SerializeLengthDelimited puts the byte count in front.
 */
using System;
namespace Proto {
  /// <summary>
  /// Message with three varint fields: field 1 PlayrId, field 2 X and field 3 Y. A new instance
  /// holds zeros, so any field missing from the input stays zero.
  /// </summary>
  [global::System.Serializable]
  public class BgRebornNotify {
    public BgRebornNotify() {}
    
    /// <summary>
    /// Reads from the current position to the end of the stream, so the stream must hold exactly
    /// one message. For a message followed by more data, use DeserializeLengthDelimited or
    /// DeserializeLength.
    /// </summary>
    public static BgRebornNotify Deserialize(global::System.IO.Stream stream) {
      BgRebornNotify instance = new BgRebornNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body and stops after that many bytes. The
    /// stream is left at the start of whatever follows.
    /// </summary>
    public static BgRebornNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgRebornNotify instance = new BgRebornNotify();
      BgRebornNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position. The caller supplies the size, so no
    /// prefix is read.
    /// </summary>
    public static BgRebornNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      BgRebornNotify instance = new BgRebornNotify();
      BgRebornNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream and parses all of it. An empty array yields an instance
    /// with every field zero.
    /// </summary>
    public static BgRebornNotify Deserialize(byte[] buffer) {
      BgRebornNotify instance = new BgRebornNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into the caller's instance rather than a new one, so fields absent from the buffer
    /// keep their prior values.
    /// </summary>
    public static BgRebornNotify Deserialize(byte[] buffer, BgRebornNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core unbounded reader: each pass reads one key byte, decodes the matching field and repeats
    /// until ReadByte returns -1. When a field appears twice in the input, the later value
    /// overwrites the earlier one, so the last one wins.
    /// </summary>
    public static BgRebornNotify Deserialize(global::System.IO.Stream stream, BgRebornNotify instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // A key byte is the field number times eight plus the wire type. So 8, 16 and 24 are
        // fields 1, 2 and 3 with wire type 0 (varint), e.g. 24 = 3 << 3 | 0. Single-byte keys that
        // match are decoded here directly, without building a Key.
        switch (keyByte)
        {
          case 8:
            instance.PlayrId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // X travels as a 64-bit varint and is truncated to int. A negative X written as its
            // 64-bit two's complement, such as -1 as 0xFFFFFFFFFFFFFFFF, casts back to -1.
            instance.X = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Y = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Any key byte not handled above goes here, including a known field number with another
        // wire type or the first byte of a multi-byte key. It is decoded in full and then skipped
        // according to its wire type, so unknown fields do not stop the parse.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 is not valid in protocol buffers, so reaching it means the reader is out
        // of step with the data, and parsing stops with an exception.
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// The prefix is read as a 32-bit varint and cast to int before it bounds the body. For
    /// example, prefix byte 06 limits the read to the next six bytes.
    /// </summary>
    public static BgRebornNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgRebornNotify instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BgRebornNotify.DeserializeLength(stream, (int)length, instance);
    }

    public static BgRebornNotify DeserializeLength(global::System.IO.Stream stream, int length, BgRebornNotify instance) {
      // The limit is absolute, computed from stream.Position, so the stream must support Position.
      // For a stream at position 10 with length 6, the loop ends when Position reaches 16.
      long limit = stream.Position + length;
      while (true)
      {
        // Landing exactly on the limit ends the message. A value that ran past the limit means the
        // length and the content disagree, so the method throws instead of returning.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, end of stream before the limit is an error here, because
        // the length promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.PlayrId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.X = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Y = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes every field, zeros included, in field-number order as key byte then varint. PlayrId
    /// 5, X 2 and Y 7 become 08 05 10 02 18 07 in hex. A negative X or Y is sign-extended to ulong
    /// and takes ten bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BgRebornNotify instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayrId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.X));
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Y));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh growable MemoryStream and returns a copy of its contents, so the
    /// array's length equals the message's length.
    /// </summary>
    public static byte[] SerializeToBytes(BgRebornNotify instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes first so the byte count is known, then writes that count as a varint ahead of the
    /// body, the layout DeserializeLengthDelimited expects. A six-byte message gets the single
    /// prefix byte 06.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgRebornNotify instance) {
      byte[] buffer = BgRebornNotify.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Field 1, the only 64-bit value of this message, written and read without any cast.
    /// </summary>
    public ulong PlayrId {
      get;
      set;
    }
    
    /// <summary>
    /// Field 2, a signed int carried on the wire as a 64-bit varint.
    /// </summary>
    public int X {
      get;
      set;
    }
    
    public int Y {
      get;
      set;
    }
  }
  
  /// <summary>
  /// Message with thirteen varint fields numbered 1 to 13. Field 6, AssistPlayerId, is repeated,
  /// and each of its entries is a separate key-value pair on the wire.
  /// </summary>
  [global::System.Serializable]
  public class BgPlayerStatusNotify {
    public BgPlayerStatusNotify() {}
    
    /// <summary>
    /// Reads to the end of the stream; the AssistPlayerId list is created before any field is read.
    /// </summary>
    public static BgPlayerStatusNotify Deserialize(global::System.IO.Stream stream) {
      BgPlayerStatusNotify instance = new BgPlayerStatusNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static BgPlayerStatusNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgPlayerStatusNotify instance = new BgPlayerStatusNotify();
      BgPlayerStatusNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgPlayerStatusNotify DeserializeLength(global::System.IO.Stream stream, int length) {
      BgPlayerStatusNotify instance = new BgPlayerStatusNotify();
      BgPlayerStatusNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgPlayerStatusNotify Deserialize(byte[] buffer) {
      BgPlayerStatusNotify instance = new BgPlayerStatusNotify();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The list is only created when it is null. So parsing into an instance that already has
    /// assist ids appends to them, while scalar fields are overwritten.
    /// </summary>
    public static BgPlayerStatusNotify Deserialize(byte[] buffer, BgPlayerStatusNotify instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static BgPlayerStatusNotify Deserialize(global::System.IO.Stream stream, BgPlayerStatusNotify instance) {
      // The list must exist before the loop because key 48 appends to it. A message with no field
      // 6 still ends with an empty list, not null.
      if(instance.AssistPlayerId == null)
        instance.AssistPlayerId = new global::System.Collections.Generic.List<ulong>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Key bytes run from 8 to 104 in steps of eight for fields 1 to 13, e.g. 104 = 13 << 3 |
        // 0. All thirteen keys stay below 128, so each fits in one byte and is matched here.
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.X = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Y = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.KillerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            // Each occurrence of key 48 adds one id, so the list keeps the ids in the order they
            // arrive.
            instance.AssistPlayerId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.KillerHpPercent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.KillerConKillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            // Field 9 is a boolean carried as a varint under key 72.
            instance.FirstKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.DefenseStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.ConDeathNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.FlagTimeOutStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.FlagRebornStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Creates the list before reading the length prefix, then hands the bounded read of the body
    /// to DeserializeLength.
    /// </summary>
    public static BgPlayerStatusNotify DeserializeLengthDelimited(global::System.IO.Stream stream, BgPlayerStatusNotify instance) {
      if(instance.AssistPlayerId == null)
        instance.AssistPlayerId = new global::System.Collections.Generic.List<ulong>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BgPlayerStatusNotify.DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// Bounded reader for the status message. It follows the same limit and end-of-stream rules as
    /// the reborn message and handles the same thirteen keys as the unbounded reader.
    /// </summary>
    public static BgPlayerStatusNotify DeserializeLength(global::System.IO.Stream stream, int length, BgPlayerStatusNotify instance) {
      if(instance.AssistPlayerId == null)
        instance.AssistPlayerId = new global::System.Collections.Generic.List<ulong>();
      long limit = stream.Position + length;
      while (true)
      {
        // The exact-landing check matters more here: the repeated field 6 can make the body long,
        // and a wrong prefix is caught when the last value crosses the limit.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.PlayerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Status = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.X = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.Y = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.KillerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.AssistPlayerId.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.KillerHpPercent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.KillerConKillNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.FirstKill = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 80:
            instance.DefenseStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 88:
            instance.ConDeathNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 96:
            instance.FlagTimeOutStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 104:
            instance.FlagRebornStamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
        
        // Keys outside 8 to 104, or a field number seen with another wire type, are skipped here,
        // so the thirteen known properties are unaffected.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes fields in number order, with each assist id emitted as its own key 48 plus varint
    /// between KillerId and KillerHpPercent. For example, two ids 3 and 4 give 30 03 30 04 in hex.
    /// Scalars are always written, even when zero.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BgPlayerStatusNotify instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.X));
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Y));
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.KillerId);
      // A null list writes nothing for field 6, and that reads back as an empty list, not null.
      if(instance.AssistPlayerId != null)
      {
      foreach (ulong valueItem in instance.AssistPlayerId)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, valueItem);
      }
      }
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.KillerHpPercent);
      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.KillerConKillNum);
      stream.WriteByte(72);
      // FirstKill is written as a varint boolean under key 72, matching the ReadBool case in both
      // readers.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.FirstKill);
      stream.WriteByte(80);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DefenseStamp);
      stream.WriteByte(88);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ConDeathNum);
      stream.WriteByte(96);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FlagTimeOutStamp);
      stream.WriteByte(104);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FlagRebornStamp);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Returns the serialized bytes, sized to the message, from a fresh MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(BgPlayerStatusNotify instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Same length-prefix layout as the reborn message: the varint byte count first, then the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgPlayerStatusNotify instance) {
      byte[] buffer = BgPlayerStatusNotify.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public ulong PlayerId {
      get;
      set;
    }
    
    public uint Status {
      get;
      set;
    }
    
    public int X {
      get;
      set;
    }
    
    public int Y {
      get;
      set;
    }
    
    public ulong KillerId {
      get;
      set;
    }
    
    /// <summary>
    /// Repeated field 6. It is null after construction until a reader or a caller assigns it, and
    /// Serialize accepts null.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> AssistPlayerId {
      get;
      set;
    }
    
    public uint KillerHpPercent {
      get;
      set;
    }
    
    public uint KillerConKillNum {
      get;
      set;
    }
    
    public bool FirstKill {
      get;
      set;
    }
    
    public uint DefenseStamp {
      get;
      set;
    }
    
    public uint ConDeathNum {
      get;
      set;
    }
    
    public uint FlagTimeOutStamp {
      get;
      set;
    }
    
    public uint FlagRebornStamp {
      get;
      set;
    }
  }
  
  /// <summary>
  /// Message with just two varint fields: X as field 1 and Y as field 2. Its keys are therefore 8
  /// and 16, not the 16 and 24 used for the coordinates in BgRebornNotify.
  /// </summary>
  [global::System.Serializable]
  public class BgSceneMoveReq {
    public BgSceneMoveReq() {}
    
    public static BgSceneMoveReq Deserialize(global::System.IO.Stream stream) {
      BgSceneMoveReq instance = new BgSceneMoveReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static BgSceneMoveReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BgSceneMoveReq instance = new BgSceneMoveReq();
      BgSceneMoveReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BgSceneMoveReq DeserializeLength(global::System.IO.Stream stream, int length) {
      BgSceneMoveReq instance = new BgSceneMoveReq();
      BgSceneMoveReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BgSceneMoveReq Deserialize(byte[] buffer) {
      BgSceneMoveReq instance = new BgSceneMoveReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static BgSceneMoveReq Deserialize(byte[] buffer, BgSceneMoveReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Same unbounded loop as the other messages, with cases only for keys 8 and 16. Anything else
    /// falls through to ReadKey and SkipKey.
    /// </summary>
    public static BgSceneMoveReq Deserialize(global::System.IO.Stream stream, BgSceneMoveReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.X = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Y = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    public static BgSceneMoveReq DeserializeLengthDelimited(global::System.IO.Stream stream, BgSceneMoveReq instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return BgSceneMoveReq.DeserializeLength(stream, (int)length, instance);
    }

    /// <summary>
    /// Bounded version: reading stops exactly at stream.Position plus length, or throws if a value
    /// crosses that point or the stream ends first.
    /// </summary>
    public static BgSceneMoveReq DeserializeLength(global::System.IO.Stream stream, int length, BgSceneMoveReq instance) {
      long limit = stream.Position + length;
      while (true)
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
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.X = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Y = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// X 3 and Y 5 serialize to 08 03 10 05 in hex, four bytes. Both are always written, even when
    /// zero.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BgSceneMoveReq instance) {
      global::System.IO.MemoryStream msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.X));
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Y));
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    public static byte[] SerializeToBytes(BgSceneMoveReq instance) {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For the four-byte example above, the output is 04 08 03 10 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BgSceneMoveReq instance) {
      byte[] buffer = BgSceneMoveReq.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Field 1 of this message. It shares the name X with the other types but not their field
    /// number.
    /// </summary>
    public int X {
      get;
      set;
    }
    
    public int Y {
      get;
      set;
    }
  }
}
