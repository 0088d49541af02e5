/*
 * Holds one gamble record with eight fields and converts it to and from the protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. Reading goes through one of three stream
 * readers that share one loop and differ only in where they stop. Deserialize reads until the
 * stream ends, DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength
 * takes the count from the caller. The byte-array overloads wrap the buffer in a MemoryStream and
 * use the read-to-end reader. Writing goes the other way: Serialize emits the fields in
 * field-number order, SerializeToBytes captures that in memory, and SerializeLengthDelimited
 * prefixes the captured bytes with their length.
 */
#pragma warning disable 1591, 0612, 3021, 8981

namespace Proto {

  [global::System.Serializable]
  public class CompeteGambleInfo {
	public CompeteGambleInfo() {}
	/// <summary>
	/// Reads until the end of the stream, so the stream must hold only this message; a second
	/// message after it would overwrite the fields of this same instance.
	/// </summary>
	public static CompeteGambleInfo Deserialize(global::System.IO.Stream stream)
	{
		CompeteGambleInfo instance = new CompeteGambleInfo();
		CompeteGambleInfo.Deserialize(stream, instance);
		return instance;
	}

	/// <summary>
	/// Expects a varint length before the message body and stops after exactly that many bytes, so
	/// several messages can be read one after another from one stream.
	/// </summary>
	public static CompeteGambleInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CompeteGambleInfo instance = new CompeteGambleInfo();
		CompeteGambleInfo.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CompeteGambleInfo DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CompeteGambleInfo instance = new CompeteGambleInfo();
		CompeteGambleInfo.DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// The MemoryStream is disposed as soon as parsing ends; a null buffer fails in the
	/// MemoryStream constructor before any parsing starts.
	/// </summary>
	public static CompeteGambleInfo Deserialize(byte[] buffer)
	{
		CompeteGambleInfo instance = new CompeteGambleInfo();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleInfo.Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fills a caller-supplied instance, so any field absent from the buffer keeps the value it
	/// already had, except Status and RewardStatus, which the stream reader resets first.
	/// </summary>
	public static CompeteGambleInfo Deserialize(byte[] buffer, CompeteGambleInfo instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			CompeteGambleInfo.Deserialize(ms, instance);
		return instance;
	}

	public static CompeteGambleInfo Deserialize(global::System.IO.Stream stream, CompeteGambleInfo instance)
	{
		// Status and RewardStatus are reset before reading, so a message without field 3 or 7
		// still yields GROUP_NOT_START and NOT_AVAILABLE; the other properties are left untouched
		// when missing.
		instance.Status = COMPSTATUS.GROUP_NOT_START;
		instance.RewardStatus = COMPREWARDSTATUS.NOT_AVAILABLE;
		while (true)
		{
			// Each key is the protobuf (field number << 3) | wire type; the switch matches the
			// one-byte keys of known fields directly, e.g. 42 = 5 << 3 | 2 is field 5 as a
			// length-prefixed string and 48 = 6 << 3 | 0 is field 6 as a varint.
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch ((int)keyByte)
			{
				case 8:
					// The varint is read as 64 bits and cast down, so a negative int written by
					// Serialize as a ten-byte sign-extended varint comes back as the same value,
					// e.g. -1 round-trips.
					instance.GStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					// continue goes straight back to the top of the while loop, skipping the
					// generic key handling below.
					continue;
				case 16:
					instance.FrontStageIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.Status = (COMPSTATUS)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 48:
					instance.GambleDiamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.RewardStatus = (COMPREWARDSTATUS)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.RewardDiamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
			// Keys not matched above, including the multi-byte keys of field numbers 16 and up,
			// are decoded in full; field number 0 is never valid in protobuf, and any other
			// unknown field is skipped by its wire type so parsing can go on.
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CompeteGambleInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleInfo instance)
	{
		instance.Status = COMPSTATUS.GROUP_NOT_START;
		instance.RewardStatus = COMPREWARDSTATUS.NOT_AVAILABLE;
		// The prefix is a varint byte count; adding the position after it gives the absolute end
		// offset, e.g. a prefix of 20 read from offset 0 leaves the stream at 1 and gives a limit
		// of 21. The stream must support Position.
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
				case 24:
					instance.Status = (COMPSTATUS)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 48:
					instance.GambleDiamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.RewardStatus = (COMPREWARDSTATUS)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.RewardDiamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
			}
			var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		// A field whose value crossed the limit leaves Position beyond it; this check turns that
		// into an error instead of quietly consuming part of whatever follows.
		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		return instance;
	}

	public static CompeteGambleInfo DeserializeLength(global::System.IO.Stream stream, int length, CompeteGambleInfo instance)
	{
		instance.Status = COMPSTATUS.GROUP_NOT_START;
		instance.RewardStatus = COMPREWARDSTATUS.NOT_AVAILABLE;
		// Same loop as the length-delimited reader, but the byte count comes from the caller; a
		// length of 0 reads nothing and returns after only the two resets.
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
					instance.Status = (COMPSTATUS)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.PlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 48:
					instance.GambleDiamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.RewardStatus = (COMPREWARDSTATUS)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.RewardDiamond = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
	public static void Serialize(global::System.IO.Stream stream, CompeteGambleInfo instance)
	{
		// The item popped from the parser's shared Stack is pushed back at the end, so these two
		// calls must stay paired.
		var msField = SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
		// Every scalar field is written even when zero, so a serialized message is never empty;
		// e.g. GStageIndex 3 becomes the bytes 8, 3.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GStageIndex);
		stream.WriteByte(16);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FrontStageIndex);
		stream.WriteByte(24);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
		stream.WriteByte(32);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
		// A null PlayerName is left out entirely, while an empty string is written as key 42 with
		// a zero length; on reading, an absent name leaves the property null on a new instance.
		if (instance.PlayerName != null)
		{
			stream.WriteByte(42);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
		}
		stream.WriteByte(48);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.GambleDiamond);
		stream.WriteByte(56);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardStatus);
		stream.WriteByte(64);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RewardDiamond);
		SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(CompeteGambleInfo instance)
	{
		// ToArray copies only the bytes written, not the stream's spare capacity.
		using (var ms = new global::System.IO.MemoryStream())
		{
			CompeteGambleInfo.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CompeteGambleInfo instance)
	{
		// The message is serialized into a buffer first because its length has to be written, as a
		// varint, before the body.
		byte[] buffer = CompeteGambleInfo.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

	public int GStageIndex { get; set; }
		
	public int FrontStageIndex { get; set; }
		
	/// <summary>
	/// Field 3, key 24; reads as GROUP_NOT_START whenever a message leaves it out.
	/// </summary>
	public COMPSTATUS Status { get; set; }
		
	public ulong PlayerId { get; set; }
		
	public string PlayerName { get; set; }
		
	public uint GambleDiamond { get; set; }
		
	/// <summary>
	/// Field 7, key 56; reads as NOT_AVAILABLE whenever a message leaves it out.
	/// </summary>
	public COMPREWARDSTATUS RewardStatus { get; set; }
		
	public uint RewardDiamond { get; set; }
  }

}
