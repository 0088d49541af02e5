/*
 * Reads and writes four protobuf messages about family-stage fights and node rankings, using the
 * SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. Each class exposes
 * entry points for streams and byte arrays. These create or accept an instance and pass it to one
 * of three readers: one runs to end of stream, one first reads a varint byte count, and one takes
 * a length from the caller. Writers emit the fields in field-number order, and
 * SerializeLengthDelimited puts the body size in front of them. Each Serialize borrows a scratch
 * stream from the shared ProtocolParser.Stack and pushes it back when done; FamilyStageNodeRankRes
 * uses it to size each nested FamilyStageRank record before writing it. Reading into an existing
 * instance overwrites scalar fields and appends to list fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Proto
{

  #region Messages

  /// <summary>
  /// Message carrying a node id as field 1, a state as field 2 and an optional name string as field
  /// 3.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageFightStartNotify
  {

    #region Instance Methods

    /// <summary>
    /// Reads fields until ReadByte reports end of stream, so the message must fill the rest of the
    /// stream; use a length-bound reader when more data follows it.
    /// </summary>
    public static FamilyStageFightStartNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageFightStartNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the fields, as SerializeLengthDelimited writes it.
    /// </summary>
    public static FamilyStageFightStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageFightStartNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that already know the message size, for example from an outer frame; no length
    /// prefix is read from the stream.
    /// </summary>
    public static FamilyStageFightStartNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyStageFightStartNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is wrapped in a MemoryStream, so every byte in it is taken as part of this
    /// one message.
    /// </summary>
    public static FamilyStageFightStartNotify Deserialize(byte[] buffer)
    {
      var instance = new FamilyStageFightStartNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields present in the buffer overwrite its values, and
    /// fields absent from the buffer keep their current values.
    /// </summary>
    public static FamilyStageFightStartNotify Deserialize(byte[] buffer, FamilyStageFightStartNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageFightStartNotify Deserialize(global::System.IO.Stream stream, FamilyStageFightStartNotify instance)
    {
      // Each pass reads one key byte and dispatches on it; the single-byte cases cover the known
      // fields, and any other key goes to the default branch.
      while (true)
      {
        var n = stream.ReadByte();
        switch (n)
        {
          // ReadByte returns -1 at end of stream, which in this read-to-end form is the normal
          // finish of a message.
          case -1:
            return instance;
          // Key 8 is field 1 with wire type 0 (1 << 3 | 0 = 8), a varint.
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 16 is field 2 with wire type 0 (2 << 3 | 0 = 16).
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 26 is field 3 with wire type 2 (3 << 3 | 2 = 26), a length-prefixed UTF-8 string.
          case 26:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Any other byte is either a field not handled here or the first byte of a multi-byte
          // key; ReadKey completes the key from this byte.
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint field = key.Field;
            
            // Protobuf does not allow field number 0, so reaching it means the reader has lost
            // step with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            // Unknown fields are read past according to their wire type and dropped; they are not
            // kept on the instance.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static FamilyStageFightStartNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageFightStartNotify instance)
    {
      // The prefix is the body size, and adding the current position turns it into an absolute end
      // offset. Example: if the prefix 5 is read and Position is then 1, reading stops at offset
      // 6.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        // Inside a declared length, running out of bytes means the data is truncated, so this is
        // an error here rather than a normal end.
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // A value that runs past the end offset leaves Position beyond it, and the message is
      // rejected instead of being returned.
      if (stream.Position != length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyStageFightStartNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageFightStartNotify instance)
    {
      // The end is startPosition + length, measured from where the stream stands when the call
      // begins.
      long startPosition = stream.Position;
      while (stream.Position < startPosition + length)
      {
        int n = stream.ReadByte();
        // Same truncation rule as the length-delimited reader: the caller's length promised more
        // bytes than the stream held.
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Rejects a final field whose bytes crossed the caller-given boundary.
      if (stream.Position != startPosition + length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Nodeid and State are always written, even when zero, so the output is never empty. Example:
    /// Nodeid 1, State 0 and a null Name give the four bytes 08 01 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageFightStartNotify instance)
    {
      // The borrowed scratch stream is pushed back at the end of the method; this message has no
      // nested fields, so nothing is written into it.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
      // A null Name is left out of the output, and a reader then leaves Name null on the new
      // instance.
      if(instance.Name != null)
      {
        // 0x1a is the same field 3, wire type 2 key that the readers match as 26.
        stream.WriteByte(0x1a);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a new MemoryStream; ToArray copies out exactly the bytes that were written.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyStageFightStartNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first so the size is known before anything reaches the target stream;
    /// for example, a 4-byte body is written after the single prefix byte 04.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageFightStartNotify instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    #endregion


    #region Implementation of IProto

    /// <summary>
    /// 当前关卡节点id
    /// </summary>
    public uint Nodeid { get; set; }

    /// <summary>
    /// 节点结束状态
    /// </summary>
    public uint State { get; set; }

    /// <summary>
    /// 怪物名称
    /// </summary>
    public string Name { get; set; }

    #endregion

  }

  /// <summary>
  /// Message reporting a fight result: node id (field 1), state (field 2), a repeated list of
  /// doubles named Hps (field 3) and a chapter flag (field 4).
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageFightEndNotify
  {

    #region Instance Methods

    public static FamilyStageFightEndNotify Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageFightEndNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageFightEndNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageFightEndNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageFightEndNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyStageFightEndNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyStageFightEndNotify Deserialize(byte[] buffer)
    {
      var instance = new FamilyStageFightEndNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageFightEndNotify Deserialize(byte[] buffer, FamilyStageFightEndNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageFightEndNotify Deserialize(global::System.IO.Stream stream, FamilyStageFightEndNotify instance)
    {
      // The BinaryReader is used only for the 8-byte doubles after key 25, and it reads from the
      // same stream as ProtocolParser.
      var reader = new System.IO.BinaryReader(stream);
      // The list is created only when null, so deserializing into an existing instance appends to
      // its Hps rather than replacing them.
      if (instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      while (true)
      {
        var n = stream.ReadByte();
        switch (n)
        {
          case -1:
            return instance;
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 25 is field 3 with wire type 1 (3 << 3 | 1 = 25), a fixed 64-bit value. Each
          // occurrence adds one entry, so list order follows stream order.
          case 25:
            instance.Hps.Add(reader.ReadDouble());
            continue;
          // Key 32 is field 4 with wire type 0 (4 << 3 | 0 = 32), read as a bool.
          case 32:
            instance.Ischapterfinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static FamilyStageFightEndNotify DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageFightEndNotify instance)
    {
      var reader = new System.IO.BinaryReader(stream);
      // Hps is prepared before the length prefix is read, so an empty body still leaves a
      // non-null, empty list.
      if (instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      // Prefix plus current position gives the end offset, as in FamilyStageFightStartNotify.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 25:
            instance.Hps.Add(reader.ReadDouble());
            continue;
          case 32:
            instance.Ischapterfinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Rejects a double or varint that ends past the declared size.
      if (stream.Position != length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyStageFightEndNotify DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageFightEndNotify instance)
    {
      var reader = new System.IO.BinaryReader(stream);
      // Same append-on-merge rule for Hps as the other two readers.
      if (instance.Hps == null)
        instance.Hps = new global::System.Collections.Generic.List<double>();
      // Bounds the loop to the caller's length, starting from the current position.
      long startPosition = stream.Position;
      while (stream.Position < startPosition + length)
      {
        int n = stream.ReadByte();
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 25:
            instance.Hps.Add(reader.ReadDouble());
            continue;
          case 32:
            instance.Ischapterfinish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Overrun check against the caller-given boundary.
      if (stream.Position != startPosition + length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Fields are written in order 1 to 4, and each Hps value gets its own key. Example: two values
    /// add 2 × (1 key byte + 8 data bytes) = 18 bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageFightEndNotify instance)
    {
      // BinaryWriter writes a double as 8 little-endian bytes, the layout wire type 1 uses, so the
      // readers' ReadDouble gets the same value back.
      var binaryWriter = new System.IO.BinaryWriter(stream);
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.State);
      // A null Hps and an empty Hps both produce no field 3 bytes; either way, a reader then
      // yields an empty list.
      if (instance.Hps != null)
      {
        foreach (var i in instance.Hps)
        {
          // 0x19 is the same key that the readers match as 25.
          stream.WriteByte(0x19);
          binaryWriter.Write(i);
        }
      }
      
      // Ischapterfinish is written even when false, as key 0x20 (32) followed by its varint.
      stream.WriteByte(0x20);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ischapterfinish);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Byte-array form of Serialize, used by SerializeLengthDelimited to learn the body size.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyStageFightEndNotify instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the size varint, then the body, so DeserializeLengthDelimited can find where this
    /// message stops.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageFightEndNotify instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    #endregion


    #region Implementation of IProto

    /// <summary>
    /// 节点id
    /// </summary>
    public uint Nodeid { get; set; }

    /// <summary>
    /// 节点结果
    /// </summary>
    public uint State { get; set; }

    /// <summary>
    /// 当前最大和怪物hp
    /// </summary>
    public global::System.Collections.Generic.List<double> Hps { get; set; }

    /// <summary>
    /// 是否章节boss一波
    /// </summary>
    public bool Ischapterfinish { get; set; }

    #endregion

  }

  /// <summary>
  /// Request carrying a single node id as field 1.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageNodeRankReq
  {

    #region Instance Methods

    public static FamilyStageNodeRankReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageNodeRankReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageNodeRankReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageNodeRankReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageNodeRankReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyStageNodeRankReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyStageNodeRankReq Deserialize(byte[] buffer)
    {
      var instance = new FamilyStageNodeRankReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageNodeRankReq Deserialize(byte[] buffer, FamilyStageNodeRankReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Read-to-end reader; Nodeid stays 0 when key 8 never appears.
    /// </summary>
    public static FamilyStageNodeRankReq Deserialize(global::System.IO.Stream stream, FamilyStageNodeRankReq instance)
    {
      while (true)
      {
        var n = stream.ReadByte();
        switch (n)
        {
          case -1:
            return instance;
          case 8:
            // If key 8 appears more than once, the last value read wins.
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static FamilyStageNodeRankReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageNodeRankReq instance)
    {
      // Converts the size prefix to an absolute end offset before reading any fields.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Rejects a varint that ran past the declared end.
      if (stream.Position != length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyStageNodeRankReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageNodeRankReq instance)
    {
      // The caller supplies the size; the loop ends at startPosition + length.
      long startPosition = stream.Position;
      while (stream.Position < startPosition + length)
      {
        int n = stream.ReadByte();
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 8:
            instance.Nodeid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Overrun check against the caller-given boundary.
      if (stream.Position != startPosition + length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes only key 0x08 and the Nodeid varint; Nodeid 0 still yields the two bytes 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageNodeRankReq instance)
    {
      // The scratch stream is borrowed and pushed back unchanged; this message has no nested
      // fields that need it.
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Nodeid);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Copies the written bytes out of a new MemoryStream.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyStageNodeRankReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Size-prefixed form for use inside a larger stream.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageNodeRankReq instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    #endregion


    #region Implementation of IProto

    /// <summary>
    /// 节点ID
    /// </summary>
    public uint Nodeid { get; set; }

    #endregion

  }

  /// <summary>
  /// Response holding a repeated field 1 of FamilyStageRank records, each stored as a
  /// length-delimited nested message.
  /// </summary>
  [global::System.Serializable]
  public class FamilyStageNodeRankRes
  {

    #region Instance Methods

    public static FamilyStageNodeRankRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageNodeRankRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static FamilyStageNodeRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FamilyStageNodeRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static FamilyStageNodeRankRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FamilyStageNodeRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static FamilyStageNodeRankRes Deserialize(byte[] buffer)
    {
      var instance = new FamilyStageNodeRankRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageNodeRankRes Deserialize(byte[] buffer, FamilyStageNodeRankRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static FamilyStageNodeRankRes Deserialize(global::System.IO.Stream stream, FamilyStageNodeRankRes instance)
    {
      // Rank is created only when null, so merging into an existing response appends records to
      // its list.
      if (instance.Rank == null)
        instance.Rank = new global::System.Collections.Generic.List<FamilyStageRank>();
      while (true)
      {
        var n = stream.ReadByte();
        switch (n)
        {
          case -1:
            return instance;
          // Key 10 is field 1 with wire type 2 (1 << 3 | 2 = 10).
          // FamilyStageRank.DeserializeLengthDelimited reads the record's own size prefix and
          // stops at its end, so the loop resumes at the next key.
          case 10:
            instance.Rank.Add(FamilyStageRank.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            uint field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
    }

    public static FamilyStageNodeRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyStageNodeRankRes instance)
    {
      // Rank is prepared before the length prefix is read, so an empty body leaves an empty,
      // non-null list.
      if (instance.Rank == null)
        instance.Rank = new global::System.Collections.Generic.List<FamilyStageRank>();
      // The outer size bounds all records together; each record's own prefix bounds that record
      // inside it.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 10:
            instance.Rank.Add(FamilyStageRank.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Rejects a record that ran past the outer declared size.
      if (stream.Position != length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static FamilyStageNodeRankRes DeserializeLength(global::System.IO.Stream stream, int length, FamilyStageNodeRankRes instance)
    {
      // Same list preparation as the other two readers.
      if (instance.Rank == null)
        instance.Rank = new global::System.Collections.Generic.List<FamilyStageRank>();
      long startPosition = stream.Position;
      while (stream.Position < startPosition + length)
      {
        int n = stream.ReadByte();
        if (n == -1)
        throw new global::System.IO.EndOfStreamException();
        
        switch (n)
        {
          case 10:
            instance.Rank.Add(FamilyStageRank.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            var field = key.Field;
            
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      // Overrun check against the caller-given boundary.
      if (stream.Position != startPosition + length)
      throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// The size prefix must come before each record's body, so each record is first serialized into
    /// the scratch stream to measure it and then copied out.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FamilyStageNodeRankRes instance)
    {
      var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.Rank != null)
      {
        foreach (var i in instance.Rank)
        {
          stream.WriteByte(0xa);
          // Truncating to zero drops the previous record's bytes, so each record is measured
          // alone.
          msField.SetLength(0);
          FamilyStageRank.Serialize(msField, i);
          // The scratch stream's length after serializing is exactly this record's size, which
          // becomes its varint prefix.
          uint i_serializedSize = (uint)msField.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i_serializedSize);
          // GetBuffer returns the underlying array, which can be longer than the data, so only the
          // first i_serializedSize bytes are copied.
          stream.Write(msField.GetBuffer(), 0, (int)i_serializedSize);
        }
      }
      
      // Returns the scratch stream to the shared Stack for later Serialize calls.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }

    /// <summary>
    /// Serializes all records into a new MemoryStream and copies the result out.
    /// </summary>
    public static byte[] SerializeToBytes(FamilyStageNodeRankRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the whole response with its byte count so a reader can bound it within a larger
    /// stream.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyStageNodeRankRes instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    #endregion


    #region Implementation of IProto

    /// <summary>
    /// 人数
    /// </summary>
    public global::System.Collections.Generic.List<FamilyStageRank> Rank { get; set; }

    #endregion

  }

  #endregion

}

#pragma warning restore CS1591, CS0612, CS3021
