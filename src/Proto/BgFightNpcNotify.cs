/*
 * Converts a six-field message to and from the protocol buffers wire format, with all six fields
 * encoded as varints. Each static factory overload creates an empty instance and passes it to a
 * matching overload that fills a caller-supplied instance. The three readers share one loop and
 * differ only in where they stop: the plain reader runs to end of stream, while the
 * length-delimited and fixed-length readers stop at a computed end position. Serialize writes all
 * fields in field order, and the byte-array and length-prefixed writers are built on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// Fields are numbered 1 to 6 on the wire in declaration order; Id is the only 64-bit one.
	/// </summary>
	[global::System.Serializable]
	public class BgFightNpcNotify
	{
		public ulong Id { get; set; }
		public uint NpcResId { get; set; }
		public bool IsWin { get; set; }
		public uint TeamKillNpcNum { get; set; }
		public uint TeamSide { get; set; }
		public uint HpPercent { get; set; }

		public BgFightNpcNotify()
		{
		}
		/// <summary>
		/// Fields absent from the input keep their defaults of 0 or false on the returned instance.
		/// </summary>
		public static BgFightNpcNotify Deserialize(Stream stream)
		{
			BgFightNpcNotify instance = new BgFightNpcNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgFightNpcNotify DeserializeLengthDelimited(Stream stream)
		{
			BgFightNpcNotify instance = new BgFightNpcNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgFightNpcNotify DeserializeLength(Stream stream, int length)
		{
			BgFightNpcNotify instance = new BgFightNpcNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgFightNpcNotify Deserialize(byte[] buffer)
		{
			BgFightNpcNotify instance = new BgFightNpcNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgFightNpcNotify Deserialize(byte[] buffer, BgFightNpcNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte reports end of stream, so it consumes everything after the
		/// current position. Only fields present in the input are assigned, so a reused instance
		/// keeps earlier values in the fields that are not.
		/// </summary>
		public static BgFightNpcNotify Deserialize(Stream stream, BgFightNpcNotify instance)
		{
			while (true)
			{
				int regularKey = stream.ReadByte();
				if (regularKey == -1)
				{
					break;
				}
				// Each case byte is a whole one-byte key: field number shifted left three bits,
				// combined with wire type 0 (varint). For example, 48 = 6 << 3 | 0 is HpPercent. A
				// known field number sent with another wire type, such as byte 10 for field 1
				// length-delimited, matches no case and is skipped below.
				switch (regularKey)
				{
					case 8:
					{
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.NpcResId = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.IsWin = ProtocolParser.ReadBool(stream);
						continue;
					}
					case 32:
					{
						instance.TeamKillNpcNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 40:
					{
						instance.TeamSide = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 48:
					{
						instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				// A byte that matches no case may begin a multi-byte key, so ReadKey continues
				// decoding from the byte already read. Key bytes 0 to 7 decode to field 0, which
				// the format does not allow, and the read stops with an exception instead of
				// skipping.
				Key key = ProtocolParser.ReadKey((byte)regularKey, stream);
				uint field = key.Field;
				if (field == 0)
				{
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static BgFightNpcNotify DeserializeLengthDelimited(Stream stream, BgFightNpcNotify instance)
		{
			// The varint prefix gives the body length and is added to the position after the
			// prefix. For example, a prefix of 12 ending at position 1 gives limit 13. The limit
			// is a long, so the sum cannot overflow an int.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Going past it means a value ran
				// across the boundary, which is reported as an error. This check requires a stream
				// that reports Position.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int regularKey = stream.ReadByte();
				// Unlike the plain reader, running out of bytes before the limit is an error here.
				if (regularKey == -1)
					throw new EndOfStreamException();
				switch (regularKey)
				{
					case 8:
					{
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.NpcResId = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.IsWin = ProtocolParser.ReadBool(stream);
						continue;
					}
					case 32:
					{
						instance.TeamKillNpcNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 40:
					{
						instance.TeamSide = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 48:
					{
						instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				Key key = ProtocolParser.ReadKey((byte)regularKey, stream);
				uint field = key.Field;
				if (field == 0)
				{
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static BgFightNpcNotify DeserializeLength(Stream stream, int length, BgFightNpcNotify instance)
		{
			// This uses the same bounded loop as the length-delimited reader, but the caller
			// supplies the length and no prefix is read. A length of 0 returns the instance
			// without reading anything.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int regularKey = stream.ReadByte();
				if (regularKey == -1)
					throw new EndOfStreamException();
				switch (regularKey)
				{
					case 8:
					{
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.NpcResId = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.IsWin = ProtocolParser.ReadBool(stream);
						continue;
					}
					case 32:
					{
						instance.TeamKillNpcNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 40:
					{
						instance.TeamSide = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 48:
					{
						instance.HpPercent = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				Key key = ProtocolParser.ReadKey((byte)regularKey, stream);
				uint field = key.Field;
				if (field == 0)
				{
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}

		/// <summary>
		/// Every field is written, including zero values, as its one-byte key followed by a varint.
		/// For example, Id 300 becomes 08 AC 02. An item is taken from ProtocolParser.Stack here
		/// and pushed back at the end.
		/// </summary>
		public static void Serialize(Stream stream, BgFightNpcNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.NpcResId);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.IsWin);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.TeamKillNpcNum);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.TeamSide);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.HpPercent);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgFightNpcNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is serialized to a buffer first because its varint length has to be written
		/// before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BgFightNpcNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
