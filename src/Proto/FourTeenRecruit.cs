/*
 * Defines three message classes that read and write the Protocol Buffers wire format through the
 * SilentOrbit ProtocolParser helpers: a reward request with four unsigned fields, an info response
 * built from repeated sub-messages plus a day number, and a shop entry with two unsigned fields.
 * Each class offers the same family of static methods. The plain Deserialize methods read until
 * the stream ends. DeserializeLengthDelimited first reads a varint byte count and stops there.
 * DeserializeLength stops after a byte count the caller supplies. Serialize writes the fields in
 * field-number order, and SerializeLengthDelimited writes the byte length before those bytes, so
 * its output is what DeserializeLengthDelimited expects.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Proto
{
  /// <summary>
  /// Request message with four varint fields numbered 1 to 4: Kind, Day, Id and Count.
  /// </summary>
  [global::System.Serializable]
  public class FourteenDayGetRewardReq
  {
    public FourteenDayGetRewardReq() {}
    
    /// <summary>
    /// Backing fields start at 0, so any field absent from the input keeps 0 on a fresh instance,
    /// or its earlier value when an existing instance is passed in.
    /// </summary>
    private uint _Kind = default;
    public uint Kind
    {
      get { return _Kind; }
      set { _Kind = value; }
    }
    private uint _Day = default;
    public uint Day
    {
      get { return _Day; }
      set { _Day = value; }
    }
    private uint _Id = default;
    public uint Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private uint _Count = default;
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Reads to the end of the stream, so the stream must hold this message and nothing after it,
    /// or the trailing bytes are parsed as more fields.
    /// </summary>
    public static FourteenDayGetRewardReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FourteenDayGetRewardReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint length prefix first, as written by SerializeLengthDelimited, and leaves the
    /// stream just past this message.
    /// </summary>
    public static FourteenDayGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FourteenDayGetRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses exactly length bytes from the current position, for callers that already know the
    /// message size from elsewhere.
    /// </summary>
    public static FourteenDayGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FourteenDayGetRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream that is disposed once parsing ends; the whole buffer is
    /// treated as one message.
    /// </summary>
    public static FourteenDayGetRewardReq Deserialize(byte[] buffer)
    {
      var instance = new FourteenDayGetRewardReq();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance instead of a new one, so fields missing from the buffer keep
    /// whatever values the instance already had.
    /// </summary>
    public static FourteenDayGetRewardReq Deserialize(byte[] buffer, FourteenDayGetRewardReq instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each loop step reads one key byte, which in protobuf is (field number &lt;&lt; 3) | wire
    /// type; the known single-byte keys are matched directly and their varint value follows.
    /// </summary>
    public static FourteenDayGetRewardReq Deserialize(global::System.IO.Stream stream, FourteenDayGetRewardReq instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          // ReadByte returns -1 at end of stream, which here is the normal end of the message.
          case -1:
            return instance;
          // 8 is field 1 with wire type 0 (varint): (1 << 3) | 0; likewise 16, 24 and 32 are
          // fields 2, 3 and 4.
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Any other key, including a known field number sent with a different wire type, is
          // decoded fully by ReadKey from this first byte and its value is skipped.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            // A decoded field number of 0 is not a valid protobuf field and means the reader is
            // out of step with the data, so parsing stops with an exception.
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }
    
    /// <summary>
    /// Reads one message whose byte length precedes it as a varint; stream.Position is read, so the
    /// stream must support Position.
    /// </summary>
    public static FourteenDayGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenDayGetRewardReq instance)
    {
      // Example: prefix 6 read while the stream ends at position 10 gives limit 16, so the loop
      // consumes bytes 10 to 15.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // If a value that began before the limit runs past it, the loop exits with Position beyond
      // limit and the check after the loop throws.
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          // End of stream inside the declared length means the data is truncated, unlike the plain
          // Deserialize where it ends the message.
          case -1:
            throw new global::System.IO.EndOfStreamException();
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Read past max limit
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Same parsing as the length-delimited form, but the byte count comes from the length argument
    /// rather than from the stream.
    /// </summary>
    public static FourteenDayGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length, FourteenDayGetRewardReq instance)
    {
      // Example: Position 20 and length 8 give limit 28; a length of 0 skips the loop and returns
      // the instance unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          case -1:
            throw new global::System.IO.EndOfStreamException();
          case 8:
            instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Read past max limit
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Writes all four fields as key byte plus varint, including fields whose value is 0, so a
    /// default request still produces eight bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FourteenDayGetRewardReq instance)
    {
      // A scratch MemoryStream is borrowed from the parser's shared stack and pushed back at the
      // end, keeping the stack balanced.
      var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Day);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      stream.WriteByte(32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and returns its contents as an array;
    /// SerializeLengthDelimited uses this to learn the length before writing.
    /// </summary>
    public static byte[] SerializeToBytes(FourteenDayGetRewardReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the full byte array first because the varint length prefix must be written before the
    /// body and depends on its size.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenDayGetRewardReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
  }
  
  /// <summary>
  /// Response message with repeated sub-messages in fields 1, 2, 4 and 5 and a varint Day in field
  /// 3.
  /// </summary>
  [global::System.Serializable]
  public class FourteenInfoRes
  {
    public FourteenInfoRes() {}
    
    /// <summary>
    /// Lists are null on a new instance until one of the Deserialize methods creates them;
    /// Serialize treats a null list as having no entries.
    /// </summary>
    public global::System.Collections.Generic.List<FourteenDayLoginInfo> LoginInfos { get; set; }
  
    public global::System.Collections.Generic.List<FourteenDayTaskInfo> TaskInfos { get; set; }
  
    /// <summary>
    /// Plain auto-property, so it starts at 0 and is overwritten each time field 3 appears in the
    /// input.
    /// </summary>
    public uint Day { get; set; }
    
    public global::System.Collections.Generic.List<FourteenDayShopBuyTimesRes> ShopInfo { get; set; }
  
    public global::System.Collections.Generic.List<FourteenDayAvailInfo> AvailInfos { get; set; }
  
    /// <summary>
    /// Like the other entry points, creates an instance and delegates to the overload that fills an
    /// existing one.
    /// </summary>
    public static FourteenInfoRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FourteenInfoRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FourteenInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FourteenInfoRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FourteenInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FourteenInfoRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FourteenInfoRes Deserialize(byte[] buffer)
    {
      var instance = new FourteenInfoRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FourteenInfoRes Deserialize(byte[] buffer, FourteenInfoRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Repeated fields append one element per occurrence of their key; parsing into an existing
    /// instance adds to its lists instead of clearing them.
    /// </summary>
    public static FourteenInfoRes Deserialize(global::System.IO.Stream stream, FourteenInfoRes instance)
    {
      // Each list is created only when null, so Add below never meets a null list and existing
      // entries are kept.
      if(instance.LoginInfos == null)
        instance.LoginInfos = new global::System.Collections.Generic.List<FourteenDayLoginInfo>();
      if(instance.TaskInfos == null)
        instance.TaskInfos = new global::System.Collections.Generic.List<FourteenDayTaskInfo>();
      if(instance.ShopInfo == null)
        instance.ShopInfo = new global::System.Collections.Generic.List<FourteenDayShopBuyTimesRes>();
      if(instance.AvailInfos == null)
        instance.AvailInfos = new global::System.Collections.Generic.List<FourteenDayAvailInfo>();
      while (true)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          case -1:
            return instance;
          // 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2; 18, 34 and 42 are
          // fields 2, 4 and 5. Each element is read with its own length prefix.
          case 10:
            instance.LoginInfos.Add(FourteenDayLoginInfo.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.TaskInfos.Add(FourteenDayTaskInfo.DeserializeLengthDelimited(stream));
            continue;
          // 24 is field 3 with wire type 0, a plain varint.
          case 24:
            instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.ShopInfo.Add(FourteenDayShopBuyTimesRes.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.AvailInfos.Add(FourteenDayAvailInfo.DeserializeLengthDelimited(stream));
            continue;
          // Unknown keys are skipped with SkipKey so newer senders can add fields without breaking
          // this reader.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }
    
    /// <summary>
    /// Same list setup and field handling as the plain form, but bounded by a varint length prefix
    /// read from the stream.
    /// </summary>
    public static FourteenInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenInfoRes instance)
    {
      if(instance.LoginInfos == null)
        instance.LoginInfos = new global::System.Collections.Generic.List<FourteenDayLoginInfo>();
      if(instance.TaskInfos == null)
        instance.TaskInfos = new global::System.Collections.Generic.List<FourteenDayTaskInfo>();
      if(instance.ShopInfo == null)
        instance.ShopInfo = new global::System.Collections.Generic.List<FourteenDayShopBuyTimesRes>();
      if(instance.AvailInfos == null)
        instance.AvailInfos = new global::System.Collections.Generic.List<FourteenDayAvailInfo>();
      // The prefix is read after the lists are created, so the lists exist even if reading the
      // prefix throws.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          // Nested elements read with DeserializeLengthDelimited move the stream forward by their
          // own lengths, and the outer loop checks its limit after each one.
          case -1:
            throw new global::System.IO.EndOfStreamException();
          case 10:
            instance.LoginInfos.Add(FourteenDayLoginInfo.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.TaskInfos.Add(FourteenDayTaskInfo.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.ShopInfo.Add(FourteenDayShopBuyTimesRes.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.AvailInfos.Add(FourteenDayAvailInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Read past max limit
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Bounded by the caller-supplied length; nested elements still carry their own length prefixes
    /// inside that range.
    /// </summary>
    public static FourteenInfoRes DeserializeLength(global::System.IO.Stream stream, int length, FourteenInfoRes instance)
    {
      if(instance.LoginInfos == null)
        instance.LoginInfos = new global::System.Collections.Generic.List<FourteenDayLoginInfo>();
      if(instance.TaskInfos == null)
        instance.TaskInfos = new global::System.Collections.Generic.List<FourteenDayTaskInfo>();
      if(instance.ShopInfo == null)
        instance.ShopInfo = new global::System.Collections.Generic.List<FourteenDayShopBuyTimesRes>();
      if(instance.AvailInfos == null)
        instance.AvailInfos = new global::System.Collections.Generic.List<FourteenDayAvailInfo>();
      // limit is a long so Position plus length is computed without int overflow.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          case -1:
            throw new global::System.IO.EndOfStreamException();
          case 10:
            instance.LoginInfos.Add(FourteenDayLoginInfo.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.TaskInfos.Add(FourteenDayTaskInfo.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.Day = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 34:
            instance.ShopInfo.Add(FourteenDayShopBuyTimesRes.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.AvailInfos.Add(FourteenDayAvailInfo.DeserializeLengthDelimited(stream));
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Read past max limit
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Writes every element of each non-null list under its field key, then Day, in field-number
    /// order; Day is always written even when it is 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FourteenInfoRes instance)
    {
      // The borrowed MemoryStream holds one element at a time so its length is known before the
      // element bytes are copied out.
      var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      if (instance.LoginInfos != null)
      {
        foreach (var item in instance.LoginInfos)
        {
          
          stream.WriteByte(10);
          // Resetting the length clears the previous element's bytes; without it each element
          // would carry the ones before it.
          ms.SetLength(0);
          FourteenDayLoginInfo.Serialize(ms, item);
          // Example: an element that serializes to 5 bytes produces key 10, length byte 5, then
          // those 5 bytes.
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // WriteTo copies the whole scratch buffer contents into the output stream, regardless of
          // the buffer's current position.
          ms.WriteTo(stream);
        }
      }
      if (instance.TaskInfos != null)
      {
        foreach (var item in instance.TaskInfos)
        {
          
          stream.WriteByte(18);
          ms.SetLength(0);
          FourteenDayTaskInfo.Serialize(ms, item);
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          ms.WriteTo(stream);
        }
      }
      
      // 24 is field 3, varint; Day sits between the task and shop lists to keep field-number
      // order.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Day);
      if (instance.ShopInfo != null)
      {
        foreach (var item in instance.ShopInfo)
        {
          
          stream.WriteByte(34);
          ms.SetLength(0);
          FourteenDayShopBuyTimesRes.Serialize(ms, item);
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          ms.WriteTo(stream);
        }
      }
      if (instance.AvailInfos != null)
      {
        foreach (var item in instance.AvailInfos)
        {
          
          stream.WriteByte(42);
          ms.SetLength(0);
          FourteenDayAvailInfo.Serialize(ms, item);
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          ms.WriteTo(stream);
        }
      }
      // Returns the scratch stream to the shared stack so later Serialize calls can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// Nested elements are serialized through the same shared scratch-stream stack while this
    /// MemoryStream collects the outer bytes.
    /// </summary>
    public static byte[] SerializeToBytes(FourteenInfoRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Output is a varint byte count followed by the message, matching what
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenInfoRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
  }
  
  /// <summary>
  /// Shop entry with two varint fields: BuyTime as field 1 and Id as field 2; FourteenInfoRes reads
  /// and writes it as a length-delimited element.
  /// </summary>
  [global::System.Serializable]
  public class FourteenDayShopBuyTimesRes
  {
    public FourteenDayShopBuyTimesRes() {}
    
    /// <summary>
    /// Both values default to 0 and stay so when the field is missing from the input.
    /// </summary>
    private uint _BuyTime = default;
    public uint BuyTime
    {
      get { return _BuyTime; }
      set { _BuyTime = value; }
    }
    private uint _Id = default;
    public uint Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    /// <summary>
    /// Reads until the end of the stream; to read one element embedded in a larger message, use
    /// DeserializeLengthDelimited instead.
    /// </summary>
    public static FourteenDayShopBuyTimesRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new FourteenDayShopBuyTimesRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static FourteenDayShopBuyTimesRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new FourteenDayShopBuyTimesRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static FourteenDayShopBuyTimesRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new FourteenDayShopBuyTimesRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static FourteenDayShopBuyTimesRes Deserialize(byte[] buffer)
    {
      var instance = new FourteenDayShopBuyTimesRes();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static FourteenDayShopBuyTimesRes Deserialize(byte[] buffer, FourteenDayShopBuyTimesRes instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Matches key 8 (field 1, varint) and key 16 (field 2, varint); every other key is skipped,
    /// and a decoded field 0 throws.
    /// </summary>
    public static FourteenDayShopBuyTimesRes Deserialize(global::System.IO.Stream stream, FourteenDayShopBuyTimesRes instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          // End of stream ends the message and returns whatever fields were read, possibly none.
          case -1:
            return instance;
          case 8:
            instance.BuyTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }
    
    /// <summary>
    /// This is the form FourteenInfoRes calls for each key-34 element, so the limit keeps it from
    /// consuming the fields that follow the element.
    /// </summary>
    public static FourteenDayShopBuyTimesRes DeserializeLengthDelimited(global::System.IO.Stream stream, FourteenDayShopBuyTimesRes instance)
    {
      // Example: prefix 4 at position 30 after the prefix gives limit 34, which fits key 8, a
      // one-byte BuyTime, key 16 and a one-byte Id.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          // Running out of bytes before the limit means the element was cut short, so this throws
          // instead of returning a partial entry.
          case -1:
            throw new global::System.IO.EndOfStreamException();
          case 8:
            instance.BuyTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Read past max limit
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Same field handling, with the caller giving the byte count; a length that ends inside a
    /// field makes the final Position check throw.
    /// </summary>
    public static FourteenDayShopBuyTimesRes DeserializeLength(global::System.IO.Stream stream, int length, FourteenDayShopBuyTimesRes instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch (n)
        {
          case -1:
            throw new global::System.IO.EndOfStreamException();
          case 8:
            instance.BuyTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Read past max limit
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      
      return instance;
    }
    
    /// <summary>
    /// Writes both fields, zeros included, so a default entry encodes as four bytes: 8, 0, 16, 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, FourteenDayShopBuyTimesRes instance)
    {
      var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuyTime);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
    
    /// <summary>
    /// Returns the bytes without a length prefix; the plain Deserialize(byte[]) overload reads that
    /// form back.
    /// </summary>
    public static byte[] SerializeToBytes(FourteenDayShopBuyTimesRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The varint prefix counts only the body bytes; for a default entry it is 4, followed by those
    /// four bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, FourteenDayShopBuyTimesRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
