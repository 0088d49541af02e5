/*
 * Reads and writes a protobuf request whose only field, a varint at field 1, is a page number. The
 * layout matches FamilyRankReq byte for byte, so the two messages cannot be told apart by their
 * encoding alone. The Deserialize overloads funnel into either a loop that reads to the end of the
 * stream or the bounded ReadUntil loop, and both dispatch keys through ReadField with SkipUnknown
 * as the fallback.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class LevelRankReq
	{
		public LevelRankReq()
		{
		}

		public uint Page
		{
			get;
			set;
		}

		public static LevelRankReq Deserialize(System.IO.Stream stream)
		{
			LevelRankReq instance = new LevelRankReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static LevelRankReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			LevelRankReq instance = new LevelRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static LevelRankReq DeserializeLength(System.IO.Stream stream, int length)
		{
			LevelRankReq instance = new LevelRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static LevelRankReq Deserialize(byte[] buffer)
		{
			LevelRankReq instance = new LevelRankReq();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Fills an instance the caller supplies, so a Page that is already set stays unchanged
		/// when the buffer has no key 8. An empty buffer returns instance untouched.
		/// </summary>
		public static LevelRankReq Deserialize(byte[] buffer, LevelRankReq instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		public static LevelRankReq Deserialize(System.IO.Stream stream, LevelRankReq instance)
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

		public static LevelRankReq DeserializeLengthDelimited(System.IO.Stream stream, LevelRankReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		public static LevelRankReq DeserializeLength(System.IO.Stream stream, int length, LevelRankReq instance)
		{
			// Here the caller supplies the byte count, so no prefix is read. A length of 0 ends
			// the loop at once and leaves Page as it was.
			long limit = stream.Position + length;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		private static void ReadUntil(System.IO.Stream stream, long limit, LevelRankReq instance)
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

		private static bool ReadField(System.IO.Stream stream, int keyByte, LevelRankReq instance)
		{
			if (keyByte == 8)
			{
				instance.Page = ProtocolParser.ReadUInt32(stream);
				return true;
			}
			return false;
		}

		private static void SkipUnknown(System.IO.Stream stream, int keyByte)
		{
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			// Field number 0 is never valid in protobuf, so a key that decodes to it signals
			// misaligned or corrupt input rather than an unknown field.
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(System.IO.Stream stream, LevelRankReq instance)
		{
			System.IO.MemoryStream msField = ProtocolParser.Stack.Pop();
			stream.WriteByte((byte)8);
			// Page is always written, so even a default request encodes to the two bytes 08 00.
			ProtocolParser.WriteUInt32(stream, instance.Page);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(LevelRankReq instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, LevelRankReq instance)
		{
			// SerializeToBytes builds the body in a fresh MemoryStream, and ToArray copies out
			// only the bytes written, which gives the count the varint prefix needs.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
