/*
 * Encodes and decodes a four-field notification in the protocol buffers wire format: an unsigned
 * 64-bit Id, signed X and Y coordinates, and a Legal flag, as fields 1 to 4. The decoders switch
 * on the single key byte of each known field and send anything else through the generic key reader
 * and skipper. The three stream variants differ only in how they find the end of input. Serialize
 * writes all four fields every time, in field order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class BgSceneMoveNotify
	{
		public BgSceneMoveNotify() {}
		
		public ulong Id
		{
			get;
			set;
		}
		public int X
		{
			get;
			set;
		}
		public int Y
		{
			get;
			set;
		}
		public bool Legal
		{
			get;
			set;
		}

		public static BgSceneMoveNotify Deserialize(Stream stream)
		{
			BgSceneMoveNotify instance = new BgSceneMoveNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static BgSceneMoveNotify DeserializeLengthDelimited(Stream stream)
		{
			BgSceneMoveNotify instance = new BgSceneMoveNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BgSceneMoveNotify DeserializeLength(Stream stream, int length)
		{
			BgSceneMoveNotify instance = new BgSceneMoveNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BgSceneMoveNotify Deserialize(byte[] buffer)
		{
			BgSceneMoveNotify instance = new BgSceneMoveNotify();
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgSceneMoveNotify Deserialize(byte[] buffer, BgSceneMoveNotify instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		public static BgSceneMoveNotify Deserialize(Stream stream, BgSceneMoveNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys 8, 16, 24 and 32 are fields 1 to 4 with varint wire type. A field above 15
				// or a different wire type produces another key byte and reaches ReadKey instead.
				switch (keyByte)
				{
					case 8:
						instance.Id = pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// X is read as a 64-bit varint and cut to its low 32 bits, which restores
						// negative values: -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.X = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Y = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Legal = pb.ProtocolParser.ReadBool(stream);
						continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgSceneMoveNotify DeserializeLengthDelimited(Stream stream, BgSceneMoveNotify instance)
		{
			// The prefix plus the current position gives the absolute end. For example, a prefix
			// of 12 whose read ends at position 3 sets the limit to 15.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new pb.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.X = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Y = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Legal = pb.ProtocolParser.ReadBool(stream);
						continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BgSceneMoveNotify DeserializeLength(Stream stream, int length, BgSceneMoveNotify instance)
		{
			// With length 0 the limit equals the current position, so nothing is read and the
			// instance comes back as passed in.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new pb.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.X = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Y = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Legal = pb.ProtocolParser.ReadBool(stream);
						continue;
				}
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new pb.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				pb.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, BgSceneMoveNotify instance)
		{
			MemoryStream msField = pb.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte(16);
			// Casting a negative int to ulong sign-extends it, so any negative coordinate takes
			// ten bytes on the wire. Small positive coordinates take one or two.
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.X);
			stream.WriteByte(24);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.Y);
			stream.WriteByte(32);
			// Legal is written as a one-byte varint, 0 or 1, even when false.
			pb.ProtocolParser.WriteBool(stream, instance.Legal);
			pb.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BgSceneMoveNotify instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BgSceneMoveNotify instance)
		{
			byte[] data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
