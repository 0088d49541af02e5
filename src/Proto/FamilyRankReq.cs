/*
 * Encodes and decodes a protobuf request that holds a single page number, using SilentOrbit's
 * ProtocolParser for varints and keys. Every Deserialize overload ends in one of two loops: one
 * reads to the end of the stream, and ReadUntil stops at a byte limit. Both loops pass each key
 * byte to ReadField and hand keys it does not recognize to SkipUnknown, so extra fields are
 * stepped over. Serialize writes the field straight to the stream, and SerializeLengthDelimited
 * puts the varint length of that output in front of it.
 */
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class FamilyRankReq
	{
		public FamilyRankReq()
		{
		}

		public uint Page
		{
			get;
			set;
		}

		public static FamilyRankReq Deserialize(System.IO.Stream stream)
		{
			FamilyRankReq instance = new FamilyRankReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyRankReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			FamilyRankReq instance = new FamilyRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyRankReq DeserializeLength(System.IO.Stream stream, int length)
		{
			FamilyRankReq instance = new FamilyRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyRankReq Deserialize(byte[] buffer)
		{
			FamilyRankReq instance = new FamilyRankReq();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		public static FamilyRankReq Deserialize(byte[] buffer, FamilyRankReq instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			{
				Deserialize((System.IO.Stream)ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Stops only when ReadByte returns -1, so the message must fill the rest of the stream. A
		/// field that is absent keeps the value instance already had.
		/// </summary>
		public static FamilyRankReq Deserialize(System.IO.Stream stream, FamilyRankReq instance)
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

		public static FamilyRankReq DeserializeLengthDelimited(System.IO.Stream stream, FamilyRankReq instance)
		{
			// The prefix plus the position after it gives an absolute end. For example, a prefix
			// of 2 read up to position 5 gives limit 7, so bytes 08 03 set Page to 3 and the loop
			// stops at 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		public static FamilyRankReq DeserializeLength(System.IO.Stream stream, int length, FamilyRankReq instance)
		{
			long limit = stream.Position + length;
			ReadUntil(stream, limit, instance);
			return instance;
		}

		private static void ReadUntil(System.IO.Stream stream, long limit, FamilyRankReq instance)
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

		private static bool ReadField(System.IO.Stream stream, int keyByte, FamilyRankReq instance)
		{
			// Key 8 is field 1 with wire type 0 (varint), because a key is the field number
			// shifted left three bits and ORed with the wire type.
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
			if (key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(System.IO.Stream stream, FamilyRankReq instance)
		{
			System.IO.MemoryStream msField = ProtocolParser.Stack.Pop();
			// Page is written even when it is 0; Page 300 becomes 08 AC 02.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.Page);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FamilyRankReq instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, FamilyRankReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
