/*
 * Converts a message with a single 32-bit varint, field 1, to and from the protocol buffers wire
 * format. Factory overloads allocate an instance and delegate to overloads that fill a given one.
 * Reading either runs to end of stream or stops at an end position taken from a varint prefix or
 * from the caller. Any other field met while reading is skipped, and a key that decodes to field 0
 * aborts the read. Serialize always writes the single field, and the length-delimited writer
 * prefixes that output with its size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BgGatherReq
	{
		public uint Id { get; set; }

		public BgGatherReq()
		{
		}
		public static BgGatherReq Deserialize(Stream stream)
		{
			BgGatherReq instance = new BgGatherReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgGatherReq DeserializeLengthDelimited(Stream stream)
		{
			BgGatherReq instance = new BgGatherReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgGatherReq DeserializeLength(Stream stream, int length)
		{
			BgGatherReq instance = new BgGatherReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgGatherReq Deserialize(byte[] buffer)
		{
			BgGatherReq instance = new BgGatherReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BgGatherReq Deserialize(byte[] buffer, BgGatherReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Any byte other than 8 is treated as the start of a key to skip. The loop therefore
		/// accepts input that carries fields this class does not define.
		/// </summary>
		public static BgGatherReq Deserialize(Stream stream, BgGatherReq instance)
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
					// Key 8 is field 1 with wire type 0, so the value is read as a varint.
					case 8:
					{
						instance.Id = ProtocolParser.ReadUInt32(stream);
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

			return instance;
		}

		public static BgGatherReq DeserializeLengthDelimited(Stream stream, BgGatherReq instance)
		{
			// The prefix is read before Position is taken, so the limit measures from the first
			// byte after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// The loop returns only at the exact limit. If a field's value overruns the
					// limit, an exception is thrown instead.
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
						instance.Id = ProtocolParser.ReadUInt32(stream);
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

		public static BgGatherReq DeserializeLength(Stream stream, int length, BgGatherReq instance)
		{
			// The limit is relative to the current position. For example, length 2 at position 5
			// stops at 7.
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
						instance.Id = ProtocolParser.ReadUInt32(stream);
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
		/// Id 5 serializes as 08 05, and Id 0 still writes 08 00.
		/// </summary>
		public static void Serialize(Stream stream, BgGatherReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgGatherReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// For Id 5, the output is 02 08 05: the varint length 2, followed by the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BgGatherReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
