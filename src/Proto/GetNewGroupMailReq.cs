/*
 * Reads and writes a protocol buffers message that declares no fields, so every key read is
 * treated as unknown and skipped, and serialization produces no bytes. The Deserialize overloads
 * differ only in where reading stops: at end of stream, after the number of bytes given by a
 * varint length prefix, or after a caller-given length. SerializeLengthDelimited therefore always
 * emits a single zero length byte.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class GetNewGroupMailReq
	{
		public GetNewGroupMailReq () {}
		
		public static GetNewGroupMailReq Deserialize(Stream stream)
		{
			var instance = new GetNewGroupMailReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GetNewGroupMailReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GetNewGroupMailReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GetNewGroupMailReq DeserializeLength(Stream stream, int length)
		{
			var instance = new GetNewGroupMailReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GetNewGroupMailReq Deserialize(byte[] buffer)
		{
			var instance = new GetNewGroupMailReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GetNewGroupMailReq Deserialize(byte[] buffer, GetNewGroupMailReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Each field found is validated and skipped, so the returned instance never changes. The
		/// loop only checks that the stream is well formed and consumes it to its end.
		/// </summary>
		public static GetNewGroupMailReq Deserialize(Stream stream, GetNewGroupMailReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// ReadKey may read more bytes after this first one when the key spans more than
				// one byte. Field number 0 is not a valid protobuf field.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static GetNewGroupMailReq DeserializeLengthDelimited(Stream stream, GetNewGroupMailReq instance)
		{
			// The length is read before Position is taken, so the limit counts from the first body
			// byte. A prefix of 0 breaks at once without reading anything.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                // Running out of stream before the limit is an error here, unlike Deserialize,
                // where end of stream ends the message.
                int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static GetNewGroupMailReq DeserializeLength(Stream stream, int length, GetNewGroupMailReq instance)
		{
			// The caller supplies the body length, so no prefix is read, and the body must end
			// exactly at Position + length.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GetNewGroupMailReq instance)
		{
			// Nothing is written, but the pooled stream is still popped and pushed back, leaving
			// ProtocolParser.Stack the same size.
			var msField = ProtocolParser.Stack.Pop();
			ProtocolParser.Stack.Push(msField);
		}
		
				
		public static byte[] SerializeToBytes(GetNewGroupMailReq instance)
		{
			// With no fields, the returned array is empty.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GetNewGroupMailReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
