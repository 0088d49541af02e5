/*
 * Holds WishValue as protobuf field 1 (key byte 8, varint) and provides paired decoders and
 * encoders for it. The by-stream decoder loops until ReadByte reports end of stream, so it suits a
 * buffer holding exactly one message. DeserializeLength instead limits reading to a declared byte
 * count and is the target of DeserializeLengthDelimited. Serialize emits the field, and the
 * byte-array and length-prefixed writers build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[Serializable]
	public class SpringWelcomeGodInfoRes
	{
		public SpringWelcomeGodInfoRes()
		{
		}
		public static SpringWelcomeGodInfoRes Deserialize(Stream stream)
		{
			var instance = new SpringWelcomeGodInfoRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SpringWelcomeGodInfoRes DeserializeLengthDelimited(Stream stream)
		{
			SpringWelcomeGodInfoRes instance = new SpringWelcomeGodInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SpringWelcomeGodInfoRes DeserializeLength(Stream stream, int length)
		{
			SpringWelcomeGodInfoRes instance = new SpringWelcomeGodInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream is disposed after decoding; the returned object holds only the parsed
		/// value.
		/// </summary>
		public static SpringWelcomeGodInfoRes Deserialize(byte[] buffer)
		{
			var instance = new SpringWelcomeGodInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringWelcomeGodInfoRes Deserialize(byte[] buffer, SpringWelcomeGodInfoRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SpringWelcomeGodInfoRes Deserialize(Stream stream, SpringWelcomeGodInfoRes instance)
		{
			while(true)
			{
				// Only -1 from ReadByte leaves the loop, so trailing bytes of another message
				// would be parsed as fields of this one.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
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
			

			return instance;
		}
	
		public static SpringWelcomeGodInfoRes DeserializeLengthDelimited(Stream stream, SpringWelcomeGodInfoRes instance)
		{
			// The prefix is read as an unsigned varint and passed on as an int byte count; bytes
			// after the message body are left unread.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static SpringWelcomeGodInfoRes DeserializeLength(Stream stream, int length, SpringWelcomeGodInfoRes instance)
		{
			// Limit is computed once from the starting Position; end of stream before it throws
			// rather than returning a partial message.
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
			
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, SpringWelcomeGodInfoRes instance)
		{
			var ms = ProtocolParser.Stack.Pop();
			// The field is emitted unconditionally: for WishValue = 1 the body is 08 01, and
			// SerializeLengthDelimited writes 02 08 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.WishValue);

			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(SpringWelcomeGodInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, SpringWelcomeGodInfoRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public uint WishValue { get; set; }
	
	}

}
