/*
 * Encodes and decodes a two-field protobuf message whose Id and Num are unsigned varints under
 * tags 8 and 16. The Deserialize overloads that take a stream or a byte array create or fill an
 * instance through one of three readers. One reads to the end of the stream, one reads up to a
 * varint length prefix, and one reads a byte count given by the caller. Serialize writes both
 * fields, and SerializeLengthDelimited adds the length prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class ValentineShopReq
	{
		public ValentineShopReq() {}
		
		public static ValentineShopReq Deserialize(Stream stream)		{
			ValentineShopReq instance = new ValentineShopReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ValentineShopReq DeserializeLengthDelimited(Stream stream)
		{
			ValentineShopReq instance = new ValentineShopReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ValentineShopReq DeserializeLength(Stream stream, int length)
		{
			ValentineShopReq instance = new ValentineShopReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ValentineShopReq Deserialize(byte[] buffer)
		{
			ValentineShopReq instance = new ValentineShopReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ValentineShopReq Deserialize(byte[] buffer, ValentineShopReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the end of the stream as the end of the message. Unknown fields are skipped, and
		/// a repeated tag replaces the earlier value.
		/// </summary>
		public static ValentineShopReq Deserialize(Stream stream, ValentineShopReq instance)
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
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// ReadKey completes tags longer than one byte from the byte already taken.
						// Field 0 is rejected as corrupt input.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static ValentineShopReq DeserializeLengthDelimited(Stream stream, ValentineShopReq instance)
		{
			// The prefix becomes an absolute end position, and the stream must support Position.
			// Example: a prefix of 4 read from position 0 leaves the position at 1, giving a limit
			// of 5.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position < length)
				{
				
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Num = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				// Only ending exactly at the limit succeeds. Going past it means a field crossed
				// the message boundary.
				if (stream.Position == length)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		
		public static ValentineShopReq DeserializeLength(Stream stream, int length, ValentineShopReq instance)
		{
			// Works like the length-prefixed reader, but no prefix is consumed because the caller
			// already knows the length.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position < limit)
				{
				
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Num = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, ValentineShopReq instance)
		{
			// Scalar fields never write to the borrowed scratch stream, but it is still returned
			// to the shared stack so pops and pushes stay balanced.
			var msField = ProtocolParser.Stack.Pop();
			
			// Zero values are written too, so the output is always at least four bytes. Example:
			// Id 0 and Num 0 give 08 00 10 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ValentineShopReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ValentineShopReq instance)
		{
			byte[] buffer = ValentineShopReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Id { get; set; }
		
		public uint Num { get; set; }
	}
	
}
