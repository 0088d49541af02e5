/*
 * Reads and writes a message with one boolean, Newercard, in protocol buffer wire format as field
 * 1 with a varint value. The convenience overloads create an instance and hand it to one of three
 * readers, which differ only in where they stop: at end of stream, at a varint length prefix, or
 * after a byte count the caller gives. Serialize writes the field, SerializeToBytes buffers that
 * output, and SerializeLengthDelimited puts the size in front so DeserializeLengthDelimited can
 * read it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class DuowanNewerCardInfoData
	{
		public DuowanNewerCardInfoData() {}
		
		public bool Newercard { get; set; }
		
		public static DuowanNewerCardInfoData Deserialize(Stream stream)
		{
			DuowanNewerCardInfoData instance = new DuowanNewerCardInfoData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static DuowanNewerCardInfoData DeserializeLengthDelimited(Stream stream)
		{
			DuowanNewerCardInfoData instance = new DuowanNewerCardInfoData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static DuowanNewerCardInfoData DeserializeLength(Stream stream, int length)
		{
			DuowanNewerCardInfoData instance = new DuowanNewerCardInfoData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static DuowanNewerCardInfoData Deserialize(byte[] buffer)
		{
			DuowanNewerCardInfoData instance = new DuowanNewerCardInfoData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance, so if the buffer lacks field 1 the property keeps the value
		/// it already had.
		/// </summary>
		public static DuowanNewerCardInfoData Deserialize(byte[] buffer, DuowanNewerCardInfoData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Keeps reading until ReadByte returns -1, so everything left in the stream is treated as
		/// one message.
		/// </summary>
		public static DuowanNewerCardInfoData Deserialize(Stream stream, DuowanNewerCardInfoData instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// Key 8 is field 1 with varint wire type (1 << 3 | 0). If the field appears
					// more than once, the last value wins.
					case 8:
						instance.Newercard = ProtocolParser.ReadBool(stream);
						continue;
					// Any other first byte is decoded as a full key and skipped. This includes
					// field 1 sent with a different wire type. Only field number 0 is rejected.
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
		}

		public static DuowanNewerCardInfoData DeserializeLengthDelimited(Stream stream, DuowanNewerCardInfoData instance)
		{
			// The prefix becomes an absolute end position, so the stream's Position must be
			// readable. A prefix of 2 that ends at position 10 gives len 12.
			long len = ProtocolParser.ReadUInt32(stream);
			len += stream.Position;
			while (true)
			{
				// Landing exactly on len is success. Going past it means a field value ran across
				// the message boundary.
				if (stream.Position >= len)
				{
					if (stream.Position == len)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes before the boundary is an
				// error here.
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Newercard = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static DuowanNewerCardInfoData DeserializeLength(Stream stream, int length, DuowanNewerCardInfoData instance)
		{
			// The loop is the same as in DeserializeLengthDelimited, but the byte count comes from
			// the caller instead of the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					
					throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				
				switch (key)
				{
					case 8:
						instance.Newercard = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
						case 0:
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, DuowanNewerCardInfoData instance)
		{
			MemoryStream msField = ProtocolParser.Stack.Pop();
			//RequiredField Newercard
			stream.WriteByte((byte)8);
			// The field is written even when false, so every message is exactly two bytes: 08 00
			// or 08 01.
			ProtocolParser.WriteBool(stream, instance.Newercard);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(DuowanNewerCardInfoData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, DuowanNewerCardInfoData instance)
		{
			byte[] packet = SerializeToBytes(instance);
			// When Newercard is true this writes 02 08 01: the length 2, then the two message
			// bytes.
			ProtocolParser.WriteUInt32(stream, (uint)packet.Length);
			stream.Write(packet, 0, packet.Length);
		}

	}
	
}
