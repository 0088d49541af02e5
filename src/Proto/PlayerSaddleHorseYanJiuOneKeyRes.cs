/*
 * Reads and writes a protocol buffer message with six varint fields: Ok as a boolean in field 1,
 * and Star, Exp, Baoji, Addexp and Kind as unsigned 32-bit values in fields 2 to 6. The
 * Deserialize overloads funnel into three loops that differ only in where they stop: at end of
 * stream, at a varint length prefix, or at a length the caller gives. Serialize writes all six
 * fields in field order, and SerializeLengthDelimited prefixes that output with its length so
 * DeserializeLengthDelimited can read it back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PlayerSaddleHorseYanJiuOneKeyRes
	{
		public PlayerSaddleHorseYanJiuOneKeyRes() {}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes Deserialize(Stream stream)
		{
			PlayerSaddleHorseYanJiuOneKeyRes instance = new PlayerSaddleHorseYanJiuOneKeyRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes DeserializeLengthDelimited(Stream stream)
		{
			PlayerSaddleHorseYanJiuOneKeyRes instance = new PlayerSaddleHorseYanJiuOneKeyRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes DeserializeLength(Stream stream, int length)
		{
			PlayerSaddleHorseYanJiuOneKeyRes instance = new PlayerSaddleHorseYanJiuOneKeyRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes Deserialize(byte[] buffer)
		{
			PlayerSaddleHorseYanJiuOneKeyRes instance = new PlayerSaddleHorseYanJiuOneKeyRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes Deserialize(byte[] buffer, PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decodes until ReadByte returns -1. Fields are accepted in any order, and a repeated
		/// field keeps its last value. A field that never appears keeps whatever the instance
		/// already held, which is zero or false for a fresh one.
		/// </summary>
		public static PlayerSaddleHorseYanJiuOneKeyRes Deserialize(Stream stream, PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Each case label is a one-byte key: the field number shifted left three bits,
					// with wire type 0 for varint. So 8 is field 1, 16 is field 2, and so on up to
					// 48 for field 6.
					case 8:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						// ReadUInt32 reads a varint, so a value such as 300 takes two bytes after
						// the key.
						instance.Star = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Baoji = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Addexp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					// Keys for unknown fields, and for known fields with a wire type other than
					// varint, land here. ReadKey completes the key and SkipKey passes over its
					// value; field number 0 throws, since it is not a valid protocol buffer field.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes DeserializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			// Reads the body size as a varint and stops at Position plus that size, so the stream
			// must report Position; reaching end of stream earlier throws.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Star = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Baoji = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Addexp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Triggers when the last value's bytes cross limit, which leaves Position past it.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyRes DeserializeLength(Stream stream, int length, PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			// Bounded like DeserializeLengthDelimited, but the caller passes the length and no
			// prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Star = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Exp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Baoji = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Addexp = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(Stream stream, PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// All six fields are written even at zero or false, so the smallest output is 12
			// bytes; Ok true, Star 3 and the rest 0 gives 08 01 10 03 18 00 20 00 28 00 30 00.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Ok);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Star);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Exp);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Baoji);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.Addexp);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuOneKeyRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The length goes first as a varint, so the 12-byte example above becomes 0C followed
			// by those bytes.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool Ok { get; set; }
		
		public uint Star { get; set; }
		
		public uint Exp { get; set; }
		
		public uint Baoji { get; set; }
		
		public uint Addexp { get; set; }
		
		public uint Kind { get; set; }
	}
	
}
