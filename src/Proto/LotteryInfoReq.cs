/*
 * Reads and writes a protocol buffers message that has no fields of its own. Every Deserialize
 * variant creates or fills an instance by reading keys and skipping each field's value, so
 * incoming data is consumed but not stored. The variants differ only in where reading stops: at
 * the end of the stream, at a varint length prefix, or at a length the caller gives. Serialize
 * writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited emits
 * only a zero length prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class LotteryInfoReq
	{
		public LotteryInfoReq()
		{
		}
		
		public static LotteryInfoReq Deserialize(Stream stream)
		{
			LotteryInfoReq instance = new LotteryInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static LotteryInfoReq DeserializeLengthDelimited(Stream stream)
		{
			LotteryInfoReq instance = new LotteryInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static LotteryInfoReq DeserializeLength(Stream stream, int length)
		{
			LotteryInfoReq instance = new LotteryInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static LotteryInfoReq Deserialize(byte[] buffer)
		{
			LotteryInfoReq instance = new LotteryInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static LotteryInfoReq Deserialize(byte[] buffer, LotteryInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte reports the end of the stream, so the stream must hold this message
		/// and nothing after it. A key with field number 0 is rejected as corrupt.
		/// </summary>
		public static LotteryInfoReq Deserialize(Stream stream, LotteryInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// ReadKey may pull further bytes when the key does not fit in the first byte;
				// SkipKey then discards the value according to its wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static LotteryInfoReq DeserializeLengthDelimited(Stream stream, LotteryInfoReq instance)
		{
			// The varint prefix gives the body size, and adding the current Position turns it into
			// an absolute end offset, so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A skipped value that ends beyond the limit leaves Position past it, and that case is
			// reported rather than accepted.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static LotteryInfoReq DeserializeLength(Stream stream, int length, LotteryInfoReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, LotteryInfoReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
	
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(LotteryInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, LotteryInfoReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
