/*
 * Encodes and decodes a message of three unsigned integers and a flag, which MineSweepPanelRes
 * keeps as repeated entries. The three Deserialize loops differ only in where they stop: at end of
 * stream, at a varint length prefix, or at a length the caller gives. Serialize always writes all
 * four fields, so no value is left out, even when it is zero or false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class MineSweepInfo
	{
		public MineSweepInfo() {
		}
		public static Proto.MineSweepInfo Deserialize(global::System.IO.Stream stream)
		{
			MineSweepInfo instance = new MineSweepInfo();
			Proto.MineSweepInfo.Deserialize(stream, instance);
			return instance;
		}
		public static Proto.MineSweepInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			MineSweepInfo instance = new MineSweepInfo();
			Proto.MineSweepInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.MineSweepInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			MineSweepInfo instance = new MineSweepInfo();
			Proto.MineSweepInfo.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static Proto.MineSweepInfo Deserialize(byte[] buffer)
		{
			MineSweepInfo instance = new MineSweepInfo();
			using (var ms = new MemoryStream(buffer))
				Proto.MineSweepInfo.Deserialize(ms, instance);
			return instance;
		}
		public static Proto.MineSweepInfo Deserialize(byte[] buffer, Proto.MineSweepInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Proto.MineSweepInfo.Deserialize(ms, instance);
			return instance;
		}
		public static Proto.MineSweepInfo Deserialize(global::System.IO.Stream stream, Proto.MineSweepInfo instance)
		{
			while (true)
			{
				// Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint); any other tag
				// is decoded in full and skipped by its wire type.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.X = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Y = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						// ReadBool decodes a varint into the flag.
						instance.IsNumber = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						// Field number 0 cannot occur in valid input, so the stream is treated as
						// corrupt.
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static Proto.MineSweepInfo DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepInfo instance)
		{
			// The length prefix plus the current position gives the absolute offset where this
			// entry ends, and the loop must stop exactly on it.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.X = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Y = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.IsNumber = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// A value that ran past the entry's end throws instead of eating into the next entry.
			if(stream.Position != length) //Explicit limit set
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static Proto.MineSweepInfo DeserializeLength(global::System.IO.Stream stream, int length, MineSweepInfo instance)
		{
			// The caller gives the body length directly; no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.X = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Y = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.IsNumber = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if(stream.Position != limit) //Explicit limit set
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static void Serialize(global::System.IO.Stream stream, MineSweepInfo instance)
		{
			var ms = ProtocolParser.Stack.Pop();
				// Fixed order 1 to 4 matches the tags read above; with every value zero the output
				// is 8 bytes, and X = 300 encodes as 0x08 0xAC 0x02.
				stream.WriteByte(0x08);
			ProtocolParser.WriteUInt32(stream, instance.X);
				stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, instance.Y);
				stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, instance.Id);
				stream.WriteByte(0x20);
			ProtocolParser.WriteBool(stream, instance.IsNumber);
		ProtocolParser.Stack.Push(ms);
		}
	

		public static byte[] SerializeToBytes(MineSweepInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				MineSweepInfo.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Writes the byte count as a varint before the body, the framing that
		/// DeserializeLengthDelimited and the Info list in MineSweepPanelRes expect.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MineSweepInfo instance)
		{
			byte[] buffer = MineSweepInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Field 1, tag 0x08.
		/// </summary>
		public uint X { get; set; }

		/// <summary>
		/// Field 2, tag 0x10.
		/// </summary>
		public uint Y { get; set; }

		/// <summary>
		/// Field 3, tag 0x18.
		/// </summary>
		public uint Id { get; set; }

		/// <summary>
		/// Field 4, tag 0x20.
		/// </summary>
		public bool IsNumber { get; set; }

	}
}
