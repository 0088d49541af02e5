/*
 * Encodes a response holding one unsigned integer, Jifen, as varint field 1. Decoding runs one
 * loop in three variants: to the end of the stream, to a length read from a varint prefix, or to a
 * length the caller passes. Key byte 8 is read into Jifen, and every other key is decoded and
 * skipped. Serialize always emits the field, and SerializeToBytes and SerializeLengthDelimited
 * wrap it to produce a bare or a length-prefixed encoding.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class ShenYuanGetLuckyBoxRes
	{
		public ShenYuanGetLuckyBoxRes()
		{
		}
		
		public uint Jifen { get; set; }
		/// <summary>Deserialize the instance from the stream.</summary>
		public static ShenYuanGetLuckyBoxRes Deserialize(Stream stream)
		{
			ShenYuanGetLuckyBoxRes instance = new ShenYuanGetLuckyBoxRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		/// <summary>Read an embedded message field value from the stream.</summary>
		public static ShenYuanGetLuckyBoxRes DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanGetLuckyBoxRes instance = new ShenYuanGetLuckyBoxRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>Read an embedded message field value from the stream.</summary>
		public static ShenYuanGetLuckyBoxRes DeserializeLength(Stream stream, int length)
		{
			ShenYuanGetLuckyBoxRes instance = new ShenYuanGetLuckyBoxRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream spans the whole array, so any trailing bytes in the buffer are parsed
		/// as further fields.
		/// </summary>
		public static ShenYuanGetLuckyBoxRes Deserialize(byte[] buffer)
		{
			ShenYuanGetLuckyBoxRes instance = new ShenYuanGetLuckyBoxRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenYuanGetLuckyBoxRes Deserialize(byte[] buffer, ShenYuanGetLuckyBoxRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Because reading runs to the end of the stream, input with no fields returns the instance
		/// untouched. If field 1 appears more than once, its last value ends up in Jifen.
		/// </summary>
		public static ShenYuanGetLuckyBoxRes Deserialize(Stream stream, ShenYuanGetLuckyBoxRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is field 1 with the varint wire type, and the value is read as an unsigned
					// 32-bit varint.
					case 8:
						instance.Jifen = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static ShenYuanGetLuckyBoxRes DeserializeLengthDelimited(Stream stream, ShenYuanGetLuckyBoxRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike the unbounded
				// variant, where the end of the stream ends the message normally.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Jifen = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Position can overshoot the limit when the last value read straddles it, and that
			// case throws instead of returning the instance.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ShenYuanGetLuckyBoxRes DeserializeLength(Stream stream, int length, ShenYuanGetLuckyBoxRes instance)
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
						instance.Jifen = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, ShenYuanGetLuckyBoxRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
	
			// Written even when Jifen is 0, which gives 08 00; a value of 1 gives 08 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Jifen);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenYuanGetLuckyBoxRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShenYuanGetLuckyBoxRes instance)
		{
			// Example: Jifen 1 yields the body 08 01, so the stream receives 02 08 01.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
