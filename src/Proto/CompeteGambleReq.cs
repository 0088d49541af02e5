/*
 * Carries three int fields, GStageIndex, FrontStageIndex and PosIndex, as protobuf fields 1 to 3,
 * and converts them to and from the wire format through the SilentOrbit ProtocolParser. The stream
 * readers share one loop and differ only in where they stop: at end of stream, after a varint
 * length prefix's worth of bytes, or after a caller-given length. The byte-array overloads go
 * through the read-to-end reader. Serialize always writes all three fields as varints, and
 * SerializeLengthDelimited prefixes that output with its byte count.
 */
#pragma warning disable 1591, 0612, 3021, 8981

namespace Proto {

  [global::System.Serializable]
  public class CompeteGambleReq {
	public CompeteGambleReq() {}
	/// <summary>
	/// No defaults are reset while reading, so a new instance starts with all three fields at zero
	/// and keeps zero for any field the message leaves out.
	/// </summary>
	public static CompeteGambleReq Deserialize(global::System.IO.Stream stream)
	{
		CompeteGambleReq instance = new CompeteGambleReq();
		CompeteGambleReq.Deserialize(stream, instance);
		return instance;
	}

	public static CompeteGambleReq DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CompeteGambleReq instance = new CompeteGambleReq();
		CompeteGambleReq.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CompeteGambleReq DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CompeteGambleReq instance = new CompeteGambleReq();
		CompeteGambleReq.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CompeteGambleReq Deserialize(byte[] buffer)
	{
		CompeteGambleReq instance = new CompeteGambleReq();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleReq.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// When the caller supplies an instance, fields missing from the buffer keep their earlier
	/// values.
	/// </summary>
	public static CompeteGambleReq Deserialize(byte[] buffer, CompeteGambleReq instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleReq.Deserialize(ms, instance);
		return instance;
	}

	public static CompeteGambleReq Deserialize(global::System.IO.Stream stream, CompeteGambleReq instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0, a varint.
			switch ((int)keyByte)
			{
				case 8:
					instance.GStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.FrontStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					// The 64-bit varint is cast to int, keeping only the low 32 bits, which is
					// what lets negative values written as ten-byte varints come back unchanged.
					instance.PosIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			// Unrecognized keys are decoded in full and skipped by wire type; a field number of 0
			// means the bytes are not a valid message.
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CompeteGambleReq DeserializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleReq instance)
	{
		// limit becomes the absolute end offset: the prefix value plus the position just after it,
		// e.g. prefix 6 read from offset 10 gives 11 + 6 = 17.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Hitting end of stream inside the declared length is an error, unlike in the
			// read-to-end reader where it ends the loop normally.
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
				case 24:
					instance.PosIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		// Position ends past the limit when the last field ran over it.
		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static CompeteGambleReq DeserializeLength(global::System.IO.Stream stream, int length, CompeteGambleReq instance)
	{
		// The caller supplies the byte count, and the stream must support Position.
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
				case 24:
					instance.PosIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
	public static void Serialize(global::System.IO.Stream stream, CompeteGambleReq instance)
	{
		// The popped item is pushed back at the end, leaving the parser's shared Stack as it found
		// it.
		var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		// Example: GStageIndex 1, FrontStageIndex 2 and PosIndex 0 are written as 8, 1, 16, 2, 24,
		// 0, six bytes with the zero included.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GStageIndex);
		stream.WriteByte(16);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FrontStageIndex);
		stream.WriteByte(24);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PosIndex);
		SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(CompeteGambleReq instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			CompeteGambleReq.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleReq instance)
	{
		// Serializing to a buffer first gives the length for the varint prefix; the example above
		// would go out as 6, 8, 1, 16, 2, 24, 0.
		byte[] buffer = CompeteGambleReq.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	public int GStageIndex { get; set; }
		
	public int FrontStageIndex { get; set; }
		
	public int PosIndex { get; set; }
  }

}
