/*
 * Encodes and decodes one ranking entry of eight protobuf fields: two UTF-8 strings, five varint
 * numbers and a nested PlayerQQInfo message, read with the same pair of loops as the request
 * types. ReadField maps each single-byte key to a property and returns false for anything else, so
 * SkipUnknown can step over it. Serialize writes the fields in field-number order. It requires
 * Name, leaves out a null FamilyName or QqInfo, and borrows a MemoryStream from
 * ProtocolParser.Stack as scratch space to size the nested message before copying it out.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class LevelRankData
	{
		public LevelRankData()
		{
		}

		public uint Rank
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string FamilyName
		{
			get;
			set;
		}

		public ulong Ability
		{
			get;
			set;
		}

		public uint Level
		{
			get;
			set;
		}

		public ulong Id
		{
			get;
			set;
		}

		public ulong FamilId
		{
			get;
			set;
		}

		public PlayerQQInfo QqInfo
		{
			get;
			set;
		}

		public static LevelRankData Deserialize(System.IO.Stream stream)
		{
			LevelRankData instance = new LevelRankData();
			Deserialize(stream, instance);
			return instance;
		}

		public static LevelRankData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			LevelRankData instance = new LevelRankData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static LevelRankData DeserializeLength(System.IO.Stream stream, int length)
		{
			LevelRankData instance = new LevelRankData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static LevelRankData Deserialize(byte[] buffer)
		{
			LevelRankData instance = new LevelRankData();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		public static LevelRankData Deserialize(byte[] buffer, LevelRankData instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		public static LevelRankData Deserialize(System.IO.Stream stream, LevelRankData instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				if (ReadField(stream, keyByte, instance))
					continue;
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		public static LevelRankData DeserializeLengthDelimited(System.IO.Stream stream, LevelRankData instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		public static LevelRankData DeserializeLength(System.IO.Stream stream, int length, LevelRankData instance)
		{
			long limit = stream.Position + length;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		private static void ReadUntil(System.IO.Stream stream, long limit, LevelRankData instance)
		{
			while (true)
			{
				// A limit that is passed rather than met means the last value read ran past the
				// declared size, and this is reported as a protocol error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the length prefix promised more data
				// than the stream holds.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if (ReadField(stream, keyByte, instance))
					continue;
				SkipUnknown(stream, keyByte);
			}
		}

		private static bool ReadField(System.IO.Stream stream, int keyByte, LevelRankData instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.Rank = ProtocolParser.ReadUInt32(stream);
					return true;
				// Keys 18 and 26 are fields 2 and 3 with wire type 2: a varint byte length
				// followed by the UTF-8 text.
				case 18:
					instance.Name = ProtocolParser.ReadString(stream);
					return true;
				case 26:
					instance.FamilyName = ProtocolParser.ReadString(stream);
					return true;
				case 32:
					instance.Ability = ProtocolParser.ReadUInt64(stream);
					return true;
				case 40:
					instance.Level = ProtocolParser.ReadUInt32(stream);
					return true;
				case 48:
					instance.Id = ProtocolParser.ReadUInt64(stream);
					return true;
				case 56:
					instance.FamilId = ProtocolParser.ReadUInt64(stream);
					return true;
				// Key 66 is field 8, length-delimited. A second occurrence merges into the
				// existing QqInfo object instead of replacing it.
				case 66:
					if (instance.QqInfo == null)
						instance.QqInfo = PlayerQQInfo.DeserializeLengthDelimited(stream);
					else
						PlayerQQInfo.DeserializeLengthDelimited(stream, instance.QqInfo);
					return true;
				default:
					return false;
			}
		}

		private static void SkipUnknown(System.IO.Stream stream, int keyByte)
		{
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(System.IO.Stream stream, LevelRankData instance)
		{
			System.IO.MemoryStream msField = ProtocolParser.Stack.Pop();
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.Rank);
			// Name is the only field whose absence throws, and by this point the Rank bytes are
			// already on stream.
			if (instance.Name == null)
				throw new System.ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte((byte)18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			// A null FamilyName is left out entirely, so a fresh reader sees it as null again,
			// while an empty string is still written with length 0.
			if (instance.FamilyName != null)
			{
				stream.WriteByte((byte)26);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
			}
			stream.WriteByte((byte)32);
			ProtocolParser.WriteUInt64(stream, instance.Ability);
			stream.WriteByte((byte)40);
			ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte((byte)48);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte((byte)56);
			ProtocolParser.WriteUInt64(stream, instance.FamilId);
			if (instance.QqInfo != null)
			{
				stream.WriteByte((byte)66);
				// The scratch stream is reset first so that bytes from an earlier use are not
				// counted in this length.
				msField.SetLength(0L);
				PlayerQQInfo.Serialize(msField, instance.QqInfo);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer exposes the whole backing array, which can be longer than the data, so
				// only the first length bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)length);
			}
			// The scratch stream goes back on the shared stack so the next Serialize call can
			// reuse it.
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(LevelRankData instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, LevelRankData instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
