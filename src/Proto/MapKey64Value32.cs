/*
 * Converts a pair of a 64-bit unsigned id and a 32-bit unsigned value between C# and protocol
 * buffer wire format, both encoded as varints. Each Deserialize overload either allocates a new
 * instance or fills a given one. It then runs one of three loops that end at end of stream, after
 * a varint length prefix, or after a caller-given byte count. Serialize writes both fields in
 * fixed order. The length-delimited writer serializes to a byte array first so its size can
 * precede it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class MapKey64Value32
	{
		public MapKey64Value32(){}
		
		public static MapKey64Value32 Deserialize(Stream stream)
		{var instance = new MapKey64Value32();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MapKey64Value32 DeserializeLengthDelimited(Stream stream)
		{
			var instance = new MapKey64Value32();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MapKey64Value32 DeserializeLength(Stream stream, int length)
		{
			var instance = new MapKey64Value32();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MapKey64Value32 Deserialize(byte[] buffer)
		{
			var instance = new MapKey64Value32();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance, so a field missing from the buffer keeps whatever value it
		/// had.
		/// </summary>
		public static MapKey64Value32 Deserialize(byte[] buffer, MapKey64Value32 instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static MapKey64Value32 Deserialize(Stream stream, MapKey64Value32 instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// 8 is field 1 and 16 is field 2, both wire type 0; the id is read with the
					// 64-bit varint reader, so values above uint.MaxValue survive.
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Value = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Unknown keys are decoded, possibly reading more bytes, and their values
						// are skipped by wire type; field number 0 means the stream is corrupt.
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
		
		public static MapKey64Value32 DeserializeLengthDelimited(Stream stream, MapKey64Value32 instance)
		{
			// Example: a prefix of 4 read when Position reaches 20 sets the end to 24, so the loop
			// stops there even if more data follows.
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
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Value = ProtocolParser.ReadUInt32(stream);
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

			// Position beyond the end means the last value crossed the declared boundary.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static MapKey64Value32 DeserializeLength(Stream stream, int length, MapKey64Value32 instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Value = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, MapKey64Value32 instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			//Id
				stream.WriteByte((byte)8);
				// Both fields are written even when zero; a value of 300 becomes the varint bytes
				// 0xAC 0x02 after its key byte.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
		
			//Value
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt32(stream, (uint)instance.Value);
		
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MapKey64Value32 instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, MapKey64Value32 instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public ulong Id { get; set; }
		public uint Value { get; set; }
	}
	
}
