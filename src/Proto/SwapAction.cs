/*
 * Defines four message classes: a swap request with an id and a count, a paged rank request, a
 * rank response, and one rank entry. Each has static methods that encode and decode the protocol
 * buffer wire format through the SilentOrbit ProtocolParser helpers. Decoding reads one tag byte
 * at a time and matches known tags directly. Any other byte goes to ReadKey and SkipKey, so
 * unknown fields are passed over. AbilityRankRes nests AbilityRankData as a repeated
 * length-delimited field, and AbilityRankData nests PlayerQQInfo the same way. Their Serialize
 * methods borrow a scratch MemoryStream from ProtocolParser.Stack to measure each nested message
 * before writing its length prefix.
 */
namespace Proto {
  [global::System.Serializable]
  public class SwapActionReq {
    public SwapActionReq() {}
    
    /// <summary>
    /// Field 1, a varint, encoded behind tag byte 8 (field number 1 shifted left three bits, wire
    /// type 0).
    /// </summary>
    public uint Id { get; set; }
    /// <summary>
    /// Field 2, a varint, encoded behind tag byte 16 (2 &lt;&lt; 3 | 0).
    /// </summary>
    public uint Count { get; set; }
    /// <summary>
    /// Reads into a new instance with no length limit, so decoding runs until ReadByte reports end
    /// of stream.
    /// </summary>
    public static SwapActionReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new SwapActionReq();
      Deserialize(stream, instance);
       return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, as written by SerializeLengthDelimited.
    /// </summary>
    public static SwapActionReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      SwapActionReq instance = new SwapActionReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position; the stream must support Position.
    /// </summary>
    public static SwapActionReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      SwapActionReq instance = new SwapActionReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Wraps the buffer in a MemoryStream and decodes all of it; an empty array yields an instance
    /// with Id and Count left at 0.
    /// </summary>
    public static SwapActionReq Deserialize(byte[] buffer)
    {
      var instance = new SwapActionReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into an existing instance, so fields missing from the buffer keep their previous
    /// values.
    /// </summary>
    public static SwapActionReq Deserialize(byte[] buffer, SwapActionReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static SwapActionReq Deserialize(global::System.IO.Stream stream, SwapActionReq instance)
    {
      // The loop ends only when ReadByte returns -1; reaching end of stream between fields is the
      // normal way out.
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
        {
          break;
        }
        #region switch
        // Matches the raw tag byte, which works only for keys that fit in one byte with the
        // expected wire type. For example, byte 8 is field 1 as a varint. A field-1 key with
        // another wire type, such as 10, does not match here and is skipped below.
        switch (num)
        {
          case 8:
          {
            // When a field occurs twice, the later value overwrites the earlier one.
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16:
          {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        // Any other byte starts a key that ReadKey completes, reading more bytes if the key spans
        // several.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        // Field number 0 is not valid in the wire format, so a zero here means the reader is out
        // of step with the data.
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        // Unknown fields are skipped by their wire type rather than rejected, so messages carrying
        // extra fields still decode.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }


    public static SwapActionReq DeserializeLengthDelimited(global::System.IO.Stream stream, SwapActionReq instance)
    {
      // The prefix is read as a varint; for example, a prefix byte 04 gives a 4-byte body.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static SwapActionReq DeserializeLength(global::System.IO.Stream stream, int length, SwapActionReq instance)
    {
      // Absolute end position; the loop relies on stream.Position advancing with each read.
      long endPosition = stream.Position + length;
      while (true)
      {
        // The check runs before each tag, so a value that ran over the end is caught only after it
        // has been read.
        if (stream.Position >= endPosition)
        {
          // Landing exactly on the end is success; overshooting means the length prefix did not
          // match the field boundaries.
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Unlike the unbounded Deserialize, reaching end of stream inside a declared length is an
        // error.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();

        #region switch
        switch (num)
        {
          case 8:
          {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16:
          {
            instance.Count = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        // Unknown keys are handled as in Deserialize: completed by ReadKey, rejected if the field
        // is 0, otherwise skipped.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, SwapActionReq instance)
    {
      // Borrows a scratch stream from the shared stack; this message has no nested fields, so the
      // stream is never written, only handed back at the end.
      System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        // Both fields are always written, even when 0; for example, Id 5 and Count 3 produce the
        // bytes 08 05 10 03.
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Count);
      // Puts the scratch stream back so later Serialize calls can reuse it.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
  
    /// <summary>
    /// Encodes into a fresh MemoryStream; ToArray returns only the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(SwapActionReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first because the varint length prefix must be known before the body
    /// is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SwapActionReq instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // For example, a 4-byte body is written as prefix 04 followed by those 4 bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    

    
  }
    [global::System.Serializable]
  public class AbilityRankReq {
    public AbilityRankReq() {}
    
    private uint _Page = default(uint);
    public uint Page
    {
      get { return _Page; }
      set { _Page = value; }
    }
    /// <summary>
    /// The decode overloads follow the same pattern as SwapActionReq: the plain forms read to end
    /// of stream, and the Length forms stop at a byte count.
    /// </summary>
    public static AbilityRankReq Deserialize(global::System.IO.Stream stream)
    {
      var instance = new AbilityRankReq();
      Deserialize(stream, instance);
       return instance;
    }

    public static AbilityRankReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      AbilityRankReq instance = new AbilityRankReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AbilityRankReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      AbilityRankReq instance = new AbilityRankReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static AbilityRankReq Deserialize(byte[] buffer)
    {
      var instance = new AbilityRankReq();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static AbilityRankReq Deserialize(byte[] buffer, AbilityRankReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static AbilityRankReq Deserialize(global::System.IO.Stream stream, AbilityRankReq instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
        {
          break;
        }
        #region switch
        // Only tag byte 8 (field 1, varint) is recognised; every other key is either skipped or
        // rejected as field 0.
        switch (num)
        {
          case 8:
          {
            instance.Page = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }


    public static AbilityRankReq DeserializeLengthDelimited(global::System.IO.Stream stream, AbilityRankReq instance)
    {
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static AbilityRankReq DeserializeLength(global::System.IO.Stream stream, int length, AbilityRankReq instance)
    {
      // Bounded decode: the loop must stop exactly at this position, or it throws.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();

        #region switch
        switch (num)
        {
          case 8:
          {
            instance.Page = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, AbilityRankReq instance)
    {
      // Page is always written, so a zero page still yields the two bytes 08 00.
      System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Page);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
  
    public static byte[] SerializeToBytes(AbilityRankReq instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, AbilityRankReq instance)
    {
      // The length prefix comes from the fully encoded body.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    

  }
    [global::System.Serializable]
  public class AbilityRankRes {
    /// <summary>
    /// Backing list for field 3; it starts null and is created by the deserializers.
    /// </summary>
    private global::System.Collections.Generic.List<global::Proto.AbilityRankData> _Ability;

    public AbilityRankRes() {}
    
    private uint _MyRank = default(uint);
    public uint MyRank
    {
      get { return _MyRank; }
      set { _MyRank = value; }
    }
    /// <summary>
    /// Field 2 is read and written as a 64-bit varint, unlike the 32-bit fields around it.
    /// </summary>
    private ulong _MyAbility = default(ulong);
    public ulong MyAbility
    {
      get { return _MyAbility; }
      set { _MyAbility = value; }
    }

    /// <summary>
    /// Repeated field 3; each entry is encoded as its own length-delimited AbilityRankData.
    /// </summary>
    public global::System.Collections.Generic.List<global::Proto.AbilityRankData> Ability
    {
      get { return _Ability; }
      set { _Ability = value; }
    }
  

    private uint _Page = default(uint);
    public uint Page
    {
      get { return _Page; }
      set { _Page = value; }
    }
    public static AbilityRankRes Deserialize(global::System.IO.Stream stream)
    {
      var instance = new AbilityRankRes();
      Deserialize(stream, instance);
       return instance;
    }

    public static AbilityRankRes DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      AbilityRankRes instance = new AbilityRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AbilityRankRes DeserializeLength(global::System.IO.Stream stream, int length)
    {
      AbilityRankRes instance = new AbilityRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static AbilityRankRes Deserialize(byte[] buffer)
    {
      var instance = new AbilityRankRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static AbilityRankRes Deserialize(byte[] buffer, AbilityRankRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static AbilityRankRes Deserialize(global::System.IO.Stream stream, AbilityRankRes instance)
    {
      // Creates the list before decoding so field 3 entries can be appended. An existing list is
      // kept, so decoding into a reused instance adds to its entries instead of replacing them.
      if(instance.Ability == null)
        instance.Ability = new global::System.Collections.Generic.List<global::Proto.AbilityRankData>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
        {
          break;
        }
        #region switch
        switch (num)
        {
          case 8:
          {
            instance.MyRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16:
          {
            instance.MyAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Tag 26 is field 3 with wire type 2 (3 << 3 | 2). Each occurrence adds one entry, so
          // entry order follows the stream.
          case 26:
          {
            // The nested message reads its own length prefix and stops at its end, leaving the
            // stream at the next tag.
            instance.Ability.Add(global::Proto.AbilityRankData.DeserializeLengthDelimited(stream));
            continue;
          }
          // Page is field 4 and comes after the list on the wire.
          case 32:
          {
            instance.Page = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }


    public static AbilityRankRes DeserializeLengthDelimited(global::System.IO.Stream stream, AbilityRankRes instance)
    {
      // The list is prepared here and again in DeserializeLength, so either entry point leaves
      // Ability non-null.
      if(instance.Ability == null)
        instance.Ability = new global::System.Collections.Generic.List<global::Proto.AbilityRankData>();
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static AbilityRankRes DeserializeLength(global::System.IO.Stream stream, int length, AbilityRankRes instance)
    {
      if(instance.Ability == null)
        instance.Ability = new global::System.Collections.Generic.List<global::Proto.AbilityRankData>();
      // Nested entries are bounded by their own prefixes inside this range; one that overruns it
      // surfaces here as Read past max limit.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();

        #region switch
        switch (num)
        {
          case 8:
          {
            instance.MyRank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 16:
          {
            instance.MyAbility = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 26:
          {
            instance.Ability.Add(global::Proto.AbilityRankData.DeserializeLengthDelimited(stream));
            continue;
          }
          case 32:
          {
            instance.Page = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, AbilityRankRes instance)
    {
      // Scratch stream used to measure each nested entry before its length prefix is written.
      System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MyRank);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.MyAbility);
        // A null list writes nothing for field 3, and so does an empty list; both decode back as
        // an empty list.
        if(instance.Ability != null)
        {
          foreach(var item in instance.Ability)
          {
            stream.WriteByte(26);
            // Clears the scratch stream so each entry is measured alone; without this, earlier
            // entries would be counted in psize and sent again.
            ms.SetLength(0);
            global::Proto.AbilityRankData.Serialize(ms, item);
            // For example, a 20-byte entry gives psize 20, which fits in a single varint byte
            // because it is below 128.
            uint psize = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, psize);
            // GetBuffer returns the whole internal array, which can be longer than the data, so
            // only psize bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)psize);
          }
        }
        // Page is written after the entries, keeping field order 1 to 4.
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Page);
      // The scratch stream is handed back once all entries are written.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
  
    public static byte[] SerializeToBytes(AbilityRankRes instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, AbilityRankRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    

  }
    [global::System.Serializable]
  public class AbilityRankData {
    public AbilityRankData() {}
    
    private uint _Rank = default(uint);
    public uint Rank
    {
      get { return _Rank; }
      set { _Rank = value; }
    }
    /// <summary>
    /// Field 2, required when serializing: Serialize throws ArgumentNullException if it is null.
    /// </summary>
    private string _Name = default(string);
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    /// <summary>
    /// Field 3, optional: left out of the output when null.
    /// </summary>
    private string _FamilyName = default(string);
    public string FamilyName
    {
      get { return _FamilyName; }
      set { _FamilyName = value; }
    }
    private ulong _Ability = default(ulong);
    public ulong Ability
    {
      get { return _Ability; }
      set { _Ability = value; }
    }
    private uint _Level = default(uint);
    public uint Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private ulong _Id = default(ulong);
    public ulong Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    
    private ulong _FamilId = default(ulong);
    public ulong FamilId
    {
      get { return _FamilId; }
      set { _FamilId = value; }
    }
    /// <summary>
    /// Field 8, a nested message; null means it is absent on the wire.
    /// </summary>
    private global::Proto.PlayerQQInfo _QqInfo = null;
    public global::Proto.PlayerQQInfo QqInfo
    {
      get { return _QqInfo; }
      set { _QqInfo = value; }
    }
    public static AbilityRankData Deserialize(global::System.IO.Stream stream)
    {
      var instance = new AbilityRankData();
      Deserialize(stream, instance);
       return instance;
    }

    public static AbilityRankData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      AbilityRankData instance = new AbilityRankData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static AbilityRankData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      AbilityRankData instance = new AbilityRankData();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static AbilityRankData Deserialize(byte[] buffer)
    {
      var instance = new AbilityRankData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static AbilityRankData Deserialize(byte[] buffer, AbilityRankData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads to end of stream; a repeated scalar or string field keeps its last value.
    /// </summary>
    public static AbilityRankData Deserialize(global::System.IO.Stream stream, AbilityRankData instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
        {
          break;
        }
        #region switch
        switch (num)
        {
          case 8:
          {
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          // Tag 18 is field 2 with wire type 2; ReadString reads a length-prefixed string.
          case 18:
          {
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 26:
          {
            instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          // Tags 32, 40, 48 and 56 are fields 4 to 7, all varints; Ability, Id and FamilId use
          // 64-bit reads.
          case 32:
          {
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48:
          {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56:
          {
            instance.FamilId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Tag 66 is field 8 with wire type 2 (8 << 3 | 2).
          case 66:
          {
            // A second occurrence merges into the existing QqInfo instead of replacing it, so
            // fields the later copy lacks keep their earlier values.
            if(instance.QqInfo == null)
              instance.QqInfo = global::Proto.PlayerQQInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
            continue;
          }
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }


    public static AbilityRankData DeserializeLengthDelimited(global::System.IO.Stream stream, AbilityRankData instance)
    {
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static AbilityRankData DeserializeLength(global::System.IO.Stream stream, int length, AbilityRankData instance)
    {
      // Bounded form of the same decode, stopping exactly at the declared end.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();

        #region switch
        switch (num)
        {
          case 8:
          {
            instance.Rank = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 18:
          {
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 26:
          {
            instance.FamilyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          }
          case 32:
          {
            instance.Ability = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          }
          case 48:
          {
            instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56:
          {
            instance.FamilId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 66:
          {
            if(instance.QqInfo == null)
              instance.QqInfo = global::Proto.PlayerQQInfo.DeserializeLengthDelimited(stream);
            else
              global::Proto.PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
            continue;
          }
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
        #endregion
      }

      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, AbilityRankData instance)
    {
      // Scratch stream used only for the nested QqInfo.
      System.IO.MemoryStream ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rank);
        // The check comes after Rank is written, so when Name is null the output already holds
        // field 1.
        if(instance.Name == null)
          throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
        stream.WriteByte(18);
        // Strings are written as UTF-8 bytes behind a varint byte count, so the prefix counts
        // bytes, not characters.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
        if(instance.FamilyName != null)
        {
          stream.WriteByte(26);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
        }
        // Numeric fields are always written, even when 0.
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Ability);
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.FamilId);
        if(instance.QqInfo != null)
        {
          stream.WriteByte(66);
          // Clears the scratch stream before encoding QqInfo into it, so its length covers that
          // message alone.
          ms.SetLength(0);
          global::Proto.PlayerQQInfo.Serialize(ms, instance.QqInfo);
          uint psize = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, psize);
          // Only psize bytes of the internal buffer are copied, as with the entries in
          // AbilityRankRes.
          stream.Write(ms.GetBuffer(), 0, (int)psize);
        }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
    }
  
    /// <summary>
    /// Goes through Serialize, so the same ArgumentNullException applies when Name is null.
    /// </summary>
    public static byte[] SerializeToBytes(AbilityRankData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, AbilityRankData instance)
    {
      // Builds the body first so its byte length can be written ahead of it.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    

  }
}
