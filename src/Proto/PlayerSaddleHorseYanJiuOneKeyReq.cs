/*
 * Reads and writes a protocol buffer message holding one boolean, Autobuy, as field 1. Each
 * Deserialize overload ends in one of three loops, and they differ only in where they stop: at end
 * of stream, at a varint length prefix, or at a length the caller gives. Serialize writes the
 * field, SerializeToBytes runs it over a MemoryStream, and SerializeLengthDelimited adds the
 * prefix that DeserializeLengthDelimited reads.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PlayerSaddleHorseYanJiuOneKeyReq
	{
		public PlayerSaddleHorseYanJiuOneKeyReq() {}
		
		public static PlayerSaddleHorseYanJiuOneKeyReq Deserialize(Stream stream)
		{
			PlayerSaddleHorseYanJiuOneKeyReq instance = new PlayerSaddleHorseYanJiuOneKeyReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyReq DeserializeLengthDelimited(Stream stream)
		{
			PlayerSaddleHorseYanJiuOneKeyReq instance = new PlayerSaddleHorseYanJiuOneKeyReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyReq DeserializeLength(Stream stream, int length)
		{
			PlayerSaddleHorseYanJiuOneKeyReq instance = new PlayerSaddleHorseYanJiuOneKeyReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyReq Deserialize(byte[] buffer)
		{
			PlayerSaddleHorseYanJiuOneKeyReq instance = new PlayerSaddleHorseYanJiuOneKeyReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Writes into the caller's instance, so a buffer without field 1 leaves the earlier
		/// Autobuy value unchanged.
		/// </summary>
		public static PlayerSaddleHorseYanJiuOneKeyReq Deserialize(byte[] buffer, PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Loops until ReadByte returns -1, so the stream must end where the message ends; an empty
		/// stream leaves Autobuy as it was.
		/// </summary>
		public static PlayerSaddleHorseYanJiuOneKeyReq Deserialize(Stream stream, PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0, a varint (1 << 3 | 0); field 1 sent with
					// any other wire type falls to default and is skipped.
					case 8:
						instance.Autobuy = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// ReadKey finishes decoding the key and SkipKey passes over its value;
						// field number 0 is invalid in protocol buffers and throws.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyReq DeserializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			// With prefix 2 read from position 0, Position is 1 and limit is 3, so the bytes 08 01
			// end the loop exactly at limit.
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
						instance.Autobuy = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A value that ran past limit leaves Position beyond it, and the read fails instead of
			// consuming bytes that follow the message.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuOneKeyReq DeserializeLength(Stream stream, int length, PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Autobuy = ProtocolParser.ReadBool(stream);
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
		
		
		public static void Serialize(Stream stream, PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Written even when false, so the output is always two bytes: 08 01 for true, 08 00
			// for false.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Autobuy);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuOneKeyReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix is the body length as a varint, giving 02 08 01 for Autobuy true.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool Autobuy { get; set; }
	}
	
}
