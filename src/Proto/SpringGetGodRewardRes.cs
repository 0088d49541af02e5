/*
 * Carries one unsigned value, WishValue, as protobuf field 1 and converts it to and from bytes.
 * Decoding either reads to the end of a stream with Deserialize(Stream, instance) or stops at a
 * byte limit with DeserializeLength. The length-prefixed path reaches DeserializeLength after
 * reading the prefix as a varint. The other overloads only create an instance or wrap a byte array
 * in a MemoryStream first. Encoding writes the key byte and then the varint, and the
 * length-prefixed form serializes to an array first so its size is known.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class SpringGetGodRewardRes
	{
		public SpringGetGodRewardRes()
		{
		}
		public static SpringGetGodRewardRes Deserialize(Stream stream)
		{
			var instance = new SpringGetGodRewardRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SpringGetGodRewardRes DeserializeLengthDelimited(Stream stream)
		{
			SpringGetGodRewardRes instance = new SpringGetGodRewardRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SpringGetGodRewardRes DeserializeLength(Stream stream, int length)
		{
			SpringGetGodRewardRes instance = new SpringGetGodRewardRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SpringGetGodRewardRes Deserialize(byte[] buffer)
		{
			var instance = new SpringGetGodRewardRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringGetGodRewardRes Deserialize(byte[] buffer, SpringGetGodRewardRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringGetGodRewardRes Deserialize(Stream stream, SpringGetGodRewardRes instance)
		{
			while(true)
			{
				// Running out of bytes ends the message here; a missing field leaves WishValue at
				// its current value, which is 0 on a new instance.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.WishValue = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Keys other than 8 are parsed from this first byte and their values are
						// skipped by wire type; field number 0 is not valid in protobuf and is
						// rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			

			return instance;
		}
	
		public static SpringGetGodRewardRes DeserializeLengthDelimited(Stream stream, SpringGetGodRewardRes instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static SpringGetGodRewardRes DeserializeLength(Stream stream, int length, SpringGetGodRewardRes instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.WishValue = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Position ends beyond limit when the last value straddled the boundary, and that case
			// fails here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, SpringGetGodRewardRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// There is no zero check, so WishValue = 0 still costs two bytes, 08 00, and 150
			// becomes 08 96 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.WishValue);

			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(SpringGetGodRewardRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, SpringGetGodRewardRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public uint WishValue { get; set; }
	
	}

}
