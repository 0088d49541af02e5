/*
 * Converts a message with two 32-bit varint fields, numbered 1 and 2, to and from the protocol
 * buffers wire format. Factory overloads build a fresh instance and hand it to overloads that fill
 * a caller-supplied instance. The plain reader stops at end of stream, while the length-delimited
 * and fixed-length readers stop at a computed end position and reject data that runs past it.
 * Serialize emits both fields in field order, and SerializeToBytes and SerializeLengthDelimited
 * reuse it to produce a byte array or a length-prefixed block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BgGatherTeamInfo
	{
		public uint Side { get; set; }
		public uint TotalNum { get; set; }

		public BgGatherTeamInfo()
		{
		}
		public static BgGatherTeamInfo Deserialize(Stream stream)
		{
			BgGatherTeamInfo instance = new BgGatherTeamInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgGatherTeamInfo DeserializeLengthDelimited(Stream stream)
		{
			BgGatherTeamInfo instance = new BgGatherTeamInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgGatherTeamInfo DeserializeLength(Stream stream, int length)
		{
			BgGatherTeamInfo instance = new BgGatherTeamInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgGatherTeamInfo Deserialize(byte[] buffer)
		{
			BgGatherTeamInfo instance = new BgGatherTeamInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgGatherTeamInfo Deserialize(byte[] buffer, BgGatherTeamInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The whole remaining stream is treated as one message. Fields that never appear stay at
		/// whatever value the instance already held.
		/// </summary>
		public static BgGatherTeamInfo Deserialize(Stream stream, BgGatherTeamInfo instance)
		{
			while (true)
			{
				int regularKey = stream.ReadByte();
				if (regularKey == -1)
				{
					break;
				}
				// Key 8 is field 1 and key 16 is field 2, both with wire type 0 (varint).
				switch (regularKey)
				{
					case 8:
					{
						instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				// Any key not matched above is skipped by its wire type. If its field number is 0,
				// reading stops with an exception.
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

		public static BgGatherTeamInfo DeserializeLengthDelimited(Stream stream, BgGatherTeamInfo instance)
		{
			// For example, a prefix of 4 leaving the stream at position 3 gives limit 7. That fits
			// exactly one key and one-byte value for each of the two fields.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// End of stream before the limit means the body is shorter than its prefix
				// claimed.
				if (regularKey == -1)
					throw new EndOfStreamException();
				switch (regularKey)
				{
					case 8:
					{
						instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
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

		public static BgGatherTeamInfo DeserializeLength(Stream stream, int length, BgGatherTeamInfo instance)
		{
			// No prefix is read here; the caller's length marks where the message ends.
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
						instance.Side = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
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
		/// For example, Side 1 and TotalNum 300 give 08 01 10 AC 02. Both keys are written even
		/// when a value is 0.
		/// </summary>
		public static void Serialize(Stream stream, BgGatherTeamInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Side);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.TotalNum);
			ProtocolParser.Stack.Push(msField);
		}

		/// <summary>
		/// ToArray returns only the bytes Serialize wrote.
		/// </summary>
		public static byte[] SerializeToBytes(BgGatherTeamInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The varint length is written before the body so that DeserializeLengthDelimited can
		/// compute where the message ends.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BgGatherTeamInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
