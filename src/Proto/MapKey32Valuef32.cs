/*
 * Converts a pair of a varint unsigned key and a 32-bit float value between C# and protocol buffer
 * wire format. The key goes through ProtocolParser as a varint. The float is handled by a
 * BinaryReader or BinaryWriter wrapped around the same stream, so both readers advance one shared
 * position. Deserialization comes in the same three framing modes as the other message classes.
 * Length-delimited writing first serializes to a byte array to learn the size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class MapKey32Valuef32
	{
		public MapKey32Valuef32(){}
		
		public static MapKey32Valuef32 Deserialize(Stream stream)
		{var instance = new MapKey32Valuef32();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MapKey32Valuef32 DeserializeLengthDelimited(Stream stream)
		{
			var instance = new MapKey32Valuef32();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MapKey32Valuef32 DeserializeLength(Stream stream, int length)
		{
			var instance = new MapKey32Valuef32();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MapKey32Valuef32 Deserialize(byte[] buffer)
		{
			var instance = new MapKey32Valuef32();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MapKey32Valuef32 Deserialize(byte[] buffer, MapKey32Valuef32 instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static MapKey32Valuef32 Deserialize(Stream stream, MapKey32Valuef32 instance)
		{var br = new BinaryReader(stream); 
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0, read as a varint.
					case 8:
						instance.Key = ProtocolParser.ReadUInt32(stream);
						continue;
					// 21 is field 2 with wire type 5 (32-bit fixed): (2 << 3) | 5. ReadSingle
					// consumes exactly those four bytes, stored little-endian.
					case 21:
						instance.Value = br.ReadSingle();
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static MapKey32Valuef32 DeserializeLengthDelimited(Stream stream, MapKey32Valuef32 instance)
		{var br = new BinaryReader(stream); 
			// The prefix is turned into an absolute end offset. For example, a body holding key 5
			// and value 1.5 is 7 bytes: two key bytes, one varint byte and four float bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Key = ProtocolParser.ReadUInt32(stream);
						continue;
					case 21:
						instance.Value = br.ReadSingle();
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// Rejects a read that ended beyond the declared length.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static MapKey32Valuef32 DeserializeLength(Stream stream, int length, MapKey32Valuef32 instance)
		{var br = new BinaryReader(stream); 
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Key = ProtocolParser.ReadUInt32(stream);
						continue;
					case 21:
						instance.Value = br.ReadSingle();
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, MapKey32Valuef32 instance)
		{var bw = new BinaryWriter(stream);
			var msField = ProtocolParser.Stack.Pop();

			//Key
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt32(stream, (uint)instance.Key);
		
			//Value
				stream.WriteByte((byte)21);
				// The float goes out as four little-endian bytes with no length, matching wire
				// type 5 in the key byte.
				bw.Write((float)instance.Value);
		
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MapKey32Valuef32 instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, MapKey32Valuef32 instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public uint Key { get; set; }
		public float Value { get; set; }
	}
	
}
