/*
 * Encodes and decodes a message whose only field, number 1, is a repeated list of unsigned 64-bit
 * ids in protocol buffer form. Each byte-array and stream overload leads to one of three
 * tag-reading loops, which differ only in where they stop: at end of stream, at a leading varint
 * length, or at a caller-given byte count. Decoding fills a new or supplied instance and appends
 * to its list. Encoding writes one tag and one varint per id, and the length-delimited variant
 * puts the body size in front.
 */
namespace Proto
{
	[global::System.Serializable]
	public class PlayerApplyAgreePiLiangReq
	{
		/// <summary>
		/// Null is allowed here: the decoders replace it with an empty list and the encoder writes
		/// nothing for it, so null and empty both come back as an empty list.
		/// </summary>
		public global::System.Collections.Generic.List<ulong> Targetids { get; set; }

		public static PlayerApplyAgreePiLiangReq Deserialize(global::System.IO.Stream stream)
		{
			PlayerApplyAgreePiLiangReq playerApplyAgreePiLiangReq = new PlayerApplyAgreePiLiangReq();
			Deserialize(stream, playerApplyAgreePiLiangReq);
			return playerApplyAgreePiLiangReq;
		}

		public static PlayerApplyAgreePiLiangReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerApplyAgreePiLiangReq playerApplyAgreePiLiangReq = new PlayerApplyAgreePiLiangReq();
			DeserializeLengthDelimited(stream, playerApplyAgreePiLiangReq);
			return playerApplyAgreePiLiangReq;
		}

		public static PlayerApplyAgreePiLiangReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerApplyAgreePiLiangReq playerApplyAgreePiLiangReq = new PlayerApplyAgreePiLiangReq();
			DeserializeLength(stream, length, playerApplyAgreePiLiangReq);
			return playerApplyAgreePiLiangReq;
		}

		public static PlayerApplyAgreePiLiangReq Deserialize(byte[] buffer)
		{
			PlayerApplyAgreePiLiangReq playerApplyAgreePiLiangReq = new PlayerApplyAgreePiLiangReq();
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, playerApplyAgreePiLiangReq);
			}
			return playerApplyAgreePiLiangReq;
		}

		public static PlayerApplyAgreePiLiangReq Deserialize(byte[] buffer, PlayerApplyAgreePiLiangReq instance)
		{
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads tags until the stream runs out; existing ids are kept, so decoding twice into one
		/// instance appends the second set after the first.
		/// </summary>
		public static PlayerApplyAgreePiLiangReq Deserialize(global::System.IO.Stream stream, PlayerApplyAgreePiLiangReq instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					break;
				// Tag 8 is field 1 with wire type 0 (varint); only this unpacked form is matched,
				// so any other tag, even one for field 1, takes the skip path below.
				case 8:
					instance.Targetids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				default:
				{
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					// Protocol buffers never use field number 0, so a zero here means reading is
					// no longer aligned on a tag and nothing after it can be trusted to parse.
					if (field == 0)
					{
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
				break;
			}
			return instance;
		}

		public static PlayerApplyAgreePiLiangReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreePiLiangReq instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			// The prefix gives the body size, and adding the position after the prefix makes it an
			// absolute end: a one-byte prefix of 5 at offset 0 sets the end to 6. The stream must
			// allow Position to be read.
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
				// Stopping past the end means the last field ran over the declared size, for
				// example a three-byte varint that began one byte before the limit.
				if (stream.Position != num)
				{
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static PlayerApplyAgreePiLiangReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerApplyAgreePiLiangReq instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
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

		public static void Serialize(global::System.IO.Stream stream, PlayerApplyAgreePiLiangReq instance)
		{
			global::System.IO.MemoryStream memoryStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Targetids != null)
			{
				foreach (ulong targetid in instance.Targetids)
				{
					// Each id gets its own tag byte and list order is kept, so ids 3 and 300
					// encode as 08 03 08 AC 02.
					stream.WriteByte(8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, targetid);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
		}

		public static byte[] SerializeToBytes(PlayerApplyAgreePiLiangReq instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreePiLiangReq instance)
		{
			// The body is built first so its exact length is known for the prefix; for the two ids
			// above this writes 05 and then the five body bytes, which DeserializeLengthDelimited
			// reads back.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
