/*
 * Encodes and decodes a protocol buffer message with three varint fields: a 64-bit Id and two
 * 32-bit values, Num and Kind. Every Deserialize overload ends in one of two loops.
 * Deserialize(Stream, instance) reads until the stream ends. DeserializeLength reads a given byte
 * count and relies on the stream's Position. Serialize writes the fields in tag order, and the
 * byte-array and length-delimited helpers wrap it through a MemoryStream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class WhiteValentineSendChocolateReq
	{
		public WhiteValentineSendChocolateReq()
		{
		}
		
		/// <summary>
		/// Reads to the end of the stream, so the stream must hold only this message; use the
		/// length-delimited form when messages are packed back to back.
		/// </summary>
		public static WhiteValentineSendChocolateReq Deserialize(Stream stream)
		{
			WhiteValentineSendChocolateReq instance = new WhiteValentineSendChocolateReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static WhiteValentineSendChocolateReq DeserializeLengthDelimited(Stream stream)
		{
			WhiteValentineSendChocolateReq instance = new WhiteValentineSendChocolateReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static WhiteValentineSendChocolateReq DeserializeLength(Stream stream, int length)
		{
			WhiteValentineSendChocolateReq instance = new WhiteValentineSendChocolateReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static WhiteValentineSendChocolateReq Deserialize(byte[] buffer)
		{
			WhiteValentineSendChocolateReq instance = new WhiteValentineSendChocolateReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields found in the buffer overwrite the given instance's values; fields not found keep
		/// whatever the instance already held.
		/// </summary>
		public static WhiteValentineSendChocolateReq Deserialize(byte[] buffer, WhiteValentineSendChocolateReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static WhiteValentineSendChocolateReq Deserialize(Stream stream, WhiteValentineSendChocolateReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A single-byte key is the field number shifted left three bits plus wire type 0
				// (varint): 8 is Id, 16 is Num and 24 is Kind. Any other byte falls through to the
				// general parser, including these fields sent with another wire type.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// ReadKey may read more bytes for larger field numbers. Field 0 never appears in
				// valid data, and any other unknown field is skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static WhiteValentineSendChocolateReq DeserializeLengthDelimited(Stream stream, WhiteValentineSendChocolateReq instance)
		{
			// The varint read here is the body's byte count, and DeserializeLength then parses
			// exactly that many bytes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static WhiteValentineSendChocolateReq DeserializeLength(Stream stream, int length, WhiteValentineSendChocolateReq instance)
		{
			// Example: at Position 10 with length 6 the limit is 16. The loop stops once Position
			// reaches 16, and a value that ends at 17 raises the exception below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes every field, even zeros. Id=1, Num=2, Kind=3 encodes as 08 01 10 02 18 03, six
		/// bytes.
		/// </summary>
		public static void Serialize(Stream stream, WhiteValentineSendChocolateReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(WhiteValentineSendChocolateReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first because its byte count must precede it as a varint; the six-byte
		/// example above gets the prefix 06.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, WhiteValentineSendChocolateReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public ulong Id { get; set; }
		
		public uint Num { get; set; }
		
		public uint Kind { get; set; }
	}
	
}
