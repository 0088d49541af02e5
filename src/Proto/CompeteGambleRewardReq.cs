/*
 * Carries two int fields, GStageIndex and FrontStageIndex, as protobuf fields 1 and 2, and moves
 * them to and from the wire format through the SilentOrbit ProtocolParser. Reading enters through
 * one of three stream methods that share one loop and differ only in where they stop. The
 * byte-array overloads wrap a MemoryStream around the read-to-end one. Writing goes through
 * Serialize, which the byte-array and length-delimited writers build on.
 */
#pragma warning disable 1591, 0612, 3021, 8981

namespace Proto {

  [global::System.Serializable]
  public class CompeteGambleRewardReq {
	public CompeteGambleRewardReq() {}
	/// <summary>
	/// Consumes the stream to its end, so nothing may follow the message.
	/// </summary>
	public static CompeteGambleRewardReq Deserialize(global::System.IO.Stream stream)
	{
		CompeteGambleRewardReq instance = new CompeteGambleRewardReq();
		CompeteGambleRewardReq.Deserialize(stream, instance);
		return instance;
	}

	/// <summary>
	/// Reads a varint byte count first, then exactly that many bytes.
	/// </summary>
	public static CompeteGambleRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CompeteGambleRewardReq instance = new CompeteGambleRewardReq();
		CompeteGambleRewardReq.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CompeteGambleRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CompeteGambleRewardReq instance = new CompeteGambleRewardReq();
		CompeteGambleRewardReq.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CompeteGambleRewardReq Deserialize(byte[] buffer)
	{
		CompeteGambleRewardReq instance = new CompeteGambleRewardReq();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleRewardReq.Deserialize(ms, instance);
		return instance;
	}

	public static CompeteGambleRewardReq Deserialize(byte[] buffer, CompeteGambleRewardReq instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleRewardReq.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Both properties start at zero on a new instance; when a field is absent it keeps whatever
	/// the instance already held.
	/// </summary>
	public static CompeteGambleRewardReq Deserialize(global::System.IO.Stream stream, CompeteGambleRewardReq instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch ((int)keyByte)
			{
				// Key 8 is field 1 and key 16 is field 2, both varints; a repeated key simply
				// overwrites the earlier value.
				case 8:
					instance.GStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.FrontStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			// Any other key is decoded in full, checked for the invalid field number 0 and skipped
			// according to its wire type.
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CompeteGambleRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleRewardReq instance)
	{
		// The stream must report Position, since the end offset is the prefix value plus the
		// position after reading the prefix.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch ((int)keyByte)
			{
				case 8:
					instance.GStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.FrontStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		// Throws when the last field's data ran beyond the declared end.
		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static CompeteGambleRewardReq DeserializeLength(global::System.IO.Stream stream, int length, CompeteGambleRewardReq instance)
	{
		// Same loop with the byte count given by the caller; a length of 0 reads nothing and
		// returns the instance unchanged.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch ((int)keyByte)
			{
				case 8:
					instance.GStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.FrontStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
	public static void Serialize(global::System.IO.Stream stream, CompeteGambleRewardReq instance)
	{
		// The Stack item is popped and pushed back, so the parser's shared stack is unchanged
		// afterward.
		var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		// A value of 300 in GStageIndex takes two varint bytes, 172 and 2, after key 8; a negative
		// value takes ten.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GStageIndex);
		stream.WriteByte(16);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FrontStageIndex);
		SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(CompeteGambleRewardReq instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			CompeteGambleRewardReq.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleRewardReq instance)
	{
		// Example: fields 1 and 2 give the body 8, 1, 16, 2, so the stream receives 4, 8, 1, 16,
		// 2.
		byte[] buffer = CompeteGambleRewardReq.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	public int GStageIndex { get; set; }
		
	public int FrontStageIndex { get; set; }
  }

}
