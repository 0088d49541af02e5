/*
 * Reads and writes a message that carries a list of CteamReport entries as repeated protocol
 * buffer field 1, with each entry encoded as a length-prefixed embedded message. Before parsing,
 * each Deserialize overload makes sure Info exists, then adds one CteamReport for every field-1
 * occurrence, letting CteamReport.DeserializeLengthDelimited consume that entry's length and body.
 * The loops stop at end of stream, at a varint length prefix, or at a caller-given byte count. For
 * writing, Serialize stages each entry in a scratch stream from ProtocolParser.Stack to learn its
 * size before copying it out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CteamArenaPreReportRes
	{
		public CteamArenaPreReportRes() {
		}

		public static CteamArenaPreReportRes Deserialize(Stream stream)
		{
			CteamArenaPreReportRes instance = new CteamArenaPreReportRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CteamArenaPreReportRes DeserializeLengthDelimited(Stream stream)
		{
			CteamArenaPreReportRes instance = new CteamArenaPreReportRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CteamArenaPreReportRes DeserializeLength(Stream stream, int length)
		{
			CteamArenaPreReportRes instance = new CteamArenaPreReportRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CteamArenaPreReportRes Deserialize(byte[] buffer)
		{
			CteamArenaPreReportRes instance = new CteamArenaPreReportRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parsed entries are added after any already in the instance's Info list, which is not
		/// cleared first.
		/// </summary>
		public static CteamArenaPreReportRes Deserialize(byte[] buffer, CteamArenaPreReportRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CteamArenaPreReportRes Deserialize(Stream stream, CteamArenaPreReportRes instance)
		{
			// Info is replaced only when it is null. An input without entries therefore gives an
			// empty list, and an existing list gains the new entries.
			if(instance.Info == null)
				instance.Info = new List<CteamReport>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					// Byte 10 keys field 1 with wire type 2. CteamReport reads the entry's length
					// prefix and exactly that many bytes, so the loop resumes at the next key.
					case 10:
						instance.Info.Add(CteamReport.DeserializeLengthDelimited(stream));
						continue;
					default:
						{
							// For any other key, ReadKey reads the remaining key bytes and SkipKey
							// jumps over the value using the wire type.
							var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							// A field number of 0 is never valid, so it points to corrupt or
							// misaligned data.
							if (key.Field == 0)
								throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

			return instance;
		}

		public static CteamArenaPreReportRes DeserializeLengthDelimited(Stream stream, CteamArenaPreReportRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<CteamReport>();
			// The varint prefix plus the current Position gives the absolute end offset, which
			// requires a stream that reports Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Exactly at the limit, the message is complete. Beyond it, an entry read more
				// bytes than the outer length allowed.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Hitting end of data before the limit means the framed message was truncated.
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

		public static CteamArenaPreReportRes DeserializeLength(Stream stream, int length, CteamArenaPreReportRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<CteamReport>();
			// The loop is identical to the prefixed variant, except that the length comes from the
			// caller.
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

		public static void Serialize(Stream stream, CteamArenaPreReportRes instance)
		{
			// The borrowed stream acts as a per-entry staging buffer and goes back onto
			// ProtocolParser.Stack once all entries are written.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Null and empty lists both produce no output and both deserialize to an empty list.
			if (instance.Info != null)
			{
				foreach (var rinstance_Info in instance.Info)
				{
					stream.WriteByte(10);
					// Resetting the length discards the previous entry, so Length reflects only
					// this one.
					msField.SetLength(0L);
					CteamReport.Serialize(msField, rinstance_Info);
					uint sizer = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizer);
					// The backing array from GetBuffer may have unused capacity, so only sizer
					// bytes are written. For example, two entries of 3 and 4 bytes produce 0A 03
					// followed by 3 bytes, then 0A 04 followed by 4 bytes.
					stream.Write(msField.GetBuffer(), 0, (int)sizer);
				}
			}

			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CteamArenaPreReportRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CteamArenaPreReportRes instance)
		{
			// The full body is built first so its byte count can be written as a varint before it.
			byte[] buffer = CteamArenaPreReportRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Repeated field 1, kept in wire order.
		/// </summary>
		public List<CteamReport> Info { get; set; }

	}

}
