/*
 * Encodes and decodes a protocol buffer message of six varint fields: the boolean Ok in field 1,
 * and the unsigned 32-bit Star, Exp, Baoji, Addexp and Kind in fields 2 through 6. Every
 * Deserialize overload runs one of three key-switch loops, bounded by end of stream, by a varint
 * length prefix, or by a length the caller passes. Serialize writes every field in field order,
 * and SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited can find
 * where the message ends.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PlayerSaddleHorseYanJiuRes
	{
		public PlayerSaddleHorseYanJiuRes() {}
		
		public static PlayerSaddleHorseYanJiuRes Deserialize(Stream stream)
		{
			PlayerSaddleHorseYanJiuRes instance = new PlayerSaddleHorseYanJiuRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuRes DeserializeLengthDelimited(Stream stream)
		{
			PlayerSaddleHorseYanJiuRes instance = new PlayerSaddleHorseYanJiuRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuRes DeserializeLength(Stream stream, int length)
		{
			PlayerSaddleHorseYanJiuRes instance = new PlayerSaddleHorseYanJiuRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuRes Deserialize(byte[] buffer)
		{
			PlayerSaddleHorseYanJiuRes instance = new PlayerSaddleHorseYanJiuRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance, so any field absent from buffer keeps the value it had before
		/// the call.
		/// </summary>
		public static PlayerSaddleHorseYanJiuRes Deserialize(byte[] buffer, PlayerSaddleHorseYanJiuRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// The only bound is end of stream, so the stream must contain just this message. Fields
		/// may arrive in any order, and a repeated one keeps its last value.
		/// </summary>
		public static PlayerSaddleHorseYanJiuRes Deserialize(Stream stream, PlayerSaddleHorseYanJiuRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Case labels are whole one-byte keys, each the field number times 8 plus wire
					// type 0: 8, 16, 24, 32, 40 and 48 for fields 1 to 6.
					case 8:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						// ReadUInt32 decodes a varint of one to five bytes; for example, 1000
						// arrives as E8 07.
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
					// Reached by unknown fields and by known field numbers carrying a non-varint
					// wire type. ReadKey completes the key and SkipKey discards the value, while
					// field 0 throws as invalid.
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
		
		public static PlayerSaddleHorseYanJiuRes DeserializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuRes instance)
		{
			// The prefix gives the body length. The loop stops at Position plus that length and
			// treats end of stream before it as an error.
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
			// Fails when the final value's bytes overran the limit.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuRes DeserializeLength(Stream stream, int length, PlayerSaddleHorseYanJiuRes instance)
		{
			// A caller-supplied length replaces the prefix; otherwise this is identical to the
			// prefixed loop.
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
		
		
		public static void Serialize(Stream stream, PlayerSaddleHorseYanJiuRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Zero and false are still written, so a default instance encodes to 12 bytes, 08 00
			// 10 00 18 00 20 00 28 00 30 00. Larger values lengthen only their own varint.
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
		
		public static byte[] SerializeToBytes(PlayerSaddleHorseYanJiuRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix is the body length as a varint, so the 12-byte default body is sent as 0C
			// followed by those bytes.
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
