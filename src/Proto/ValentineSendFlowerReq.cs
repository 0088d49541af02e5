/*
 * Encodes and decodes a two-field protobuf message whose HeroId and Num are both unsigned varints.
 * Every Deserialize overload, whether it builds a new instance or takes a byte array, ends in one
 * of three readers. One reads to the end of the stream, one reads a varint length prefix and then
 * that many bytes, and one reads a byte count given by the caller. Serialize writes both fields,
 * and SerializeLengthDelimited puts the encoded length in front of them.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class ValentineSendFlowerReq
	{
		public ValentineSendFlowerReq() {}
		
		public static ValentineSendFlowerReq Deserialize(Stream stream)		{
			ValentineSendFlowerReq instance = new ValentineSendFlowerReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ValentineSendFlowerReq DeserializeLengthDelimited(Stream stream)
		{
			ValentineSendFlowerReq instance = new ValentineSendFlowerReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ValentineSendFlowerReq DeserializeLength(Stream stream, int length)
		{
			ValentineSendFlowerReq instance = new ValentineSendFlowerReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ValentineSendFlowerReq Deserialize(byte[] buffer)
		{
			ValentineSendFlowerReq instance = new ValentineSendFlowerReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ValentineSendFlowerReq Deserialize(byte[] buffer, ValentineSendFlowerReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads tags until ReadByte returns -1, so the message must run to the end of the stream.
		/// A tag byte is the field number shifted left three, plus the wire type: 8 is field 1 as a
		/// varint and 16 is field 2 as a varint. A repeated tag overwrites the earlier value.
		/// Fields absent from the stream keep what the passed instance already held.
		/// </summary>
		public static ValentineSendFlowerReq Deserialize(Stream stream, ValentineSendFlowerReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.HeroId = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Some tags take several bytes, such as field numbers 16 and above, so
						// ReadKey gets the byte already consumed to finish decoding the tag. The
						// unknown field's payload is then skipped, so messages carrying extra
						// fields still parse.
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
		
		public static ValentineSendFlowerReq DeserializeLengthDelimited(Stream stream, ValentineSendFlowerReq instance)
		{
			// The limit is an absolute stream position, so the stream must support Position.
			// Example: a prefix of 4 read from position 0 leaves the position at 1, which gives a
			// limit of 5.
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
							instance.HeroId = ProtocolParser.ReadUInt32(stream);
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
				// If a field straddles the limit, the position ends up past it, and this is raised
				// as an error rather than read on into the following bytes.
				if (stream.Position == length)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		
		public static ValentineSendFlowerReq DeserializeLength(Stream stream, int length, ValentineSendFlowerReq instance)
		{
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
							instance.HeroId = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, ValentineSendFlowerReq instance)
		{
			// The scratch stream taken from the shared ProtocolParser stack is given back at the
			// end, so the pop and push must stay paired even though scalar fields are written
			// straight to the output.
			var msField = ProtocolParser.Stack.Pop();
			
			// Both fields are written even when they are zero. Example: HeroId 5 and Num 1 encode
			// as the bytes 08 05 10 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.HeroId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ValentineSendFlowerReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ValentineSendFlowerReq instance)
		{
			byte[] buffer = ValentineSendFlowerReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint HeroId { get; set; }
		
		public uint Num { get; set; }
	}
	
}
