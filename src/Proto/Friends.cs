/*
 * Four message classes read and write the protocol buffer wire format through ProtocolParser: a
 * trend entry that holds a list of nested Para messages, a response that holds an id list, a list
 * of trend entries and a count, a request with two ulong fields, and a response with one bool
 * field. Each class can be read in three ways: to the end of the stream, by a varint length
 * prefix, or by a byte count the caller gives. The last two share ReadUntil, and all three pass
 * each key byte to ReadField. FriendTrendsRes nests TrendInfo, and TrendInfo nests Para, through
 * their length-delimited read and write methods. Serialize borrows a scratch MemoryStream from
 * ProtocolParser.Stack and pushes it back when it ends.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{

/// <summary>
/// Fields 1 to 7 use key bytes 8, 16, 24, 32, 40, 50 and 56. A key byte is the field number times 8
/// plus the wire type, so 50 is field 6 with wire type 2 (length-delimited) and the others are wire
/// type 0 varints.
/// </summary>
[global::System.Serializable]
public class TrendInfo
{
	public TrendInfo() {}

	public static TrendInfo Deserialize(Stream stream)
	{
		TrendInfo instance = new TrendInfo();
		Deserialize(stream, instance);
		return instance;
	}

	public static TrendInfo DeserializeLengthDelimited(Stream stream)
	{
		TrendInfo instance = new TrendInfo();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static TrendInfo DeserializeLength(Stream stream, int length)
	{
		TrendInfo instance = new TrendInfo();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// The array is wrapped in a MemoryStream and read to its end, so the whole array must be
	/// exactly one message.
	/// </summary>
	public static TrendInfo Deserialize(byte[] buffer)
	{
		TrendInfo instance = new TrendInfo();
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	/// <summary>
	/// Fills a caller-given instance. Scalars present in the buffer overwrite old values, absent
	/// ones keep them, and Para items are appended to any existing Contents list rather than
	/// replacing it.
	/// </summary>
	public static TrendInfo Deserialize(byte[] buffer, TrendInfo instance)
	{
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	/// <summary>
	/// Contents is created if null so ReadField can Add without a check. The loop stops only when
	/// ReadByte returns -1 at a key boundary, so it consumes everything left in the stream.
	/// </summary>
	public static TrendInfo Deserialize(Stream stream, TrendInfo instance)
	{
		if (instance.Contents == null)
			instance.Contents = new List<Para>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			ReadField(stream, keyByte, instance);
		}
		return instance;
	}

	public static TrendInfo DeserializeLengthDelimited(Stream stream, TrendInfo instance)
	{
		if (instance.Contents == null)
			instance.Contents = new List<Para>();
		// The varint prefix plus the Position reached after reading it gives the absolute end
		// offset, so the stream must support Position. Example: a one-byte prefix 5 at offset 10
		// leaves Position 11, so the limit is 16.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	public static TrendInfo DeserializeLength(Stream stream, int length, TrendInfo instance)
	{
		if (instance.Contents == null)
			instance.Contents = new List<Para>();
		// Same as the prefixed form, except the caller supplies the byte count and no prefix is
		// read.
		long limit = stream.Position + length;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	private static void ReadUntil(Stream stream, long limit, TrendInfo instance)
	{
		while (true)
		{
			// Landing exactly on the limit ends the message. Going past it means the last field
			// ran into the bytes that follow, and that is treated as corrupt input.
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// In a bounded message, running out of data before the limit is an error, unlike the
			// open-ended Deserialize loop.
			if (keyByte == -1)
				throw new EndOfStreamException();
			ReadField(stream, keyByte, instance);
		}
	}

	private static void ReadField(Stream stream, int keyByte, TrendInfo instance)
	{
		// Only single-byte keys are matched here, which covers field numbers 1 to 15. Any other
		// byte falls through to the generic key reader.
		switch (keyByte)
		{
			case 8:
				// A scalar field that occurs twice is overwritten, so the last occurrence wins.
				instance.Id = ProtocolParser.ReadUInt64(stream);
				return;
			case 16:
				instance.Kind = ProtocolParser.ReadUInt32(stream);
				return;
			case 24:
				instance.Playerid = ProtocolParser.ReadUInt64(stream);
				return;
			case 32:
				instance.Congratulateable = ProtocolParser.ReadBool(stream);
				return;
			case 40:
				instance.Timestamp = ProtocolParser.ReadUInt32(stream);
				return;
			case 50:
				// Each occurrence appends one Para, which reads its own varint length prefix and
				// stops at that length.
				instance.Contents.Add(Para.DeserializeLengthDelimited(stream));
				return;
			case 56:
				instance.Iscongratulate = ProtocolParser.ReadBool(stream);
				return;
		}
		// ReadKey takes keyByte as the first byte of a possibly multi-byte varint key and reads
		// the rest. Field number 0 never appears in valid data, so it signals a misaligned stream.
		// Any other unknown field is skipped according to its wire type.
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		if (key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		ProtocolParser.SkipKey(stream, key);
	}

	public static void Serialize(Stream stream, TrendInfo instance)
	{
		// The borrowed buffer holds one nested Para at a time and is pushed back at the end of the
		// method.
		MemoryStream msField = ProtocolParser.Stack.Pop();
		// Every scalar is written each time, even when zero or false, so the output always
		// contains keys 8 through 40 and 56, in field-number order.
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, instance.Id);
		stream.WriteByte(16);
		ProtocolParser.WriteUInt32(stream, instance.Kind);
		stream.WriteByte(24);
		ProtocolParser.WriteUInt64(stream, instance.Playerid);
		stream.WriteByte(32);
		ProtocolParser.WriteBool(stream, instance.Congratulateable);
		stream.WriteByte(40);
		ProtocolParser.WriteUInt32(stream, instance.Timestamp);
		// A null Contents writes no field 6 at all, which gives the same bytes as an empty list.
		if (instance.Contents != null)
		{
			foreach (Para item in instance.Contents)
			{
				stream.WriteByte(50);
				// Clearing the buffer drops the previous item, so each Para is measured on its
				// own.
				msField.SetLength(0);
				Para.Serialize(msField, item);
				// The nested message is written to the scratch stream first because its length
				// must come before it. GetBuffer can be longer than the data, so only length bytes
				// are copied. Example: a 3-byte Para is written as 50, 3, then those 3 bytes.
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
		}
		stream.WriteByte(56);
		ProtocolParser.WriteBool(stream, instance.Iscongratulate);
		ProtocolParser.Stack.Push(msField);
	}

	/// <summary>
	/// ToArray copies out only the written bytes before the stream is disposed.
	/// </summary>
	public static byte[] SerializeToBytes(TrendInfo instance)
	{
		using (MemoryStream memory = new MemoryStream())
		{
			Serialize(memory, instance);
			return memory.ToArray();
		}
	}

	/// <summary>
	/// Serializes to an array first to learn its size, then writes the size as a varint followed by
	/// the bytes. DeserializeLengthDelimited reads this form back.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, TrendInfo instance)
	{
		byte[] data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

	/// <summary>
	///id
	/// </summary>
	public ulong Id { get; set; }

	/// <summary>
	///类型
	/// </summary>
	public uint Kind { get; set; }

	/// <summary>
	///谁说的
	/// </summary>
	public ulong Playerid { get; set; }

/// <summary>
///可祝福
/// </summary>
	public bool Congratulateable { get; set; }

	/// <summary>
	///时间戳
	/// </summary>
	public uint Timestamp { get; set; }

/// <summary>
///内容
/// </summary>
	public List<Para> Contents { get; set; }

/// <summary>
///是否已祝福
/// </summary>
	public bool Iscongratulate { get; set; }

}

/// <summary>
/// Key byte 8 is field 1, with one ulong varint per key. Key byte 18 is field 2 with wire type 2,
/// holding a nested TrendInfo. Key byte 24 is field 3.
/// </summary>
[global::System.Serializable]
public class FriendTrendsRes
{
	public FriendTrendsRes() {}

	public static FriendTrendsRes Deserialize(Stream stream)
	{
		FriendTrendsRes instance = new FriendTrendsRes();
		Deserialize(stream, instance);
		return instance;
	}

	public static FriendTrendsRes DeserializeLengthDelimited(Stream stream)
	{
		FriendTrendsRes instance = new FriendTrendsRes();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static FriendTrendsRes DeserializeLength(Stream stream, int length)
	{
		FriendTrendsRes instance = new FriendTrendsRes();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static FriendTrendsRes Deserialize(byte[] buffer)
	{
		FriendTrendsRes instance = new FriendTrendsRes();
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	public static FriendTrendsRes Deserialize(byte[] buffer, FriendTrendsRes instance)
	{
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	/// <summary>
	/// Both lists are created before any read, so a message with no ids or no entries still gives
	/// empty lists rather than null.
	/// </summary>
	public static FriendTrendsRes Deserialize(Stream stream, FriendTrendsRes instance)
	{
		if (instance.Congedids == null)
			instance.Congedids = new List<ulong>();
		if (instance.Infos == null)
			instance.Infos = new List<TrendInfo>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			ReadField(stream, keyByte, instance);
		}
		return instance;
	}

	public static FriendTrendsRes DeserializeLengthDelimited(Stream stream, FriendTrendsRes instance)
	{
		if (instance.Congedids == null)
			instance.Congedids = new List<ulong>();
		if (instance.Infos == null)
			instance.Infos = new List<TrendInfo>();
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	public static FriendTrendsRes DeserializeLength(Stream stream, int length, FriendTrendsRes instance)
	{
		if (instance.Congedids == null)
			instance.Congedids = new List<ulong>();
		if (instance.Infos == null)
			instance.Infos = new List<TrendInfo>();
		long limit = stream.Position + length;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	/// <summary>
	/// Same bounded loop as in TrendInfo. Each nested TrendInfo runs its own ReadUntil against its
	/// own, smaller limit inside this one.
	/// </summary>
	private static void ReadUntil(Stream stream, long limit, FriendTrendsRes instance)
	{
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			ReadField(stream, keyByte, instance);
		}
	}

	private static void ReadField(Stream stream, int keyByte, FriendTrendsRes instance)
	{
		switch (keyByte)
		{
			case 8:
				// Ids arrive unpacked, with key byte 8 before each value. Each one appends an
				// entry, so duplicates are kept. A packed list would carry key byte 10 and fall
				// through to be skipped.
				instance.Congedids.Add(ProtocolParser.ReadUInt64(stream));
				return;
			case 18:
				// TrendInfo.DeserializeLengthDelimited reads the entry's length prefix and stops
				// exactly at its end, leaving the stream at the next key.
				instance.Infos.Add(TrendInfo.DeserializeLengthDelimited(stream));
				return;
			case 24:
				instance.Times = ProtocolParser.ReadUInt32(stream);
				return;
		}
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		if (key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		ProtocolParser.SkipKey(stream, key);
	}

	public static void Serialize(Stream stream, FriendTrendsRes instance)
	{
		MemoryStream msField = ProtocolParser.Stack.Pop();
		if (instance.Congedids != null)
		{
			// One key byte and one varint are written per id. A null or empty list writes nothing.
			foreach (ulong id in instance.Congedids)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, id);
			}
		}
		if (instance.Infos != null)
		{
			foreach (TrendInfo info in instance.Infos)
			{
				stream.WriteByte(18);
				msField.SetLength(0);
				// TrendInfo.Serialize pops its own scratch buffer from the pool rather than
				// writing into msField, so the entry is written into msField without its inner
				// Para data landing in the same buffer.
				TrendInfo.Serialize(msField, info);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
		}
		// Times is written even when zero.
		stream.WriteByte(24);
		ProtocolParser.WriteUInt32(stream, instance.Times);
		ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(FriendTrendsRes instance)
	{
		using (MemoryStream memory = new MemoryStream())
		{
			Serialize(memory, instance);
			return memory.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, FriendTrendsRes instance)
	{
		byte[] data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

	/// <summary>
	///已祝福timeinfoid列表
	/// </summary>
	public List<ulong> Congedids { get; set; }

	/// <summary>
	///历史动态
	/// </summary>
	public List<TrendInfo> Infos { get; set; }

	/// <summary>
	///可祝福次数
	/// </summary>
	public uint Times { get; set; }

}

/// <summary>
/// Two ulong fields, under key bytes 8 and 16.
/// </summary>
[global::System.Serializable]
public class FriendCongratulateReq
{
	public FriendCongratulateReq() {}

	public static FriendCongratulateReq Deserialize(Stream stream)
	{
		FriendCongratulateReq instance = new FriendCongratulateReq();
		Deserialize(stream, instance);
		return instance;
	}

	public static FriendCongratulateReq DeserializeLengthDelimited(Stream stream)
	{
		FriendCongratulateReq instance = new FriendCongratulateReq();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static FriendCongratulateReq DeserializeLength(Stream stream, int length)
	{
		FriendCongratulateReq instance = new FriendCongratulateReq();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static FriendCongratulateReq Deserialize(byte[] buffer)
	{
		FriendCongratulateReq instance = new FriendCongratulateReq();
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	public static FriendCongratulateReq Deserialize(byte[] buffer, FriendCongratulateReq instance)
	{
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	/// <summary>
	/// No list fields exist, so nothing needs setting up before the read loop.
	/// </summary>
	public static FriendCongratulateReq Deserialize(Stream stream, FriendCongratulateReq instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			ReadField(stream, keyByte, instance);
		}
		return instance;
	}

	/// <summary>
	/// The end offset is the varint prefix plus the Position after it, and ReadUntil must land
	/// exactly on it.
	/// </summary>
	public static FriendCongratulateReq DeserializeLengthDelimited(Stream stream, FriendCongratulateReq instance)
	{
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	public static FriendCongratulateReq DeserializeLength(Stream stream, int length, FriendCongratulateReq instance)
	{
		long limit = stream.Position + length;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	private static void ReadUntil(Stream stream, long limit, FriendCongratulateReq instance)
	{
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			ReadField(stream, keyByte, instance);
		}
	}

	private static void ReadField(Stream stream, int keyByte, FriendCongratulateReq instance)
	{
		switch (keyByte)
		{
			case 8:
				// If the field occurs twice, the later value replaces the earlier one.
				instance.Id = ProtocolParser.ReadUInt64(stream);
				return;
			case 16:
				instance.Playerid = ProtocolParser.ReadUInt64(stream);
				return;
		}
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		if (key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		ProtocolParser.SkipKey(stream, key);
	}

	/// <summary>
	/// Both fields are always written, so the output is at least four bytes: a key byte plus a
	/// one-byte varint for each field.
	/// </summary>
	public static void Serialize(Stream stream, FriendCongratulateReq instance)
	{
		MemoryStream msField = ProtocolParser.Stack.Pop();
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, instance.Id);
		stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, instance.Playerid);
		ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(FriendCongratulateReq instance)
	{
		using (MemoryStream memory = new MemoryStream())
		{
			Serialize(memory, instance);
			return memory.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, FriendCongratulateReq instance)
	{
		byte[] data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

	/// <summary>
	///动态消息ID
	/// </summary>
	public ulong Id { get; set; }

	/// <summary>
	///目标玩家ID
	/// </summary>
	public ulong Playerid { get; set; }

}

/// <summary>
/// One bool field, under key byte 8.
/// </summary>
[global::System.Serializable]
public class FriendCongratulateRes
{
	public FriendCongratulateRes() {}

	public static FriendCongratulateRes Deserialize(Stream stream)
	{
		FriendCongratulateRes instance = new FriendCongratulateRes();
		Deserialize(stream, instance);
		return instance;
	}

	public static FriendCongratulateRes DeserializeLengthDelimited(Stream stream)
	{
		FriendCongratulateRes instance = new FriendCongratulateRes();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static FriendCongratulateRes DeserializeLength(Stream stream, int length)
	{
		FriendCongratulateRes instance = new FriendCongratulateRes();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static FriendCongratulateRes Deserialize(byte[] buffer)
	{
		FriendCongratulateRes instance = new FriendCongratulateRes();
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	public static FriendCongratulateRes Deserialize(byte[] buffer, FriendCongratulateRes instance)
	{
		using (MemoryStream memory = new MemoryStream(buffer))
			Deserialize(memory, instance);
		return instance;
	}

	/// <summary>
	/// Reads until the stream ends. A repeated key 8 overwrites the flag, so the last value read
	/// wins.
	/// </summary>
	public static FriendCongratulateRes Deserialize(Stream stream, FriendCongratulateRes instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			ReadField(stream, keyByte, instance);
		}
		return instance;
	}

	public static FriendCongratulateRes DeserializeLengthDelimited(Stream stream, FriendCongratulateRes instance)
	{
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	public static FriendCongratulateRes DeserializeLength(Stream stream, int length, FriendCongratulateRes instance)
	{
		long limit = stream.Position + length;
		ReadUntil(stream, limit, instance);
		return instance;
	}

	private static void ReadUntil(Stream stream, long limit, FriendCongratulateRes instance)
	{
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			ReadField(stream, keyByte, instance);
		}
	}

	private static void ReadField(Stream stream, int keyByte, FriendCongratulateRes instance)
	{
		// With only one known field, a single comparison is used in place of a switch.
		if (keyByte == 8)
		{
			instance.Iscongok = ProtocolParser.ReadBool(stream);
			return;
		}
		// Any other key is read in full and skipped by its wire type. Field 0 is rejected as a
		// sign of a misaligned stream.
		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		if (key.Field == 0)
			throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		ProtocolParser.SkipKey(stream, key);
	}

	public static void Serialize(Stream stream, FriendCongratulateRes instance)
	{
		MemoryStream msField = ProtocolParser.Stack.Pop();
		// The flag is always written, even when false, as key 8 followed by one varint byte.
		stream.WriteByte(8);
		ProtocolParser.WriteBool(stream, instance.Iscongok);
		ProtocolParser.Stack.Push(msField);
	}

	public static byte[] SerializeToBytes(FriendCongratulateRes instance)
	{
		using (MemoryStream memory = new MemoryStream())
		{
			Serialize(memory, instance);
			return memory.ToArray();
		}
	}

	/// <summary>
	/// Example: the body is 2 bytes, so the output is 2, then 8, then the bool byte.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, FriendCongratulateRes instance)
	{
		byte[] data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

	/// <summary>
	///是否成功
	/// </summary>
	public bool Iscongok { get; set; }

}

}
