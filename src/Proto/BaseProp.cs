/*
 * Holds five float stats and converts them to and from the protocol buffer wire format, with each
 * stat as a fixed 32-bit field. The static Deserialize overloads either create a new instance or
 * fill one they are given. They all lead to three readers: one reads to the end of the stream, one
 * first reads a varint length prefix, and one is handed the length. Serialize writes every field,
 * zeros included, and the byte-array and length-prefixed writers wrap it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
  [global::System.Serializable]
	public class BaseProp
	{
		public BaseProp(){}
		
		public float Hp { get; set; }
		public float Attack { get; set; }
		public float PhysicalDefence { get; set; }
		public float MagicDefence { get; set; }
		public float Agility { get; set; }
		public static BaseProp Deserialize(global::System.IO.Stream stream)
		{
			BaseProp instance = new BaseProp();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaseProp DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			BaseProp instance = new BaseProp();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaseProp DeserializeLength(global::System.IO.Stream stream, int length)
		{
			BaseProp instance = new BaseProp();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaseProp Deserialize(byte[] buffer)
		{
			BaseProp instance = new BaseProp();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields present in the buffer overwrite their values,
		/// and absent fields keep what they had.
		/// </summary>
		public static BaseProp Deserialize(byte[] buffer, BaseProp instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the stream must hold exactly one message
		/// with nothing after it.
		/// </summary>
		public static BaseProp Deserialize(global::System.IO.Stream stream, BaseProp instance)
		{
			var reader = new BinaryReader(stream);
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 13 is field 1 with wire type 5 (fixed 32-bit): (1 << 3) | 5 = 13. Fields
					// 2 to 5 follow as 21, 29, 37 and 45. The float comes next as four
					// little-endian bytes.
					case 13:
						instance.Hp = reader.ReadSingle();
						continue;
					case 21:
						instance.Attack = reader.ReadSingle();
						continue;
					case 29:
						instance.PhysicalDefence = reader.ReadSingle();
						continue;
					case 37:
						instance.MagicDefence = reader.ReadSingle();
						continue;
					case 45:
						instance.Agility = reader.ReadSingle();
						continue;
				}
			  
				
				// Any other key is decoded here and its value skipped, so unknown fields are
				// dropped. This includes a known field sent with another wire type, and keys for
				// field 16 and above, which span more than one byte.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static BaseProp DeserializeLengthDelimited(global::System.IO.Stream stream, BaseProp instance)
		{
			var reader = new BinaryReader(stream);
			// The varint prefix gives the byte count of the body. For example, a prefix of 25 read
			// at position 100 sets the limit to 125. Reading stream.Position needs a stream that
			// supports it.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Going past it means a value ran
				// across the message boundary, and that is reported as an error.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, reaching end of stream before the limit means the data
				// was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 13:
						instance.Hp = reader.ReadSingle();
						continue;
					case 21:
						instance.Attack = reader.ReadSingle();
						continue;
					case 29:
						instance.PhysicalDefence = reader.ReadSingle();
						continue;
					case 37:
						instance.MagicDefence = reader.ReadSingle();
						continue;
					case 45:
						instance.Agility = reader.ReadSingle();
						continue;
				}
			  
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
	
		public static BaseProp DeserializeLength(global::System.IO.Stream stream, int length, BaseProp instance)
		{
			var reader = new BinaryReader(stream);
			// The caller supplies the body length, and no prefix is read. A length of 0 returns
			// the instance unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 13:
						instance.Hp = reader.ReadSingle();
						continue;
					case 21:
						instance.Attack = reader.ReadSingle();
						continue;
					case 29:
						instance.PhysicalDefence = reader.ReadSingle();
						continue;
					case 37:
						instance.MagicDefence = reader.ReadSingle();
						continue;
					case 45:
						instance.Agility = reader.ReadSingle();
						continue;
				}
			  
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
					if(field == 0)
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, BaseProp instance)
		{
			var writer = new BinaryWriter(stream);
			var ms = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Every field is written even when it is zero, so the output is always 25 bytes. For
			// example, Hp = 1.0 becomes 0D 00 00 80 3F.
			stream.WriteByte(13);
			writer.Write(instance.Hp);
			stream.WriteByte(21);
			writer.Write(instance.Attack);
			stream.WriteByte(29);
			writer.Write(instance.PhysicalDefence);
			stream.WriteByte(37);
			writer.Write(instance.MagicDefence);
			stream.WriteByte(45);
			writer.Write(instance.Agility);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(BaseProp instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaseProp instance)
		{
			// The message is built as an array first because its length must precede it. A
			// BaseProp always gives length 25, written as the single varint byte 0x19.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
