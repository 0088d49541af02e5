/*
 * Reads and writes a message holding one repeated field, number 1, of unsigned 64-bit ids in
 * protocol buffer encoding. The byte-array and stream overloads all hand off to three loops that
 * read tag bytes and differ only in their stop rule: end of stream, a leading varint length, or a
 * length passed in. Decoding creates or reuses an instance and adds ids to its list. Encoding
 * emits a tag and a varint per id, and a length-prefixed form wraps that output.
 */
namespace Proto
{
	[global::System.Serializable]
	public class PlayerApplyAgreePiLiangRes
	{
		/// <summary>
		/// May be null before decoding; every decoder below first sets it to a new empty list, and
		/// the encoder treats null as no ids.
		/// </summary>
		public global::System.Collections.Generic.List<ulong> Targetids { get; set; }

		public static PlayerApplyAgreePiLiangRes Deserialize(global::System.IO.Stream stream)
		{
			PlayerApplyAgreePiLiangRes playerApplyAgreePiLiangRes = new PlayerApplyAgreePiLiangRes();
			Deserialize(stream, playerApplyAgreePiLiangRes);
			return playerApplyAgreePiLiangRes;
		}

		public static PlayerApplyAgreePiLiangRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			PlayerApplyAgreePiLiangRes playerApplyAgreePiLiangRes = new PlayerApplyAgreePiLiangRes();
			DeserializeLengthDelimited(stream, playerApplyAgreePiLiangRes);
			return playerApplyAgreePiLiangRes;
		}

		public static PlayerApplyAgreePiLiangRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			PlayerApplyAgreePiLiangRes playerApplyAgreePiLiangRes = new PlayerApplyAgreePiLiangRes();
			DeserializeLength(stream, length, playerApplyAgreePiLiangRes);
			return playerApplyAgreePiLiangRes;
		}

		public static PlayerApplyAgreePiLiangRes Deserialize(byte[] buffer)
		{
			PlayerApplyAgreePiLiangRes playerApplyAgreePiLiangRes = new PlayerApplyAgreePiLiangRes();
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, playerApplyAgreePiLiangRes);
			}
			return playerApplyAgreePiLiangRes;
		}

		public static PlayerApplyAgreePiLiangRes Deserialize(byte[] buffer, PlayerApplyAgreePiLiangRes instance)
		{
			using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static PlayerApplyAgreePiLiangRes Deserialize(global::System.IO.Stream stream, PlayerApplyAgreePiLiangRes instance)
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
				// Running out of bytes is the normal stop for this unbounded form: this break
				// leaves only the switch, and the break after the switch ends the loop.
				case -1:
					break;
				// Byte 8 is the key for field 1 as a varint; each occurrence adds one id, so
				// repeated ids on the wire become repeated list entries.
				case 8:
					instance.Targetids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
				default:
				{
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					// Field 0 is not a valid protocol buffer field number, so it signals corrupt
					// or misaligned input and decoding stops with an exception.
					if (field == 0)
					{
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					// Unknown fields are skipped according to their wire type, so messages
					// carrying extra fields still decode.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
				break;
			}
			return instance;
		}

		public static PlayerApplyAgreePiLiangRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreePiLiangRes instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			// The varint prefix is a body length, which becomes an absolute limit once the current
			// position is added; a prefix of 300 read ending at position 2 gives a limit of 302.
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
						// Inside a declared length, running out of bytes means the message was cut
						// short, so here it is an error rather than a normal stop.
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

		public static PlayerApplyAgreePiLiangRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerApplyAgreePiLiangRes instance)
		{
			if (instance.Targetids == null)
			{
				instance.Targetids = new global::System.Collections.Generic.List<ulong>();
			}
			// Like the prefixed loop, except that the caller supplies the size: at position 10
			// with length 4, reading stops at 14.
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

		public static void Serialize(global::System.IO.Stream stream, PlayerApplyAgreePiLiangRes instance)
		{
			global::System.IO.MemoryStream memoryStream = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Targetids != null)
			{
				foreach (ulong targetid in instance.Targetids)
				{
					// The tag is repeated for every id, so an empty or null list writes zero bytes
					// and a list of one id 1 writes 08 01.
					stream.WriteByte(8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, targetid);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(memoryStream);
		}

		public static byte[] SerializeToBytes(PlayerApplyAgreePiLiangRes instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return memoryStream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerApplyAgreePiLiangRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
