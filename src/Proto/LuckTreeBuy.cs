/*
 * Reads and writes four protocol buffer message types with the SilentOrbit ProtocolBuffers parser:
 * a notify holding two repeated record lists, a buy request with an item id and a count, a buy
 * response with repeated rewards plus one required nested buy-info message, and a cheer request
 * with a single number. Each class has the same entry points. Its Deserialize overloads (whole
 * stream, length-prefixed, or explicit length) all end in one key-byte switch loop, and
 * SerializeToBytes and SerializeLengthDelimited both build on Serialize. Nested messages are first
 * written into a scratch MemoryStream borrowed from ProtocolParser.Stack, so their byte length can
 * be written as a prefix before the bytes are copied out. Deserializing into an existing instance
 * merges into it: lists are appended to and an existing nested message is updated in place.
 */
using scg = global::System.Collections.Generic;
namespace Proto {
  #region Messages
  /// <summary>
  /// Message with two repeated nested fields: field 1 (Records) and field 2 (Newadd), both lists of
  /// LuckTreeDajiangRecord. Each element travels as its own length-delimited entry, so a list of
  /// three records is three separate key-plus-length-plus-body chunks, not one packed block.
  /// </summary>
  [global::System.Serializable]
  public class LuckTreeDajiangNotify {
	/// <summary>
	/// The lists stay null after construction. Only the Deserialize paths replace null with an
	/// empty list, so callers that build an instance by hand must set them or accept that Serialize
	/// writes nothing for them.
	/// </summary>
	public LuckTreeDajiangNotify () {
	}
          #region Stream
          /// <summary>
          /// Allocates a fresh instance and reads until the stream reports end of data, so the
          /// stream must contain exactly one message and nothing after it.
          /// </summary>
          public static LuckTreeDajiangNotify Deserialize(System.IO.Stream stream)
          {
              LuckTreeDajiangNotify instance = new LuckTreeDajiangNotify();
              Deserialize(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Reads a varint byte count first, then exactly that many bytes. This lets several
          /// messages sit back to back in one stream.
          /// </summary>
          public static LuckTreeDajiangNotify DeserializeLengthDelimited(System.IO.Stream stream)
          {
              LuckTreeDajiangNotify instance = new LuckTreeDajiangNotify();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Use this when the byte count is known from elsewhere. No prefix is read from the
          /// stream.
          /// </summary>
          public static LuckTreeDajiangNotify DeserializeLength(System.IO.Stream stream, int length)
          {
              LuckTreeDajiangNotify instance = new LuckTreeDajiangNotify();
              DeserializeLength(stream, length, instance);
              return instance;
          }
          
          /// <summary>
          /// Wraps the array in a MemoryStream that is disposed once parsing ends. The whole array
          /// is treated as one message.
          /// </summary>
          public static LuckTreeDajiangNotify Deserialize(byte[] buffer)
          {
              LuckTreeDajiangNotify instance = new LuckTreeDajiangNotify();
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Merges the array's contents into the caller's instance instead of a new one, so lists
          /// already holding entries keep them and gain the parsed ones.
          /// </summary>
          public static LuckTreeDajiangNotify Deserialize(byte[] buffer, LuckTreeDajiangNotify instance)
          {
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Core whole-stream parser. It loops one field at a time, matching the first key byte
          /// against the known keys, and falls back to the library to read and skip anything else.
          /// The loop ends only when ReadByte returns -1 at a key boundary.
          /// </summary>
          public static LuckTreeDajiangNotify Deserialize(System.IO.Stream stream, LuckTreeDajiangNotify instance)
          {
              // Null lists are replaced here so the Add calls below cannot hit null. Lists that
              // already exist are reused, which is what makes repeated deserialization into one
              // instance accumulate entries.
              if(instance.Records == null)
                  instance.Records = new System.Collections.Generic.List<LuckTreeDajiangRecord>();
              if(instance.Newadd == null)
                  instance.Newadd = new System.Collections.Generic.List<LuckTreeDajiangRecord>();
              // An empty stream exits on the first pass and returns the instance with two empty
              // lists.
              while (true)
              {
                  // The key is read as a single byte first. All keys this message knows fit in one
                  // byte, so the fast switch needs no varint decoding.
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      // 10 is the protobuf key for field 1 with wire type 2, length-delimited (1
                      // << 3 | 2). Each occurrence adds one record, so the order on the wire
                      // becomes the list order.
                      case 10:
                          instance.Records.Add(LuckTreeDajiangRecord.DeserializeLengthDelimited(stream));
                          continue;
                      // 18 is field 2 with wire type 2 (2 << 3 | 2). It is handled the same way as
                      // Records but goes into Newadd.
                      case 18:
                          instance.Newadd.Add(LuckTreeDajiangRecord.DeserializeLengthDelimited(stream));
                          continue;
                      // A field-1 or field-2 key carrying a different wire type, for example 8
                      // (field 1 as varint), lands here and is skipped, not parsed into a list.
                      default:
                          
                          // ReadKey is given the byte already consumed and reads any further
                          // varint bytes of the key itself. This matters for field numbers above
                          // 15, whose keys need more than one byte.
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          // A key whose field number decodes to zero is treated as a sign that
                          // reading has lost its place in the byte stream, so parsing stops with
                          // an exception instead of skipping garbage.
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          // SkipKey advances past the unknown field's value according to its wire
                          // type. Fields added by a newer schema are therefore dropped silently
                          // instead of causing failure.
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Bounded variant used for nested or back-to-back messages. It needs a stream that
          /// supports Position, because the end of the message is found by comparing the current
          /// position against a computed limit.
          /// </summary>
          public static LuckTreeDajiangNotify DeserializeLengthDelimited(System.IO.Stream stream, LuckTreeDajiangNotify instance)
          {
              if(instance.Records == null)
                  instance.Records = new System.Collections.Generic.List<LuckTreeDajiangRecord>();
              if(instance.Newadd == null)
                  instance.Newadd = new System.Collections.Generic.List<LuckTreeDajiangRecord>();
              // The prefix gives the body length. For example, prefix 0x04 read from position 0
              // leaves Position at 1, so limit becomes 5 and the body is bytes 1 through 4.
              long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while (true)
              {
                  // Landing exactly on the limit is the normal exit. Being past it means a field's
                  // value ran over the declared length, which is reported as an error.
                  if(stream.Position >= limit)
                  {
                      if (stream.Position == limit)							
                          break;
                      else
                          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                  }
                  // Inside a declared length, running out of data is an error rather than a normal
                  // end, unlike the whole-stream Deserialize.
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      throw new System.IO.EndOfStreamException();
                  
                  switch (keyByte)
                  {
                      case 10:
                          instance.Records.Add(LuckTreeDajiangRecord.DeserializeLengthDelimited(stream));
                          continue;
                      case 18:
                          instance.Newadd.Add(LuckTreeDajiangRecord.DeserializeLengthDelimited(stream));
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length.
          /// With length 0 the loop exits at once and only the list initialisation takes effect.
          /// </summary>
          public static LuckTreeDajiangNotify DeserializeLength(System.IO.Stream stream, int length, LuckTreeDajiangNotify instance)
          {
              if(instance.Records == null)
                  instance.Records = new System.Collections.Generic.List<LuckTreeDajiangRecord>();
              if(instance.Newadd == null)
                  instance.Newadd = new System.Collections.Generic.List<LuckTreeDajiangRecord>();
              // The limit is relative to where the stream currently is, so the caller must
              // position the stream at the message start before calling.
              long limit = stream.Position + length;
              while (true)
              {
                  if(stream.Position >= limit)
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
                      case 10:
                          instance.Records.Add(LuckTreeDajiangRecord.DeserializeLengthDelimited(stream));
                          continue;
                      case 18:
                          instance.Newadd.Add(LuckTreeDajiangRecord.DeserializeLengthDelimited(stream));
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
        
          /// <summary>
          /// Writes Records then Newadd. Each element is a key byte, a varint length and the
          /// element's bytes. Null lists are skipped entirely and empty lists produce no bytes, so
          /// both look the same to a reader.
          /// </summary>
          public static void Serialize(System.IO.Stream stream, LuckTreeDajiangNotify instance)
          {
              // The scratch stream is borrowed from the shared ProtocolParser.Stack and returned
              // at the end. It exists only to measure each element before its length prefix is
              // written.
              System.IO.MemoryStream msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
              if (instance.Records != null) 
              {
                  foreach (var item in instance.Records)
                  {
                      // The key goes out before the body is measured. That is safe because a
                      // length-delimited key does not depend on the size.
                      stream.WriteByte((byte)10);
                      // The scratch stream is reset for each element. Without this, an element's
                      // bytes would include those of the previous ones and the lengths would grow.
                      msTemp.SetLength(0);
                      LuckTreeDajiangRecord.Serialize(msTemp, item);
                      uint instanceSize = (uint)msTemp.Length;
                      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceSize);
                      // GetBuffer returns the backing array, which can be longer than the data
                      // written. Copying only instanceSize bytes from offset 0 writes just this
                      // element.
                      stream.Write(msTemp.GetBuffer(), 0, (int)instanceSize);
                  }
              }
              // Newadd follows Records, so serialized output always lists every Records entry
              // before any Newadd entry, whatever order they were read in.
              if (instance.Newadd != null) 
              {
                  foreach (var item in instance.Newadd)
                  {
                      stream.WriteByte((byte)18);
                      msTemp.SetLength(0);
                      LuckTreeDajiangRecord.Serialize(msTemp, item);
                      uint instanceSize = (uint)msTemp.Length;
                      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceSize);
                      stream.Write(msTemp.GetBuffer(), 0, (int)instanceSize);
                  }
              }
              // The scratch stream goes back to the shared stack for later Serialize calls,
              // including the nested ones made by record types.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
          }
          
          /// <summary>
          /// Serializes into a fresh MemoryStream. ToArray copies only the written length, not the
          /// whole backing buffer.
          /// </summary>
          public static byte[] SerializeToBytes(LuckTreeDajiangNotify instance)
          {
              using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
          
          /// <summary>
          /// Output can be read back by DeserializeLengthDelimited. For a 3-byte body the stream
          /// gets 0x03 followed by those 3 bytes.
          /// </summary>
          public static void SerializeLengthDelimited(System.IO.Stream stream, LuckTreeDajiangNotify instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
          #endregion
          
    /// <summary>
    /// Field 1, a repeated nested message. It is null until set or until any Deserialize overload
    /// runs.
    /// </summary>
    public scg::List<global::Proto.LuckTreeDajiangRecord> Records { get; set; }
    
    /// <summary>
    /// Field 2, a repeated nested message, with the same null handling as Records.
    /// </summary>
    public scg::List<global::Proto.LuckTreeDajiangRecord> Newadd { get; set; }
  }
  
  /// <summary>
  /// Request with two scalar fields: Itemid as field 1 and Count as field 2, both varint-encoded
  /// unsigned 32-bit values. Because scalars are written unconditionally, a round trip always
  /// yields both fields even when they are zero.
  /// </summary>
  [global::System.Serializable]
  public class LuckTreeBuyReq {
	public LuckTreeBuyReq () {
	}
          #region Stream
          /// <summary>
          /// Reads to end of stream. Fields absent from the bytes keep their default of 0.
          /// </summary>
          public static LuckTreeBuyReq Deserialize(System.IO.Stream stream)
          {
              LuckTreeBuyReq instance = new LuckTreeBuyReq();
              Deserialize(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Reads a varint length prefix, then a message of that many bytes.
          /// </summary>
          public static LuckTreeBuyReq DeserializeLengthDelimited(System.IO.Stream stream)
          {
              LuckTreeBuyReq instance = new LuckTreeBuyReq();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses exactly length bytes from the current position.
          /// </summary>
          public static LuckTreeBuyReq DeserializeLength(System.IO.Stream stream, int length)
          {
              LuckTreeBuyReq instance = new LuckTreeBuyReq();
              DeserializeLength(stream, length, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses the whole array as one message into a new instance.
          /// </summary>
          public static LuckTreeBuyReq Deserialize(byte[] buffer)
          {
              LuckTreeBuyReq instance = new LuckTreeBuyReq();
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses into the given instance. A field present in the bytes overwrites the instance's
          /// value, and an absent one leaves it as it was.
          /// </summary>
          public static LuckTreeBuyReq Deserialize(byte[] buffer, LuckTreeBuyReq instance)
          {
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Whole-stream parser. If a field occurs more than once, the last value wins, because
          /// each occurrence simply reassigns the property.
          /// </summary>
          public static LuckTreeBuyReq Deserialize(System.IO.Stream stream, LuckTreeBuyReq instance)
          {
              while (true)
              {
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      // 8 is field 1 with wire type 0, varint (1 << 3 | 0).
                      case 8:
                          instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      // 16 is field 2 as varint (2 << 3 | 0). ReadUInt32 consumes as many bytes as
                      // the varint needs, for example two bytes (0xAC 0x02) for 300.
                      case 16:
                          instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      default:
                          
                          // Unknown keys, including field 1 or 2 sent with a non-varint wire type,
                          // are decoded in full and their values skipped.
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Bounded parse ending exactly at the prefix-defined limit. Overshooting throws and
          /// early end of data throws EndOfStreamException. Requires a seekable stream for
          /// Position.
          /// </summary>
          public static LuckTreeBuyReq DeserializeLengthDelimited(System.IO.Stream stream, LuckTreeBuyReq instance)
          {
              // Limit = prefix + position after the prefix. A prefix of 4 read at position 10
              // leaves Position at 11, so parsing stops at 15.
              long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while (true)
              {
                  if(stream.Position >= limit)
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
                          instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      case 16:
                          instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Same bounded loop with a caller-given length measured from the current position.
          /// </summary>
          public static LuckTreeBuyReq DeserializeLength(System.IO.Stream stream, int length, LuckTreeBuyReq instance)
          {
              // A negative length gives a limit before the current position, so the first check
              // sees Position past the limit and throws.
              long limit = stream.Position + length;
              while (true)
              {
                  if(stream.Position >= limit)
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
                          instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      case 16:
                          instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
        
          /// <summary>
          /// Writes both fields every time, with no skipping of zeros. Itemid 5 and Count 2 produce
          /// the four bytes 08 05 10 02.
          /// </summary>
          public static void Serialize(System.IO.Stream stream, LuckTreeBuyReq instance)
          {
              System.IO.MemoryStream msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
              
              
              // Field 1 key, then its varint value.
              stream.WriteByte((byte)8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Itemid);
              // Field 2 key, then its varint value. Count 300 becomes 10 AC 02.
              stream.WriteByte((byte)16);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
          }
          
          /// <summary>
          /// Builds the message bytes in a new MemoryStream and returns a copy sized to what was
          /// written.
          /// </summary>
          public static byte[] SerializeToBytes(LuckTreeBuyReq instance)
          {
              using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
          
          /// <summary>
          /// Writes the body length as a varint, then the body. For the four-byte example above the
          /// output is 04 08 05 10 02.
          /// </summary>
          public static void SerializeLengthDelimited(System.IO.Stream stream, LuckTreeBuyReq instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
          #endregion
          
    /// <summary>
    /// Field 1, written as a varint. Defaults to 0.
    /// </summary>
    public uint Itemid { get; set; }
    
    /// <summary>
    /// Field 2, written as a varint. Defaults to 0.
    /// </summary>
    public uint Count { get; set; }
  }
  
  /// <summary>
  /// Response holding a repeated list of Reward messages (field 1) and one required
  /// LuckTreeBuyItemInfo (field 2). Serialization refuses to run without Buyinfo, while
  /// deserialization accepts bytes that lack it and leaves it null.
  /// </summary>
  [global::System.Serializable]
  public class LuckTreeBuyRes {
	public LuckTreeBuyRes () {
	}
          #region Stream
          /// <summary>
          /// Whole-stream read into a new instance. Buyinfo stays null if field 2 never appears.
          /// </summary>
          public static LuckTreeBuyRes Deserialize(System.IO.Stream stream)
          {
              LuckTreeBuyRes instance = new LuckTreeBuyRes();
              Deserialize(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Length-prefixed read into a new instance.
          /// </summary>
          public static LuckTreeBuyRes DeserializeLengthDelimited(System.IO.Stream stream)
          {
              LuckTreeBuyRes instance = new LuckTreeBuyRes();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Reads exactly length bytes into a new instance.
          /// </summary>
          public static LuckTreeBuyRes DeserializeLength(System.IO.Stream stream, int length)
          {
              LuckTreeBuyRes instance = new LuckTreeBuyRes();
              DeserializeLength(stream, length, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses the array into a new instance via a temporary MemoryStream.
          /// </summary>
          public static LuckTreeBuyRes Deserialize(byte[] buffer)
          {
              LuckTreeBuyRes instance = new LuckTreeBuyRes();
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses the array into the caller's instance, appending rewards and merging into any
          /// existing Buyinfo.
          /// </summary>
          public static LuckTreeBuyRes Deserialize(byte[] buffer, LuckTreeBuyRes instance)
          {
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Whole-stream parser. Rewards accumulate in wire order, while Buyinfo is created on
          /// first sight and merged into on later sightings.
          /// </summary>
          public static LuckTreeBuyRes Deserialize(System.IO.Stream stream, LuckTreeBuyRes instance)
          {
              // Only Rewards is pre-created here. Buyinfo is a single nested message, created
              // lazily in its case below.
              if(instance.Rewards == null)
                  instance.Rewards = new System.Collections.Generic.List<Reward>();
              while (true)
              {
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      // 10 is field 1, length-delimited. Each Reward parses its own length prefix
                      // and body.
                      case 10:
                          instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                          continue;
                      // 18 is field 2, length-delimited. A second occurrence of field 2 does not
                      // replace Buyinfo: it is passed in as the target, so its existing values are
                      // overwritten or extended field by field.
                      case 18:
                          if(instance.Buyinfo == null)
                              instance.Buyinfo = LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream);
                          else
                              LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                          continue;
                      default:
                          
                          // The full key is decoded from the first byte plus any following varint
                          // bytes, then its value is skipped.
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Bounded parse with a varint length prefix and the same merge rules as the whole-stream
          /// version.
          /// </summary>
          public static LuckTreeBuyRes DeserializeLengthDelimited(System.IO.Stream stream, LuckTreeBuyRes instance)
          {
              if(instance.Rewards == null)
                  instance.Rewards = new System.Collections.Generic.List<Reward>();
              // The prefix is added to the position after it. For example, prefix 20 read at
              // position 0 gives limit 21.
              long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while (true)
              {
                  if(stream.Position >= limit)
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
                      case 10:
                          instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                          continue;
                      case 18:
                          if(instance.Buyinfo == null)
                              instance.Buyinfo = LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream);
                          else
                              LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Bounded parse over a caller-given byte count starting at the current position.
          /// </summary>
          public static LuckTreeBuyRes DeserializeLength(System.IO.Stream stream, int length, LuckTreeBuyRes instance)
          {
              if(instance.Rewards == null)
                  instance.Rewards = new System.Collections.Generic.List<Reward>();
              // The limit is computed once, so the nested DeserializeLengthDelimited calls must
              // leave Position exactly at a field boundary for the check at the loop head to hold.
              long limit = stream.Position + length;
              while (true)
              {
                  if(stream.Position >= limit)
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
                      case 10:
                          instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
                          continue;
                      case 18:
                          if(instance.Buyinfo == null)
                              instance.Buyinfo = LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream);
                          else
                              LuckTreeBuyItemInfo.DeserializeLengthDelimited(stream, instance.Buyinfo);
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
        
          /// <summary>
          /// Writes every reward, then Buyinfo. Both use the measure-then-prefix pattern with the
          /// borrowed scratch stream.
          /// </summary>
          public static void Serialize(System.IO.Stream stream, LuckTreeBuyRes instance)
          {
              System.IO.MemoryStream msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
              // A null Rewards list writes nothing here, the same as an empty one.
              if (instance.Rewards != null) 
              {
                  foreach (var item in instance.Rewards)
                  {
                      stream.WriteByte((byte)10);
                      // Reset so each reward's measured size covers only its own bytes.
                      msTemp.SetLength(0);
                      Reward.Serialize(msTemp, item);
                      uint instanceSize = (uint)msTemp.Length;
                      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceSize);
                      // Only the measured bytes are copied, because GetBuffer's array can extend
                      // past the written data.
                      stream.Write(msTemp.GetBuffer(), 0, (int)instanceSize);
                  }
              }
              // Buyinfo must be set. The check runs after the rewards loop, so by the time it
              // throws, reward bytes are already on the output stream.
              if (instance.Buyinfo == null)
                  throw new global::System.ArgumentNullException("Buyinfo", "Required by proto specification.");
              
              // The field-2 key is written before the scratch stream is reset and reused for the
              // nested message.
              stream.WriteByte((byte)18);
              msTemp.SetLength(0);
              LuckTreeBuyItemInfo.Serialize(msTemp, instance.Buyinfo);
              // A second size variable, separate from the one scoped inside the rewards loop.
              uint instanceSize2 = (uint)msTemp.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceSize2);
              stream.Write(msTemp.GetBuffer(), 0, (int)instanceSize2);
              
              // Hands the scratch stream back to the shared stack.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
          }
          
          /// <summary>
          /// Whole message into a new byte array. Throws the same ArgumentNullException as
          /// Serialize when Buyinfo is null.
          /// </summary>
          public static byte[] SerializeToBytes(LuckTreeBuyRes instance)
          {
              using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
          
          /// <summary>
          /// Varint length prefix followed by the message bytes. The message is fully built first,
          /// so the prefix is known before anything reaches the stream.
          /// </summary>
          public static void SerializeLengthDelimited(System.IO.Stream stream, LuckTreeBuyRes instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
          #endregion
          
    /// <summary>
    /// Field 1, a repeated nested message. It is null when constructed and an empty list after any
    /// Deserialize.
    /// </summary>
    public scg::List<global::Proto.Reward> Rewards { get; set; }
    
    /// <summary>
    /// Field 2, a nested message required when serializing. It can be null after deserializing
    /// bytes that omit field 2.
    /// </summary>
    public global::Proto.LuckTreeBuyItemInfo Buyinfo { get; set; }
  }
  
  /// <summary>
  /// Request with a single varint field, Kind, as field 1. It is always written, so even Kind = 0
  /// serializes to the two bytes 08 00.
  /// </summary>
  [global::System.Serializable]
  public class LuckTreeCheerReq {
	public LuckTreeCheerReq () {
	}
          #region Stream
          /// <summary>
          /// Reads to end of stream into a new instance. Kind stays 0 if field 1 is absent.
          /// </summary>
          public static LuckTreeCheerReq Deserialize(System.IO.Stream stream)
          {
              LuckTreeCheerReq instance = new LuckTreeCheerReq();
              Deserialize(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Reads a length prefix, then that many bytes, into a new instance.
          /// </summary>
          public static LuckTreeCheerReq DeserializeLengthDelimited(System.IO.Stream stream)
          {
              LuckTreeCheerReq instance = new LuckTreeCheerReq();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
          
          /// <summary>
          /// Reads exactly length bytes into a new instance.
          /// </summary>
          public static LuckTreeCheerReq DeserializeLength(System.IO.Stream stream, int length)
          {
              LuckTreeCheerReq instance = new LuckTreeCheerReq();
              DeserializeLength(stream, length, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses the whole array via a temporary MemoryStream.
          /// </summary>
          public static LuckTreeCheerReq Deserialize(byte[] buffer)
          {
              LuckTreeCheerReq instance = new LuckTreeCheerReq();
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Parses the array into the caller's instance. Kind is overwritten only if field 1 is
          /// present.
          /// </summary>
          public static LuckTreeCheerReq Deserialize(byte[] buffer, LuckTreeCheerReq instance)
          {
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
          
          /// <summary>
          /// Whole-stream parser with one known key. Any other field is skipped.
          /// </summary>
          public static LuckTreeCheerReq Deserialize(System.IO.Stream stream, LuckTreeCheerReq instance)
          {
              while (true)
              {
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      // 8 is field 1 as varint. A repeated occurrence overwrites the earlier
                      // value.
                      case 8:
                          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      default:
                          
                          // Reads the rest of a multi-byte key where needed, then skips the value.
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Bounded parse ending exactly at the prefix-defined limit.
          /// </summary>
          public static LuckTreeCheerReq DeserializeLengthDelimited(System.IO.Stream stream, LuckTreeCheerReq instance)
          {
              // Limit = prefix + position after the prefix. Prefix 2 read at position 0 gives
              // limit 3, which covers exactly 08 and a one-byte Kind.
              long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while (true)
              {
                  if(stream.Position >= limit)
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
                          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
          /// <summary>
          /// Bounded parse over the given number of bytes from the current position.
          /// </summary>
          public static LuckTreeCheerReq DeserializeLength(System.IO.Stream stream, int length, LuckTreeCheerReq instance)
          {
              long limit = stream.Position + length;
              while (true)
              {
                  if(stream.Position >= limit)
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
                          instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                          continue;
                      default:
                          
                          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if (field == 0)
                              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                          
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          return instance;
              
          }
          
        
          /// <summary>
          /// Writes the field-1 key and Kind as a varint. Kind 1 gives 08 01, and Kind 200 gives 08
          /// C8 01.
          /// </summary>
          public static void Serialize(System.IO.Stream stream, LuckTreeCheerReq instance)
          {
              System.IO.MemoryStream msTemp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
              
              stream.WriteByte((byte)8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msTemp);
          }
          
          public static byte[] SerializeToBytes(LuckTreeCheerReq instance)
          {
              using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
          
          /// <summary>
          /// Length prefix then body. For Kind 1 the output is 02 08 01.
          /// </summary>
          public static void SerializeLengthDelimited(System.IO.Stream stream, LuckTreeCheerReq instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
          #endregion
          
    /// <summary>
    /// Field 1, varint-encoded. Defaults to 0.
    /// </summary>
    public uint Kind { get; set; }
  }
  
  #endregion
  
}
