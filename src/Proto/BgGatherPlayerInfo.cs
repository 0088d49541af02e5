/*
 * Reads and writes a three-field message, one 64-bit varint followed by two 32-bit varints, in the
 * protocol buffers wire format. The factory overloads create an empty instance and delegate to
 * overloads that fill a caller-supplied one. The byte-array overloads wrap the buffer in a
 * MemoryStream. The readers differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a caller-given length. Writing always emits all three fields, and the
 * length-delimited writer prefixes the body with its byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BgGatherPlayerInfo
	{
		public ulong PlayerId { get; set; }
		public uint Yield { get; set; }
		public uint FlagTimeOutStamp { get; set; }

		public BgGatherPlayerInfo()
		{
		}
		public static BgGatherPlayerInfo Deserialize(Stream stream)
		{
			BgGatherPlayerInfo instance = new BgGatherPlayerInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgGatherPlayerInfo DeserializeLengthDelimited(Stream stream)
		{
			BgGatherPlayerInfo instance = new BgGatherPlayerInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgGatherPlayerInfo DeserializeLength(Stream stream, int length)
		{
			BgGatherPlayerInfo instance = new BgGatherPlayerInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// A null buffer makes the MemoryStream constructor throw before any reading happens.
		/// </summary>
		public static BgGatherPlayerInfo Deserialize(byte[] buffer)
		{
			BgGatherPlayerInfo instance = new BgGatherPlayerInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgGatherPlayerInfo Deserialize(byte[] buffer, BgGatherPlayerInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// If the same key appears twice, the later value overwrites the earlier one. For example,
		/// when key 16 appears twice, the last Yield wins. Reading stops only at end of stream, so
		/// this overload cannot read a message that is followed by other data in the same stream.
		/// </summary>
		public static BgGatherPlayerInfo Deserialize(Stream stream, BgGatherPlayerInfo instance)
		{
			while (true)
			{
				int regularKey = stream.ReadByte();
				if (regularKey == -1)
				{
					break;
				}
				switch (regularKey)
				{
					case 8:
					{
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.Yield = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.FlagTimeOutStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				// Fields numbered 4 and up, and fields 1 to 3 with a non-varint wire type, are
				// passed to SkipKey. SkipKey advances past the value according to its wire type,
				// so the loop resumes at the next key.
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

		public static BgGatherPlayerInfo DeserializeLengthDelimited(Stream stream, BgGatherPlayerInfo instance)
		{
			// For example, a one-byte prefix of 6 that leaves the stream at position 10 sets the
			// limit to 16. Exactly six bytes of fields must then follow.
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
				if (regularKey == -1)
					throw new EndOfStreamException();
				switch (regularKey)
				{
					case 8:
					{
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.Yield = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.FlagTimeOutStamp = ProtocolParser.ReadUInt32(stream);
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
		/// The caller must already have consumed any length prefix and must pass the remaining body
		/// size.
		/// </summary>
		public static BgGatherPlayerInfo DeserializeLength(Stream stream, int length, BgGatherPlayerInfo instance)
		{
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
						instance.PlayerId = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.Yield = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.FlagTimeOutStamp = ProtocolParser.ReadUInt32(stream);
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
		/// For example, PlayerId 1, Yield 0 and FlagTimeOutStamp 2 give 08 01 10 00 18 02, six
		/// bytes in all. The zero Yield is still written with its key.
		/// </summary>
		public static void Serialize(Stream stream, BgGatherPlayerInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Yield);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.FlagTimeOutStamp);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgGatherPlayerInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix counts only the body bytes. For the six-byte body above, the output is 06
		/// followed by those six bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BgGatherPlayerInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
