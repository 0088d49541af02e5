/*
 * Reads and writes a message with an unsigned 32-bit Id (field 1), an unsigned 64-bit Hero (field
 * 2) and an unsigned 32-bit Kind (field 3), all as varints in protocol buffers wire format. Each
 * new-instance overload creates an empty object and passes it to the instance-taking overload with
 * the same stopping rule. There the shared field switch assigns each property as its key arrives.
 * Serialize writes all three fields every time, in field order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class HeroSkinEquipReq
	{
		public HeroSkinEquipReq()
		{
		}
		
		public static HeroSkinEquipReq Deserialize(Stream stream)
		{
			var instance = new HeroSkinEquipReq();
			HeroSkinEquipReq.Deserialize(stream, instance);
			return instance;
		}

		public static HeroSkinEquipReq DeserializeLengthDelimited(Stream stream)
		{
			HeroSkinEquipReq instance = new HeroSkinEquipReq();
			HeroSkinEquipReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HeroSkinEquipReq DeserializeLength(Stream stream, int length)
		{
			HeroSkinEquipReq instance = new HeroSkinEquipReq();
			HeroSkinEquipReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HeroSkinEquipReq Deserialize(byte[] buffer)
		{
			HeroSkinEquipReq instance = new HeroSkinEquipReq();
			using (var ms = new MemoryStream(buffer))
				HeroSkinEquipReq.Deserialize(ms, instance);
			return instance;
		}

		public static HeroSkinEquipReq Deserialize(byte[] buffer, HeroSkinEquipReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				HeroSkinEquipReq.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No field is required: an empty stream returns an instance with Id, Hero and Kind all 0.
		/// </summary>
		public static HeroSkinEquipReq Deserialize(Stream stream, HeroSkinEquipReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					// Key byte 16 is field 2 with wire type 0. Hero is read as a 64-bit varint, so
					// values above the 32-bit range are kept.
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					// Keys other than 8, 16 and 24 fall here. That includes these same fields sent
					// with a different wire type, which are skipped rather than assigned.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static HeroSkinEquipReq DeserializeLengthDelimited(Stream stream, HeroSkinEquipReq instance)
		{
			// limit becomes the absolute position where the message ends. For example, a one-byte
			// prefix of 10 read from position 4 gives 5 + 10 = 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Reached when the loop ends; a field that ran past the limit leaves Position greater
			// than it and is rejected.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static HeroSkinEquipReq DeserializeLength(Stream stream, int length, HeroSkinEquipReq instance)
		{
			// The length given by the caller is measured from the current position, and no prefix
			// byte is consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, HeroSkinEquipReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Zero values are still written. For example, Id 1, Hero 2 and Kind 3 encode as the
			// six bytes 8, 1, 16, 2, 24, 3.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, instance.Hero);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(HeroSkinEquipReq instance)
		{
			using (var ms = new MemoryStream())
			{
				HeroSkinEquipReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The output is the varint byte count followed by the bytes from SerializeToBytes, the
		/// layout DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HeroSkinEquipReq instance)
		{
			var data = HeroSkinEquipReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public uint Id { get; set; }

		/// <summary>
		/// Written with WriteUInt64 and read with ReadUInt64, the only 64-bit field in this
		/// message.
		/// </summary>
		public ulong Hero { get; set; }

		public uint Kind { get; set; }
	}

}
