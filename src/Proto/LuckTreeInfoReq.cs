/*
 * Reads and writes a protocol-buffer message that has no fields. Every deserializer walks the
 * keys, skips each field's payload and returns the instance unchanged, and Serialize writes no
 * bytes. The overloads without an instance create one and pass it on to the instance overloads,
 * and the byte-array overloads wrap the buffer in a MemoryStream. The three instance readers
 * differ only in where they stop: at the end of the stream, at a varint length prefix, or at a
 * length the caller gives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class LuckTreeInfoReq
	{
		public LuckTreeInfoReq () {}
		
		public static LuckTreeInfoReq Deserialize(Stream stream)
		{
			LuckTreeInfoReq instance = new LuckTreeInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static LuckTreeInfoReq DeserializeLengthDelimited(Stream stream)
		{
			LuckTreeInfoReq instance = new LuckTreeInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static LuckTreeInfoReq DeserializeLength(Stream stream, int length)
		{
			LuckTreeInfoReq instance = new LuckTreeInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static LuckTreeInfoReq Deserialize(byte[] buffer)
		{
			LuckTreeInfoReq instance = new LuckTreeInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static LuckTreeInfoReq Deserialize(byte[] buffer, LuckTreeInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static LuckTreeInfoReq Deserialize(Stream stream, LuckTreeInfoReq instance)
		{	
			// With no length to bound it, this loop reads until ReadByte returns -1, so the stream
			// must hold exactly this one message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// A field number of 0 is never valid in protobuf. Any other key is decoded and its
				// payload skipped according to its wire type.
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;

			}
			return instance;
		}
		
		public static LuckTreeInfoReq DeserializeLengthDelimited(Stream stream, LuckTreeInfoReq instance)
		{
			// The varint prefix gives the body size, and adding the position after the prefix
			// makes it an absolute end. For example, a prefix of 5 read by position 10 gives a
			// limit of 15. The stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A skipped field that ran past the limit leaves Position beyond it, and this throws
			// rather than reading on into the next message.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static LuckTreeInfoReq DeserializeLength(Stream stream, int length, LuckTreeInfoReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, LuckTreeInfoReq instance)
		{
			// The scratch stream is borrowed from the shared stack and pushed back unchanged.
			// Nothing is written, so the serialized body is empty.
			var msField = ProtocolParser.Stack.Pop();


			ProtocolParser.Stack.Push(msField);
		}
		
		public  static byte[] SerializeToBytes(LuckTreeInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// With an empty body, this writes only the zero-length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, LuckTreeInfoReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
