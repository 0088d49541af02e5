/*
 * Encodes and decodes a protocol buffer message whose only field is the boolean Autobuy, field
 * number 1. The stream and buffer Deserialize overloads all reach one of three key-switch loops,
 * bounded by end of stream, by a varint length prefix, or by a length the caller passes. On the
 * write side, Serialize emits the field, SerializeToBytes collects that into an array, and
 * SerializeLengthDelimited puts the array's length in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class PlayerSaddleHorseYanJiuReq
	{
		public PlayerSaddleHorseYanJiuReq() {}
		
		public static PlayerSaddleHorseYanJiuReq Deserialize(Stream stream)
		{
			PlayerSaddleHorseYanJiuReq instance = new PlayerSaddleHorseYanJiuReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuReq DeserializeLengthDelimited(Stream stream)
		{
			PlayerSaddleHorseYanJiuReq instance = new PlayerSaddleHorseYanJiuReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuReq DeserializeLength(Stream stream, int length)
		{
			PlayerSaddleHorseYanJiuReq instance = new PlayerSaddleHorseYanJiuReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuReq Deserialize(byte[] buffer)
		{
			PlayerSaddleHorseYanJiuReq instance = new PlayerSaddleHorseYanJiuReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuReq Deserialize(byte[] buffer, PlayerSaddleHorseYanJiuReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads to end of stream with no length bound. A second field 1 overwrites the first, and
		/// if no field arrives at all, the instance keeps its existing value.
		/// </summary>
		public static PlayerSaddleHorseYanJiuReq Deserialize(Stream stream, PlayerSaddleHorseYanJiuReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is field 1 shifted left three bits with wire type 0 (varint); a field 1
					// key with another wire type does not match and is skipped.
					case 8:
						instance.Autobuy = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// ReadKey completes unknown keys and their values are skipped; a key
						// naming field 0 throws, because no valid message uses it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuReq DeserializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuReq instance)
		{
			// The body size comes from a varint prefix; running out of bytes before limit throws
			// EndOfStreamException rather than ending quietly.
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
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PlayerSaddleHorseYanJiuReq DeserializeLength(Stream stream, int length, PlayerSaddleHorseYanJiuReq instance)
		{
			// Same bounds as the prefixed form, but the caller supplies the length and no prefix
			// is read.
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
			// A Position beyond limit means the last value crossed the boundary, so decoding
			// fails.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(Stream stream, PlayerSaddleHorseYanJiuReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// There is no default check: false is still written, so the body is always 08 00 or 08
			// 01.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.Autobuy);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PlayerSaddleHorseYanJiuReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PlayerSaddleHorseYanJiuReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// A varint length comes before the body, for example 02 08 00 for false, which matches
			// what DeserializeLengthDelimited consumes.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool Autobuy { get; set; }
	}
	
}
