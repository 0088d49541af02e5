/*
 * Holds one record of four unsigned integers and two strings, and converts it to and from the
 * protocol buffer wire format with the SilentOrbit ProtocolParser helpers. Every read entry point
 * creates or takes an instance and ends in one of three parsing loops. The loops differ only in
 * where the record ends: at end of stream, at a length read from a varint prefix, or at a length
 * the caller passes. Serialize writes the fields in field-number order, and the byte-array and
 * length-delimited writers wrap it.
 */
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace Proto
{
	[Serializable()]
	public class StaticZhuanPanItemModel
	{
		public uint Id { get; set; }

		public uint Version { get; set; }

		public uint Kind { get; set; }

		public string Item { get; set; }

		public uint Weight { get; set; }

		public string Supweight { get; set; }

		public StaticZhuanPanItemModel()
		{
		}
		/// <summary>
		/// Everything up to the end of the stream is read as one record, so this suits a stream
		/// that holds exactly one. For records packed back to back, use the length-delimited form.
		/// </summary>
		public static StaticZhuanPanItemModel Deserialize(Stream stream)
		{
			StaticZhuanPanItemModel instance = new StaticZhuanPanItemModel();
			Deserialize(stream, instance);
			return instance;
		}

		public static StaticZhuanPanItemModel DeserializeLengthDelimited(Stream stream)
		{
			StaticZhuanPanItemModel instance = new StaticZhuanPanItemModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static StaticZhuanPanItemModel DeserializeLength(Stream stream, int length)
		{
			StaticZhuanPanItemModel instance = new StaticZhuanPanItemModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static StaticZhuanPanItemModel Deserialize(byte[] buffer)
		{
			StaticZhuanPanItemModel instance = new StaticZhuanPanItemModel();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one. Fields present in the buffer overwrite
		/// its values, and absent fields keep what the instance already held.
		/// </summary>
		public static StaticZhuanPanItemModel Deserialize(byte[] buffer, StaticZhuanPanItemModel instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static StaticZhuanPanItemModel Deserialize(Stream stream, StaticZhuanPanItemModel instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case byte is a complete one-byte key, made of the field number shifted left
				// three bits plus the wire type. Bytes 8, 16, 24 and 40 are fields 1, 2, 3 and 5
				// as varints, and 34 and 50 are fields 4 and 6 as length-prefixed UTF-8 strings. A
				// field that appears twice keeps its last value.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Item = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.Weight = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.Supweight = ProtocolParser.ReadString(stream);
						continue;
				}
				
				// Any other byte begins the key of a field this class does not map. The key is
				// decoded, which may read more bytes, and its value is skipped so the parse can
				// continue. Field number 0 is never valid and stops the parse.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static StaticZhuanPanItemModel DeserializeLengthDelimited(Stream stream, StaticZhuanPanItemModel instance)
		{
			// The prefix gives the body size, and adding the current position turns it into an
			// absolute end offset. For example, a prefix of 12 that finishes at position 40 makes
			// the loop stop at 52. This needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on the limit ends the record. Passing it means a field ran
					// over the declared length, and the record is rejected.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream is an error here, unlike in the plain loop, because the prefix
				// promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Item = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.Weight = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.Supweight = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static StaticZhuanPanItemModel DeserializeLength(Stream stream, int length, StaticZhuanPanItemModel instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Item = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.Weight = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.Supweight = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, StaticZhuanPanItemModel instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// The integer fields are written even when they are zero. For example, Id 300 becomes
			// byte 8 followed by the varint bytes 0xAC 0x02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Version);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			// A null string is left out, so it reads back as null. An empty string is still
			// written.
			if (instance.Item != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Item));
			}
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Weight);
			if (instance.Supweight != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Supweight));
			}
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticZhuanPanItemModel instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, StaticZhuanPanItemModel instance)
		{
			// The body goes into an array first because its byte count has to be written as a
			// varint before the body itself.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} //end class StaticZhuanPanItemModel
	
} //end namespace Proto
