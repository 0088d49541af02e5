/*
 * Carries a single bool, CanGetGambleReward, as protobuf field 1, and converts it to and from the
 * wire format with the SilentOrbit ProtocolParser. The three stream readers share one loop and
 * differ only in their stopping rule. The byte-array overloads wrap a MemoryStream around the
 * read-to-end reader, and the writers all build on Serialize.
 */
#pragma warning disable 1591, 0612, 3021, 8981

namespace Proto {

  [global::System.Serializable]
  public class CompeteGambleRewardRes {
	public CompeteGambleRewardRes() {}
	/// <summary>
	/// Reads until the stream ends, so the stream must contain only this message.
	/// </summary>
	public static CompeteGambleRewardRes Deserialize(global::System.IO.Stream stream)
	{
		CompeteGambleRewardRes instance = new CompeteGambleRewardRes();
		CompeteGambleRewardRes.Deserialize(stream, instance);
		return instance;
	}

	public static CompeteGambleRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CompeteGambleRewardRes instance = new CompeteGambleRewardRes();
		CompeteGambleRewardRes.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CompeteGambleRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CompeteGambleRewardRes instance = new CompeteGambleRewardRes();
		CompeteGambleRewardRes.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CompeteGambleRewardRes Deserialize(byte[] buffer)
	{
		CompeteGambleRewardRes instance = new CompeteGambleRewardRes();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleRewardRes.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// A buffer without field 1 leaves the caller's instance unchanged.
	/// </summary>
	public static CompeteGambleRewardRes Deserialize(byte[] buffer, CompeteGambleRewardRes instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleRewardRes.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// A new instance reads as false when field 1 is missing, since no default is set before the
	/// loop.
	/// </summary>
	public static CompeteGambleRewardRes Deserialize(global::System.IO.Stream stream, CompeteGambleRewardRes instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch ((int)keyByte)
			{
				// Key 8 is field 1 as a varint, decoded by ReadBool.
				case 8:
					instance.CanGetGambleReward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
			}
			// Other keys are decoded in full and skipped; field number 0 stops parsing with an
			// exception.
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CompeteGambleRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleRewardRes instance)
	{
		// The end offset is the varint prefix plus the position after it, e.g. prefix 2 read at
		// offset 0 gives a limit of 3.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Data ending before the limit is an error here, not a normal end.
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch ((int)keyByte)
			{
				case 8:
					instance.CanGetGambleReward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
			}
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		// Catches a field that ran past the declared end.
		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static CompeteGambleRewardRes DeserializeLength(global::System.IO.Stream stream, int length, CompeteGambleRewardRes instance)
	{
		// A zero length reads nothing and leaves the instance as it was.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch ((int)keyByte)
			{
				case 8:
					instance.CanGetGambleReward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
			}
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}
		
	public static void Serialize(global::System.IO.Stream stream, CompeteGambleRewardRes instance)
	{
		// Popped and pushed back so the parser's shared Stack is left as found.
		var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		// The field is always written, so true gives the bytes 8, 1 and false gives 8, 0.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CanGetGambleReward);
		SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(CompeteGambleRewardRes instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			CompeteGambleRewardRes.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleRewardRes instance)
	{
		// The two-byte body gets a one-byte length prefix, so true goes out as 2, 8, 1.
		byte[] buffer = CompeteGambleRewardRes.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	public bool CanGetGambleReward { get; set; }
  }

}
