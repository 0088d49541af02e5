/*
 * Holds four protocol-buffer message classes that convert between objects and the wire format
 * through the SilentOrbit ProtocolParser helpers. Every read path ends in a per-class ReadField.
 * The plain Deserialize overloads read until the stream ends, DeserializeLengthDelimited first
 * reads a varint byte count, and DeserializeLength takes the count from the caller; the last two
 * share ReadUntil. ReadField matches known fields by their one-byte key and skips unknown ones.
 * Serialize writes the fields in field-number order, borrowing a MemoryStream from the shared
 * ProtocolParser.Stack pool and pushing it back when done.
 */
namespace Proto
{
	using global::System;
	using global::System.IO;
	using global::System.Text;
	using global::SilentOrbit.ProtocolBuffers;
	
	/// <summary>
	/// Message with a nested TalkContent as field 1 and a varint OtherId as field 2.
	/// </summary>
	[global::System.Serializable]
	public class PrivateTalkReq
	{
		
		/// <summary>
		/// Decoded from key byte 10; Serialize throws ArgumentNullException while this is null, so
		/// it must be set before writing.
		/// </summary>
		public TalkContent Content { get; set; }
		/// <summary>
		/// Field 2, read from key byte 16; stays 0 when the input omits it.
		/// </summary>
		public ulong OtherId { get; set; }

		/// <summary>
		/// Reads fields until ReadByte reports end of stream, so the stream must hold only this
		/// message; concatenated messages need the length-delimited form.
		/// </summary>
		public static PrivateTalkReq Deserialize(Stream stream)
		{
			var instance = new PrivateTalkReq();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count in front of the fields.
		/// </summary>
		public static PrivateTalkReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new PrivateTalkReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the byte count, so no prefix is read.
		/// </summary>
		public static PrivateTalkReq DeserializeLength(Stream stream, int length)
		{
			var instance = new PrivateTalkReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is treated as one message.
		/// </summary>
		public static PrivateTalkReq Deserialize(byte[] buffer)
		{
			var instance = new PrivateTalkReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields present in the buffer overwrite, absent fields
		/// keep their old values, and Content is merged rather than replaced.
		/// </summary>
		public static PrivateTalkReq Deserialize(byte[] buffer, PrivateTalkReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The loop's only exit is end of stream; each pass consumes one complete field.
		/// </summary>
		public static PrivateTalkReq Deserialize(Stream stream, PrivateTalkReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		public static PrivateTalkReq DeserializeLengthDelimited(Stream stream, PrivateTalkReq instance)
		{
			// The limit is absolute, so the stream must report Position. Example: a prefix byte 5
			// read from the start leaves Position 1, giving limit 6, so ReadUntil consumes exactly
			// five bytes.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static PrivateTalkReq DeserializeLength(Stream stream, int length, PrivateTalkReq instance)
		{
			// With no prefix, the limit is measured from wherever the stream currently stands.
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		/// <summary>
		/// Stops only when Position lands exactly on the limit. A field that runs across the limit
		/// raises ProtocolBufferException, and end of stream before the limit raises
		/// EndOfStreamException instead of returning a partial message.
		/// </summary>
		private static PrivateTalkReq ReadUntil(Stream stream, long limit, PrivateTalkReq instance)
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
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// A key is field number times 8 plus wire type, so 10 is field 1 length-delimited and 16
		/// is field 2 varint. Any other byte is handed to ReadKey and skipped.
		/// </summary>
		private static void ReadField(int keyByte, Stream stream, PrivateTalkReq instance)
		{
			switch (keyByte)
			{
				case 10:
					// If Content already exists, from a reused instance or a repeated field 1, the
					// new bytes are merged into that object rather than replacing it.
					if (instance.Content == null)
						instance.Content = TalkContent.DeserializeLengthDelimited(stream);
					else
						TalkContent.DeserializeLengthDelimited(stream, instance.Content);
					return;
				case 16:
					instance.OtherId = ProtocolParser.ReadUInt64(stream);
					return;
			}
			// ReadKey may read more key bytes for field numbers above 15. SkipKey then discards
			// the payload according to its wire type, so extra fields from a sender do not stop
			// the read.
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			// Field number 0 is invalid in protobuf, so seeing it means the reader is no longer
			// aligned on a key.
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// The nested message is first written into a scratch stream so that its length can be
		/// emitted as a varint before its bytes.
		/// </summary>
		public static void Serialize(Stream stream, PrivateTalkReq instance)
		{
			// Taken from ProtocolParser's shared pool and returned at the end.
			MemoryStream msField = ProtocolParser.Stack.Pop();
			if (instance.Content == null)
				throw new ArgumentNullException("Content", "Required by proto specification.");
			stream.WriteByte(10);
			// A pooled stream may still hold an earlier message's bytes, so it is emptied before
			// reuse.
			msField.SetLength(0);
			TalkContent.Serialize(msField, instance.Content);
			uint length = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, length);
			// GetBuffer returns the backing array, which can be longer than the data, so only the
			// first length bytes are copied.
			stream.Write(msField.GetBuffer(), 0, (int)length);
			// OtherId is written even when it is 0.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.OtherId);
			ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// Returns a new array holding the fields with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(PrivateTalkReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to an array first so its size is known; the prefix written here is what
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PrivateTalkReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Message with six fields numbered 1 to 6 in declared order; Name and Content are
	/// length-delimited and the rest are varints.
	/// </summary>
	[global::System.Serializable]
	public class PrivateTalkNotify
	{
		
		public ulong PlayerId { get; set; }
		/// <summary>
		/// Field 2, stored as UTF-8 on the wire; Serialize requires it to be non-null.
		/// </summary>
		public string Name { get; set; }
		public uint NpcId { get; set; }
		public uint GmType { get; set; }
		public ulong OtherId { get; set; }
		/// <summary>
		/// Field 6, a nested message read from key byte 50.
		/// </summary>
		public TalkContent Content { get; set; }

		public static PrivateTalkNotify Deserialize(Stream stream)
		{
			var instance = new PrivateTalkNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static PrivateTalkNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new PrivateTalkNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PrivateTalkNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new PrivateTalkNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PrivateTalkNotify Deserialize(byte[] buffer)
		{
			var instance = new PrivateTalkNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PrivateTalkNotify Deserialize(byte[] buffer, PrivateTalkNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PrivateTalkNotify Deserialize(Stream stream, PrivateTalkNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		public static PrivateTalkNotify DeserializeLengthDelimited(Stream stream, PrivateTalkNotify instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static PrivateTalkNotify DeserializeLength(Stream stream, int length, PrivateTalkNotify instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static PrivateTalkNotify ReadUntil(Stream stream, long limit, PrivateTalkNotify instance)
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
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Key bytes map as follows: 8 is PlayerId, 18 is Name, 24 is NpcId, 32 is GmType, 40 is
		/// OtherId and 50 is Content. All other bytes go to the skip path.
		/// </summary>
		private static void ReadField(int keyByte, Stream stream, PrivateTalkNotify instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.PlayerId = ProtocolParser.ReadUInt64(stream);
					return;
				case 18:
					// Counterpart of the WriteBytes call in Serialize: a varint byte count
					// followed by UTF-8 text.
					instance.Name = ProtocolParser.ReadString(stream);
					return;
				case 24:
					instance.NpcId = ProtocolParser.ReadUInt32(stream);
					return;
				case 32:
					instance.GmType = ProtocolParser.ReadUInt32(stream);
					return;
				case 40:
					instance.OtherId = ProtocolParser.ReadUInt64(stream);
					return;
				case 50:
					// Merges into an existing Content exactly as in PrivateTalkReq.
					if (instance.Content == null)
						instance.Content = TalkContent.DeserializeLengthDelimited(stream);
					else
						TalkContent.DeserializeLengthDelimited(stream, instance.Content);
					return;
			}
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// The null checks on Name and Content run only after earlier fields are written. A null
		/// value therefore throws with PlayerId, and possibly more, already in the destination
		/// stream, and the pooled stream is not pushed back.
		/// </summary>
		public static void Serialize(Stream stream, PrivateTalkNotify instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			if (instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
			// The length prefix counts UTF-8 bytes, not characters; for example "é" is one
			// character but two bytes.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.NpcId);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.GmType);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, instance.OtherId);
			if (instance.Content == null)
				throw new ArgumentNullException("Content", "Required by proto specification.");
			stream.WriteByte(50);
			msField.SetLength(0);
			TalkContent.Serialize(msField, instance.Content);
			uint length = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(msField.GetBuffer(), 0, (int)length);
			// Returns the scratch stream to the pool for the next Serialize call.
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(PrivateTalkNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, PrivateTalkNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Message with a single string field, Content, as field 1.
	/// </summary>
	[global::System.Serializable]
	public class PTChatPlayerInfoRes
	{
		/// <summary>
		/// Required when serializing; null raises ArgumentNullException.
		/// </summary>
		public string Content { get; set; }

		public static PTChatPlayerInfoRes Deserialize(Stream stream)
		{
			var instance = new PTChatPlayerInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static PTChatPlayerInfoRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new PTChatPlayerInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PTChatPlayerInfoRes DeserializeLength(Stream stream, int length)
		{
			var instance = new PTChatPlayerInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PTChatPlayerInfoRes Deserialize(byte[] buffer)
		{
			var instance = new PTChatPlayerInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PTChatPlayerInfoRes Deserialize(byte[] buffer, PTChatPlayerInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PTChatPlayerInfoRes Deserialize(Stream stream, PTChatPlayerInfoRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		public static PTChatPlayerInfoRes DeserializeLengthDelimited(Stream stream, PTChatPlayerInfoRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static PTChatPlayerInfoRes DeserializeLength(Stream stream, int length, PTChatPlayerInfoRes instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static PTChatPlayerInfoRes ReadUntil(Stream stream, long limit, PTChatPlayerInfoRes instance)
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
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		private static void ReadField(int keyByte, Stream stream, PTChatPlayerInfoRes instance)
		{
			// Key byte 10 (field 1, length-delimited) is the only recognised field.
			if (keyByte == 10)
			{
				instance.Content = ProtocolParser.ReadString(stream);
				return;
			}
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// Writes key 10, then the UTF-8 length and the bytes. The pooled stream is taken and
		/// returned around the write, matching the other classes.
		/// </summary>
		public static void Serialize(Stream stream, PTChatPlayerInfoRes instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			if (instance.Content == null)
				throw new ArgumentNullException("Content", "Required by proto specification.");
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Content));
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(PTChatPlayerInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, PTChatPlayerInfoRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Message with four varint fields and no required checks, so any instance serializes.
	/// </summary>
	[global::System.Serializable]
	public class CostRes
	{
		
		/// <summary>
		/// Field 1, key byte 8.
		/// </summary>
		public uint Kind { get; set; }
		public uint CostId { get; set; }
		public uint Count { get; set; }
		/// <summary>
		/// Field 4, a 64-bit varint read from key byte 32.
		/// </summary>
		public ulong Id { get; set; }

		public static CostRes Deserialize(Stream stream)
		{
			var instance = new CostRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CostRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CostRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CostRes DeserializeLength(Stream stream, int length)
		{
			var instance = new CostRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CostRes Deserialize(byte[] buffer)
		{
			var instance = new CostRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CostRes Deserialize(byte[] buffer, CostRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CostRes Deserialize(Stream stream, CostRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		public static CostRes DeserializeLengthDelimited(Stream stream, CostRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static CostRes DeserializeLength(Stream stream, int length, CostRes instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static CostRes ReadUntil(Stream stream, long limit, CostRes instance)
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
				ReadField(keyByte, stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Key bytes 8, 16, 24 and 32 map to Kind, CostId, Count and Id; everything else is
		/// skipped.
		/// </summary>
		private static void ReadField(int keyByte, Stream stream, CostRes instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.Kind = ProtocolParser.ReadUInt32(stream);
					return;
				case 16:
					instance.CostId = ProtocolParser.ReadUInt32(stream);
					return;
				case 24:
					instance.Count = ProtocolParser.ReadUInt32(stream);
					return;
				case 32:
					instance.Id = ProtocolParser.ReadUInt64(stream);
					return;
			}
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// Writes all four fields even when they are zero; for example, Kind 0 produces the two
		/// bytes 8 and 0.
		/// </summary>
		public static void Serialize(Stream stream, CostRes instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.CostId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Count);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CostRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Same two-step write as the other classes: build the bytes, then prefix their count.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CostRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
