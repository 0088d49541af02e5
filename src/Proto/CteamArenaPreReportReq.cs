/*
 * Reads and writes a message holding one unsigned 32-bit value, Kind, as protocol buffer field 1
 * encoded as a varint. The Deserialize overloads either allocate an instance or fill one they are
 * given, then run a parsing loop. That loop ends at end of stream, at a varint length prefix, or
 * at a caller-given byte count. Unknown fields are skipped. Serialize always emits Kind, and the
 * byte-array and length-prefixed writers wrap that call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CteamArenaPreReportReq
	{
		public CteamArenaPreReportReq() {
		}

		public static CteamArenaPreReportReq Deserialize(Stream stream)
		{
			CteamArenaPreReportReq instance = new CteamArenaPreReportReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CteamArenaPreReportReq DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaPreReportReq instance = new CteamArenaPreReportReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CteamArenaPreReportReq DeserializeLength(Stream stream, int length)
		{
			CteamArenaPreReportReq instance = new CteamArenaPreReportReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CteamArenaPreReportReq Deserialize(byte[] buffer)
		{
			CteamArenaPreReportReq instance = new CteamArenaPreReportReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The array is read as an unframed message ending at its last byte, and the result is
		/// written into the given instance.
		/// </summary>
		public static CteamArenaPreReportReq Deserialize(byte[] buffer, CteamArenaPreReportReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Without a length, the only stop is ReadByte returning -1, so the stream must end right
		/// after this message. A repeated field 1 overwrites Kind, leaving the last value.
		/// </summary>
		public static CteamArenaPreReportReq Deserialize(Stream stream, CteamArenaPreReportReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					// Byte 8 is the key for field 1 with wire type 0. For example, 08 05 sets Kind
					// to 5.
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						{
							// Keys for other fields can need more than one byte. ReadKey decodes
							// the rest, and SkipKey then consumes the value by its wire type.
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							// Field 0 is not a legal field number, so reading it means the input
							// is corrupt or the reader lost its place.
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

			return instance;
		}

		public static CteamArenaPreReportReq DeserializeLengthDelimited(Stream stream, CteamArenaPreReportReq instance)
		{
			// The prefix is added to the current Position to get the end offset, which needs a
			// stream that reports Position. For example, prefix 02 at position 0 gives limit 3,
			// covering 08 05.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reaching the limit exactly ends the message. Overshooting it means a value
				// crossed the message boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, end of data is an error rather than a normal finish.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

			return instance;
		}

		public static CteamArenaPreReportReq DeserializeLength(Stream stream, int length, CteamArenaPreReportReq instance)
		{
			// The caller passes the body length directly, so no prefix is consumed before the
			// loop.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						{
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, CteamArenaPreReportReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Kind is written even when 0, as 08 00, so a default message still serializes to two
			// bytes.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CteamArenaPreReportReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns just the written bytes.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CteamArenaPreReportReq instance)
		{
			// The message is serialized to an array first so its length can be written as a varint
			// ahead of it. For example, Kind 5 yields 02 08 05.
			byte[] buffer = CteamArenaPreReportReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Field 1; remains 0 if the input lacks it.
		/// </summary>
		public uint Kind { get; set; }

	}

}
