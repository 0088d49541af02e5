/*
 * Serializes and parses a protocol buffer message with a single repeated field 1 of unsigned
 * 64-bit ids. All entry points reach one of three parsing loops that read a tag byte at a time,
 * ending at end of stream, at the end given by a varint length prefix, or at a length the caller
 * passes. Parsed ids are appended to the instance's list. Writing emits a tag and a varint for
 * each id in list order, with an optional length prefix in front.
 */
namespace Proto
{
	[global::System.Serializable]
	public class PlayerApplyPiLiangRes
	{
		/// <summary>
		/// Decoders turn a null list into an empty one before reading; a null list serializes as no
		/// bytes.
		/// </summary>
		public global::System.Collections.Generic.List<ulong> Targetids { get; set; }

		public static PlayerApplyPiLiangRes Deserialize(global::System.IO.Stream stream)
		{
			PlayerApplyPiLiangRes playerApplyPiLiangRes = new PlayerApplyPiLiangRes();
			Deserialize(stream, playerApplyPiLiangRes);
			return playerApplyPiLiangRes;
		}

		public static PlayerApplyPiLiangRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerApplyPiLiangRes playerApplyPiLiangRes = new PlayerApplyPiLiangRes();
			DeserializeLengthDelimited(stream, playerApplyPiLiangRes);
			return playerApplyPiLiangRes;
		}

		public static PlayerApplyPiLiangRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerApplyPiLiangRes playerApplyPiLiangRes = new PlayerApplyPiLiangRes();
			DeserializeLength(stream, length, playerApplyPiLiangRes);
			return playerApplyPiLiangRes;
		}

		public static PlayerApplyPiLiangRes Deserialize(byte[] buffer)
		{
			PlayerApplyPiLiangRes playerApplyPiLiangRes = new PlayerApplyPiLiangRes();
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, playerApplyPiLiangRes);
			}
			return playerApplyPiLiangRes;
		}

		public static PlayerApplyPiLiangRes Deserialize(byte[] buffer, PlayerApplyPiLiangRes instance)
		{
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static PlayerApplyPiLiangRes Deserialize(global::System.IO.Stream stream, PlayerApplyPiLiangRes instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			while (true)
			{
				// A tag under 128 fits in this one byte; for larger tags ReadKey continues reading
				// varint bytes from the stream.
				int num = stream.ReadByte();
				switch (num)
				{
				// End of data ends this unbounded loop without error; the break after the switch
				// is what actually leaves the while loop.
				case -1:
					break;
				// Tag 8 means field 1, wire type varint; ReadUInt64 consumes as many bytes as the
				// varint spans.
				case 8:
					instance.Targetids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				default:
				{
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
					{
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					// Skipping unknown keys by wire type keeps the reader working when the sender
					// includes fields this class lacks.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
				break;
			}
			return instance;
		}

		public static PlayerApplyPiLiangRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyPiLiangRes instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			// The prefix counts bytes after itself, so the current position is added to give the
			// offset where the message ends; the stream must report Position.
			long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					switch (num2)
					{
					case -1:
						// Hitting end of stream before the declared end means truncated input, so
						// an exception is thrown.
						throw new global::System.IO.EndOfStreamException();
					case 8:
						instance.Targetids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
						{
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					}
				}
				// Ending beyond the limit means a field crossed the declared boundary, which is
				// reported as a protocol error.
				if (stream.Position != num)
				{
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static PlayerApplyPiLiangRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerApplyPiLiangRes instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			// The caller gives the body size directly, with no prefix read: at position 0 with
			// length 5, reading stops at 5.
			long num = stream.Position + length;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					switch (num2)
					{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 8:
						instance.Targetids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field == 0)
						{
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
					}
				}
				if (stream.Position != num)
				{
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, PlayerApplyPiLiangRes instance)
		{
			global::System.IO.MemoryStream memoryStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Targetids != null)
			{
				foreach (ulong targetid in instance.Targetids)
				{
					// Writing the tag before every id means ids 1 and 2 come out as 08 01 08 02,
					// which the tag-8 case above reads back in order.
					stream.WriteByte(8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, targetid);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
		}

		public static byte[] SerializeToBytes(PlayerApplyPiLiangRes instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyPiLiangRes instance)
		{
			// Building the body as an array first gives its length for the varint prefix written
			// ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
