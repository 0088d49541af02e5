/*
 * Reads and writes a request holding one unsigned 64-bit Id in protocol buffers wire format. The
 * Id travels as field 1 with varint wire type, under key byte 8. The Deserialize overloads build a
 * new instance or fill a given one, and wrap byte arrays in a MemoryStream. They then reach three
 * stream readers, which end at end of stream, at a varint length prefix, or at a caller-given
 * length. SerializeToBytes and SerializeLengthDelimited are layered on top of Serialize.
 */
namespace Proto
{
	[global::System.Serializable]
	public class FamilyChangeLeaderReq
	{
		public FamilyChangeLeaderReq() {}
		/// <summary>
		/// Id stays 0 when field 1 is absent from the input. If the key appears more than once, the
		/// last value read wins.
		/// </summary>
		public ulong Id { get; set; }

		public static FamilyChangeLeaderReq Deserialize (global::System.IO.Stream stream)
		{
			var instance = new FamilyChangeLeaderReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyChangeLeaderReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyChangeLeaderReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyChangeLeaderReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyChangeLeaderReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyChangeLeaderReq Deserialize(byte[] buffer)
		{
			var instance = new FamilyChangeLeaderReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyChangeLeaderReq Deserialize(byte[] buffer, FamilyChangeLeaderReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyChangeLeaderReq Deserialize(global::System.IO.Stream stream, FamilyChangeLeaderReq instance)
		{
			while (true)
			{
				// End of stream is the normal finish for this reader, so a message read this way
				// cannot be followed by other data on the same stream.
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// 8 is (field 1 << 3) | wire type 0, a varint.
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Keys other than 8 are decoded in full and their values skipped, so
						// unknown fields are tolerated. A field number of 0 is treated as corrupt
						// input.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyChangeLeaderReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyChangeLeaderReq instance)
		{
			// ReadUInt32 returns the body length. The loop treats Position + length as the end and
			// throws if a read carries it further.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyChangeLeaderReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyChangeLeaderReq instance)
		{
			// The caller supplies the body length. For example, length 3 with Position at 20 stops
			// at 20 + 3 = 23.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, FamilyChangeLeaderReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Id is written even when it is 0, giving 08 00. An Id of 300 becomes 08 AC 02,
			// because a varint stores 7 bits per byte, low bits first.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyChangeLeaderReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyChangeLeaderReq instance)
		{
			// The body is serialized into a temporary array first so the varint length prefix can
			// come before it.
			var data = FamilyChangeLeaderReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
