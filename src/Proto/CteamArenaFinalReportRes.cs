/*
 * Reads and writes a message whose content is a list of CteamReport entries, stored as repeated
 * protocol buffer field 1. Each entry is framed as a length-prefixed embedded message. Every
 * Deserialize overload first makes sure Info is a list, then appends one CteamReport for each
 * occurrence of the field, using CteamReport.DeserializeLengthDelimited to read the entry's prefix
 * and body. The three parsing loops differ only in their stopping point: end of stream, a varint
 * length prefix, or a length the caller gives. Serialize writes each entry through a scratch
 * stream taken from ProtocolParser.Stack, so the entry's size can be written before its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CteamArenaFinalReportRes
	{
		public CteamArenaFinalReportRes() {
		}

		public static CteamArenaFinalReportRes Deserialize(Stream stream)
		{
			CteamArenaFinalReportRes instance = new CteamArenaFinalReportRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CteamArenaFinalReportRes DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaFinalReportRes instance = new CteamArenaFinalReportRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CteamArenaFinalReportRes DeserializeLength(Stream stream, int length)
		{
			CteamArenaFinalReportRes instance = new CteamArenaFinalReportRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CteamArenaFinalReportRes Deserialize(byte[] buffer)
		{
			CteamArenaFinalReportRes instance = new CteamArenaFinalReportRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// If the given instance already holds entries, the parsed ones are appended to its Info
		/// list rather than replacing it.
		/// </summary>
		public static CteamArenaFinalReportRes Deserialize(byte[] buffer, CteamArenaFinalReportRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CteamArenaFinalReportRes Deserialize(Stream stream, CteamArenaFinalReportRes instance)
		{
			// Info is created only when it is null. An input with no entries therefore yields an
			// empty list, not null, and an existing list is kept and extended.
			if(instance.Info == null)
				instance.Info = new List<CteamReport>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (length-delimited). The nested
					// reader consumes the entry's own length prefix and body, leaving the stream
					// at the next key.
					case 10:
						instance.Info.Add(CteamReport.DeserializeLengthDelimited(stream));
						continue;
					default:
						{
							// Other keys may span several bytes. ReadKey completes the key, and
							// SkipKey discards the value by its wire type so that unknown fields
							// are ignored.
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							// A field number of 0 cannot occur in valid protocol buffer data, so
							// it signals misaligned or corrupt input.
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

			return instance;
		}

		public static CteamArenaFinalReportRes DeserializeLengthDelimited(Stream stream, CteamArenaFinalReportRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<CteamReport>();
			// The outer length prefix becomes an absolute end position, so the stream must support
			// Position. Entry prefixes inside it are handled by CteamReport and must end within
			// this limit.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit is success. Being past it means the last entry
				// overran the declared size.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of data before the limit means the message was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						instance.Info.Add(CteamReport.DeserializeLengthDelimited(stream));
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

		public static CteamArenaFinalReportRes DeserializeLength(Stream stream, int length, CteamArenaFinalReportRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<CteamReport>();
			// The same bounded loop is used, with the byte count passed in instead of read from
			// the stream.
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
					case 10:
						instance.Info.Add(CteamReport.DeserializeLengthDelimited(stream));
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

		public static void Serialize(Stream stream, CteamArenaFinalReportRes instance)
		{
			// The popped stream is used only as a per-entry buffer and is pushed back after the
			// loop, returning it to ProtocolParser.Stack.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null Info and an empty list both write no bytes, and both read back as an empty
			// list.
			if (instance.Info != null)
			{
				foreach (var rinstance_Info in instance.Info)
				{
					stream.WriteByte(10);
					// Truncating the buffer drops the previous entry's bytes, so Length measures
					// only the current entry.
					msField.SetLength(0L);
					CteamReport.Serialize(msField, rinstance_Info);
					uint sizer = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizer);
					// GetBuffer returns the whole backing array, which can be longer than the
					// data, so only sizer bytes are copied. For example, an entry that serializes
					// to 5 bytes is written as 0A 05 followed by those 5 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)sizer);
				}
			}

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CteamArenaFinalReportRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CteamArenaFinalReportRes instance)
		{
			// The body is serialized first so its total length can precede it as a varint.
			byte[] buffer = CteamArenaFinalReportRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Repeated field 1; entries keep the order in which they appear on the wire.
		/// </summary>
		public List<CteamReport> Info { get; set; }

	}

}
