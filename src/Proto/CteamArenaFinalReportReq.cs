/*
 * Reads and writes a message with one unsigned 32-bit value, Id, stored as protocol buffer field 1
 * in varint form. Every Deserialize overload creates or takes an instance and passes it to one of
 * three parsing loops. The loops differ only in where they stop: at the end of the stream, at a
 * length read from a varint prefix, or at a length the caller gives. Unrecognised fields are
 * skipped rather than rejected. Serialize writes Id unconditionally, and the byte-array and
 * length-prefixed writers build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CteamArenaFinalReportReq
	{
		public CteamArenaFinalReportReq() {
		}

		public static CteamArenaFinalReportReq Deserialize(Stream stream)
		{
			CteamArenaFinalReportReq instance = new CteamArenaFinalReportReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CteamArenaFinalReportReq DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaFinalReportReq instance = new CteamArenaFinalReportReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CteamArenaFinalReportReq DeserializeLength(Stream stream, int length)
		{
			CteamArenaFinalReportReq instance = new CteamArenaFinalReportReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CteamArenaFinalReportReq Deserialize(byte[] buffer)
		{
			CteamArenaFinalReportReq instance = new CteamArenaFinalReportReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream ends where the array ends, so the array must hold exactly one unframed
		/// message.
		/// </summary>
		public static CteamArenaFinalReportReq Deserialize(byte[] buffer, CteamArenaFinalReportReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parsing runs until ReadByte returns -1, so any bytes after the message are parsed as
		/// more fields. If field 1 appears more than once, each value overwrites Id and the last
		/// one wins.
		/// </summary>
		public static CteamArenaFinalReportReq Deserialize(Stream stream, CteamArenaFinalReportReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint). For example, the bytes 08
					// AC 02 set Id to 300.
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						{
							// Any other byte begins a key that may span several bytes. ReadKey
							// finishes decoding it and SkipKey consumes the value according to its
							// wire type, so unknown fields pass through harmlessly.
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							// Field number 0 is not valid in protocol buffers, so a zero key means
							// the reader is misaligned or the input is corrupt.
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

			return instance;
		}

		public static CteamArenaFinalReportReq DeserializeLengthDelimited(Stream stream, CteamArenaFinalReportReq instance)
		{
			// The varint prefix is turned into an absolute end position, which requires a stream
			// that reports Position. For example, prefix 03 read at position 0 leaves Position at
			// 1, so the limit is 4.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit is success. Landing beyond it means a field's value
				// ran past the declared message end.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Here, running out of data before the limit is an error, unlike in the unframed
				// Deserialize, where it ends the message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static CteamArenaFinalReportReq DeserializeLength(Stream stream, int length, CteamArenaFinalReportReq instance)
		{
			// The caller supplies the byte count, so no prefix is read; the bounds checks match
			// DeserializeLengthDelimited.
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
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(Stream stream, CteamArenaFinalReportReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Id is written even when it is 0, as 08 00, so the output is never empty.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Id);

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CteamArenaFinalReportReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CteamArenaFinalReportReq instance)
		{
			// The message is serialized once to learn its size, then written as a varint length
			// followed by the body. For example, Id 300 gives 03 08 AC 02, which
			// DeserializeLengthDelimited reads back.
			byte[] buffer = CteamArenaFinalReportReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Field 1; stays 0 when the input does not contain it.
		/// </summary>
		public uint Id { get; set; }

	}

}
