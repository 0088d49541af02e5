/*
 * Converts a response holding a bool Ok (field 1) and an unsigned 64-bit Heroid (field 2) to and
 * from the protocol buffer wire format. Both fields are varints. The Deserialize overloads lead
 * into three read loops: the first stops at the end of the stream, and the other two stop at an
 * end offset taken from a varint prefix or from a caller-given length. Serialize writes both
 * fields in field order every time. SerializeToBytes and SerializeLengthDelimited wrap Serialize,
 * and the second adds a length prefix in front of the bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class LotteryGetRewardRes
  {
    public static LotteryGetRewardRes Deserialize(System.IO.Stream stream)
    {
      var instance = new LotteryGetRewardRes();
      Deserialize(stream, instance);
      return instance;
    }

    public static LotteryGetRewardRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      LotteryGetRewardRes instance =  new LotteryGetRewardRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static LotteryGetRewardRes DeserializeLength(System.IO.Stream stream, int length)
    {
      LotteryGetRewardRes instance =  new LotteryGetRewardRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static LotteryGetRewardRes Deserialize(byte[] buffer)
    {
      var instance = new LotteryGetRewardRes();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

		public static LotteryGetRewardRes Deserialize(byte[] buffer, LotteryGetRewardRes instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
		    Deserialize(ms, instance);
		  return instance;
    }

    /// <summary>
    /// Fields absent from the input keep whatever value the instance already had. If a field
    /// repeats, the later value replaces the earlier one.
    /// </summary>
    public static LotteryGetRewardRes Deserialize(System.IO.Stream stream, LotteryGetRewardRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        switch (keyByte)
        {
					// Key 8 is field 1 as a varint and is read as a bool.
					case 8:
						instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // Key 16 is field 2 as a varint. It is read at full 64-bit width, unlike the 32-bit
          // Heroid of the request class.
          case 16:
						instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unknown keys are decoded from their first byte and skipped by wire type. A field
            // number of 0 can only mean the stream is out of step, so it throws.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
        return instance;
    }

    public static LotteryGetRewardRes DeserializeLengthDelimited(System.IO.Stream stream, LotteryGetRewardRes instance)
    {
      // The prefix is relative to the position just after it. For example, a prefix of 4 read at
      // offset 10 leaves Position at 11, which gives an end offset of 15.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
				// The loop ends only when Position lands exactly on the end offset. Overshooting
				// throws, because a field crossed the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
    					break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
			    // Reaching the end of the stream before the end offset means the data was cut
			    // short.
			    throw new System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
					case 8:
						instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
						instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
        return instance;
    }

    public static LotteryGetRewardRes DeserializeLength(System.IO.Stream stream, int length, LotteryGetRewardRes instance)
    {
      // The length is counted from the current Position, and no prefix is read here.
      long limit = stream.Position + length;
      while (true)
      {
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
    					break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
			    throw new System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
					case 8:
						instance.Ok = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
						instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
        return instance;
    }

    public static void Serialize(System.IO.Stream stream, LotteryGetRewardRes instance)
    {
      // A scratch stream is borrowed from the shared pool and returned at the end.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Both fields are written even when they hold defaults. Ok=true and Heroid=5 give the
			// bytes 08 01 10 05.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Ok);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Heroid);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }


		public static byte[] SerializeToBytes(LotteryGetRewardRes instance)
		{
		  using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
			return ms.ToArray();
      }
		}
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, LotteryGetRewardRes instance)
    {
      // For the example above the output is 04 08 01 10 05, with the 4 counting the bytes of the
      // body that follows.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		  stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool Ok { get; set; }
    
    /// <summary>
    /// Wire field 2, 64 bits wide, which is wider than the request's Heroid.
    /// </summary>
    public ulong Heroid { get; set; }
  }
}
#endregion
#pragma warning restore 1591, 0612, 3021
