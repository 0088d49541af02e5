/*
 * Encodes and decodes a message with two unsigned integers, Quality (field 1) and Count (field 2),
 * both varints, in the Protocol Buffers wire format. Callers choose a parsing loop by how the
 * message is framed: running to end of stream, preceded by a varint length, or of a length they
 * already know. All three loops fill the same two properties and skip anything else. Serialize
 * writes both fields in field order, and SerializeLengthDelimited wraps that output with its byte
 * count.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class RefreshYunBiaoShipQualityRes 
	{
		public RefreshYunBiaoShipQualityRes() {}
		public static RefreshYunBiaoShipQualityRes Deserialize(Stream stream)
		{
			var instance = new RefreshYunBiaoShipQualityRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static RefreshYunBiaoShipQualityRes DeserializeLengthDelimited(Stream stream)
		{
			RefreshYunBiaoShipQualityRes instance = new RefreshYunBiaoShipQualityRes();
			RefreshYunBiaoShipQualityRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RefreshYunBiaoShipQualityRes DeserializeLength(Stream stream, int length)
		{
			RefreshYunBiaoShipQualityRes instance = new RefreshYunBiaoShipQualityRes();
			RefreshYunBiaoShipQualityRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RefreshYunBiaoShipQualityRes Deserialize(byte[] buffer)
		{
			var instance = new RefreshYunBiaoShipQualityRes();
			using (var ms = new MemoryStream(buffer))
				RefreshYunBiaoShipQualityRes.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reusing an instance keeps any field the buffer lacks; a buffer with only Count leaves
		/// Quality as it was.
		/// </summary>
		public static RefreshYunBiaoShipQualityRes Deserialize(byte[] buffer, RefreshYunBiaoShipQualityRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				RefreshYunBiaoShipQualityRes.Deserialize(ms, instance);
			return instance;
		}

		public static RefreshYunBiaoShipQualityRes Deserialize(Stream stream, RefreshYunBiaoShipQualityRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					// Key 8 is field 1 and key 16 is field 2, each with wire type 0, so both
					// values are varints.
					case 8:
						instance.Quality = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any other key is read in full, which may span several bytes, and its
						// value skipped; field 0 cannot be valid and aborts parsing.
						var skey = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (skey.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, skey);
						continue;
				}
            }
			return instance;	
		}

		public static RefreshYunBiaoShipQualityRes DeserializeLengthDelimited(Stream stream, RefreshYunBiaoShipQualityRes instance)
		{
			// A leading varint gives the body size; with a prefix of 4 whose read ends at position
			// 1, the loop stops at position 5.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Ending exactly on the limit finishes the message; passing it means the last
				// value ran past the declared size.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Quality = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var skey = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (skey.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, skey);
						continue;
				}
            }
			return instance;	
		}

		public static RefreshYunBiaoShipQualityRes DeserializeLength(Stream stream, int length, RefreshYunBiaoShipQualityRes instance)
		{
			// The caller supplies the body length, so no prefix is read, and the stream's current
			// position is taken as the start of the body.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the data was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.Quality = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Count = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var skey = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (skey.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, skey);
						continue;
				}
            }
			return instance;	
		}

		public static void Serialize(Stream stream, RefreshYunBiaoShipQualityRes instance)
		{
			MemoryStream memStream = ProtocolParser.Stack.Pop();
			// Both fields are written even when zero; Quality = 2 and Count = 5 give 08 02 10 05.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Quality);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Count);
			
			ProtocolParser.Stack.Push(memStream);
		}
		
		public static byte[] SerializeToBytes(RefreshYunBiaoShipQualityRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, RefreshYunBiaoShipQualityRes instance)
		{
			var data = SerializeToBytes(instance);

			// For the example above the prefix is 04, the size of those four bytes.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

			public uint Quality { get; set; }
			public uint Count { get; set; }

	}
	
}
