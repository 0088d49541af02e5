/*
 * Reads and writes a protobuf message that holds one unsigned integer, Num, as field 1. Every
 * decoding entry point creates or fills an instance and ends in one of two loops.
 * Deserialize(Stream, instance) reads until the stream runs out, while DeserializeLength stops at
 * a byte limit and serves the length-delimited path. Encoding runs the other way: Serialize writes
 * the key and varint, SerializeToBytes captures that into an array, and SerializeLengthDelimited
 * prefixes the array with its length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class SpringFireCrackerReq
	{
		public SpringFireCrackerReq()
		{
		}
		public static SpringFireCrackerReq Deserialize(Stream stream)
		{
			var instance = new SpringFireCrackerReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SpringFireCrackerReq DeserializeLengthDelimited(Stream stream)
		{
			SpringFireCrackerReq instance = new SpringFireCrackerReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SpringFireCrackerReq DeserializeLength(Stream stream, int length)
		{
			SpringFireCrackerReq instance = new SpringFireCrackerReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SpringFireCrackerReq Deserialize(byte[] buffer)
		{
			var instance = new SpringFireCrackerReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringFireCrackerReq Deserialize(byte[] buffer, SpringFireCrackerReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringFireCrackerReq Deserialize(Stream stream, SpringFireCrackerReq instance)
		{
			while(true)
			{
				// Only end of stream (-1) leaves this loop, so it reads everything that remains;
				// if field 1 appears twice, the later value wins.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Other keys, including multi-byte ones, are decoded from this byte and
						// their values skipped, so unknown fields are discarded.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			

			return instance;
		}
	
		public static SpringFireCrackerReq DeserializeLengthDelimited(Stream stream, SpringFireCrackerReq instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static SpringFireCrackerReq DeserializeLength(Stream stream, int length, SpringFireCrackerReq instance)
		{
			// The absolute limit needs a stream that reports Position.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Position passes limit when the final value ran over the declared length, and that
			// overrun is rejected here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, SpringFireCrackerReq instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// Key 8 is field 1 with varint wire type (1 << 3 | 0). Num is written even when it is
			// 0; Num = 300 gives 08 AC 02, and SerializeLengthDelimited prefixes that with 03.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Num);

			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(SpringFireCrackerReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, SpringFireCrackerReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public uint Num { get; set; }
	
	}

}
