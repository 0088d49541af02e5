/*
 * Converts a message holding one unsigned 32-bit Heroid to and from the protocol buffer wire
 * format, where Heroid is field 1 encoded as a varint. Every Deserialize overload leads into one
 * of three read loops, and they differ only in where reading stops: at the end of the stream,
 * after a varint length prefix, or after a length the caller gives. Serialize always writes the
 * field. SerializeToBytes runs Serialize into a fresh MemoryStream, and SerializeLengthDelimited
 * puts the byte count of that output in front of it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Proto {
  [global::System.Serializable]
  public class LotteryGetRewardReq
  {
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this message and nothing
    /// after it.
    /// </summary>
    public static LotteryGetRewardReq Deserialize(System.IO.Stream stream)
    {
      var instance = new LotteryGetRewardReq();
      Deserialize(stream, instance);
      return instance;
    }

    public static LotteryGetRewardReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      LotteryGetRewardReq instance =  new LotteryGetRewardReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static LotteryGetRewardReq DeserializeLength(System.IO.Stream stream, int length)
    {
      LotteryGetRewardReq instance =  new LotteryGetRewardReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static LotteryGetRewardReq Deserialize(byte[] buffer)
    {
      var instance = new LotteryGetRewardReq();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

		/// <summary>
		/// Fills an instance the caller supplies, so Heroid keeps its earlier value if the buffer
		/// has no field 1.
		/// </summary>
		public static LotteryGetRewardReq Deserialize(byte[] buffer, LotteryGetRewardReq instance)
		{
		  using (var ms = new System.IO.MemoryStream(buffer))
		    Deserialize(ms, instance);
		  return instance;
    }

    public static LotteryGetRewardReq Deserialize(System.IO.Stream stream, LotteryGetRewardReq instance)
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
					// Key byte 8 is field 1 shifted left by three with wire type 0 (varint). If
					// field 1 appears more than once, each read overwrites the last, so the final
					// value wins.
					case 8:
						instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            // Any other key, which may span several bytes, is decoded starting from this first
            // byte. Field 0 cannot occur in valid data, and any other unknown field is skipped by
            // its wire type instead of being rejected.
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

    public static LotteryGetRewardReq DeserializeLengthDelimited(System.IO.Stream stream, LotteryGetRewardReq instance)
    {
      // The varint prefix gives the body size. Adding the current Position turns it into an
      // absolute end offset, so the stream must support Position.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
				// Stopping exactly on the end offset completes the message. Going past it means a
				// field ran across the boundary.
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
			    // Here the end of the stream is an error, because the prefix promised more bytes
			    // than the stream held.
			    throw new System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
					case 8:
						instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static LotteryGetRewardReq DeserializeLength(System.IO.Stream stream, int length, LotteryGetRewardReq instance)
    {
      // Uses the same bounded loop as the length-delimited form, but the caller supplies the size,
      // so no prefix is read.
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
						instance.Heroid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

    public static void Serialize(System.IO.Stream stream, LotteryGetRewardReq instance)
    {
      // The scratch stream taken from the shared pool is pushed back before returning, which keeps
      // the pool balanced.
      var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Heroid is written even when it is zero. For example, 300 gives the bytes 08 AC 02.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Heroid);
      SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
    }


		public static byte[] SerializeToBytes(LotteryGetRewardReq instance)
		{
		  using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
			return ms.ToArray();
      }
		}
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, LotteryGetRewardReq instance)
    {
      // The body is built first because its length must be known before the prefix can be written.
      // For Heroid 300 the output is 03 08 AC 02.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		  stream.Write(buffer, 0, buffer.Length);
    }
  
    public uint Heroid { get; set; }
  }
}
#endregion
#pragma warning restore 1591, 0612, 3021
