/*
 * Encodes and decodes a ranking page response: two varints, MyRank and MyLevel, a page number, and
 * a repeated list of LevelRankData entries, each carried as a nested length-delimited message.
 * Every deserialize entry point creates the Level list before reading, because ReadField appends
 * to it for each key 26 it meets. Serialize writes fields 1 and 2, then one key, length and body
 * record per list entry, then field 4. It reuses one scratch MemoryStream from
 * ProtocolParser.Stack for all entries.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class LevelRankRes
	{
		public LevelRankRes()
		{
		}

		public uint MyRank
		{
			get;
			set;
		}

		public uint MyLevel
		{
			get;
			set;
		}

		public System.Collections.Generic.List<LevelRankData> Level
		{
			get;
			set;
		}

		public uint Page
		{
			get;
			set;
		}

		public static LevelRankRes Deserialize(System.IO.Stream stream)
		{
			LevelRankRes instance = new LevelRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static LevelRankRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			LevelRankRes instance = new LevelRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static LevelRankRes DeserializeLength(System.IO.Stream stream, int length)
		{
			LevelRankRes instance = new LevelRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static LevelRankRes Deserialize(byte[] buffer)
		{
			LevelRankRes instance = new LevelRankRes();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		public static LevelRankRes Deserialize(byte[] buffer, LevelRankRes instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		public static LevelRankRes Deserialize(System.IO.Stream stream, LevelRankRes instance)
		{
			// The list is created only when it is null, so decoding into an instance that already
			// holds entries appends to them rather than replacing them.
			if (instance.Level == null)
				instance.Level = new System.Collections.Generic.List<LevelRankData>();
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

		public static LevelRankRes DeserializeLengthDelimited(System.IO.Stream stream, LevelRankRes instance)
		{
			if (instance.Level == null)
				instance.Level = new System.Collections.Generic.List<LevelRankData>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		public static LevelRankRes DeserializeLength(System.IO.Stream stream, int length, LevelRankRes instance)
		{
			if (instance.Level == null)
				instance.Level = new System.Collections.Generic.List<LevelRankData>();
			long limit = stream.Position + length;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		private static void ReadUntil(System.IO.Stream stream, long limit, LevelRankRes instance)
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
					throw new System.IO.EndOfStreamException();
				if (ReadField(stream, keyByte, instance))
					continue;
				SkipUnknown(stream, keyByte);
			}
		}

		private static bool ReadField(System.IO.Stream stream, int keyByte, LevelRankRes instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.MyRank = ProtocolParser.ReadUInt32(stream);
					return true;
				case 16:
					instance.MyLevel = ProtocolParser.ReadUInt32(stream);
					return true;
				case 26:
					// Key 26 is field 3, length-delimited. Each occurrence decodes one entry,
					// bounded by its own prefix, and adds it, so entries keep stream order. An
					// entry that lacks Name still decodes, since only Serialize checks for it.
					instance.Level.Add(LevelRankData.DeserializeLengthDelimited(stream));
					return true;
				case 32:
					instance.Page = ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(System.IO.Stream stream, LevelRankRes instance)
		{
			System.IO.MemoryStream msField = ProtocolParser.Stack.Pop();
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.MyRank);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt32(stream, instance.MyLevel);
			// A null list and an empty list both produce no key 26 records, and both decode back
			// to an empty list.
			if (instance.Level != null)
			{
				foreach (LevelRankData item in instance.Level)
				{
					stream.WriteByte((byte)26);
					// Each entry reuses the same scratch stream, so it is cleared before every
					// item. For example, a 40-byte entry followed by a 12-byte one measures 12
					// rather than 52.
					msField.SetLength(0L);
					LevelRankData.Serialize(msField, item);
					uint length = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(msField.GetBuffer(), 0, (int)length);
				}
			}
			// Page is field 4 but comes after the list. ReadField dispatches on the key byte, so
			// the order of fields in the stream does not matter to it.
			stream.WriteByte((byte)32);
			ProtocolParser.WriteUInt32(stream, instance.Page);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(LevelRankRes instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, LevelRankRes instance)
		{
			// The outer length covers every nested entry, so the whole response is held in memory
			// before any byte reaches stream.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
