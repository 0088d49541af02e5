/*
 * Encodes and decodes a protocol buffer message whose only field is a 32-bit varint, Kind, under
 * field number 1. Each Deserialize overload either reads until the stream ends or reads a counted
 * number of bytes that may be announced by a varint prefix. Serialize always writes the tag and
 * value, and SerializeToBytes and SerializeLengthDelimited build on it through a MemoryStream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class WhiteValentineStunnerReq
	{
		public WhiteValentineStunnerReq()
		{
		}
		
		public static WhiteValentineStunnerReq Deserialize(Stream stream)
		{
			WhiteValentineStunnerReq instance = new WhiteValentineStunnerReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerReq DeserializeLengthDelimited(Stream stream)
		{
			WhiteValentineStunnerReq instance = new WhiteValentineStunnerReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerReq DeserializeLength(Stream stream, int length)
		{
			WhiteValentineStunnerReq instance = new WhiteValentineStunnerReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static WhiteValentineStunnerReq Deserialize(byte[] buffer)
		{
			WhiteValentineStunnerReq instance = new WhiteValentineStunnerReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Because only Kind is read, passing an instance just reuses it: Kind is replaced if the
		/// buffer carries it and left alone otherwise.
		/// </summary>
		public static WhiteValentineStunnerReq Deserialize(byte[] buffer, WhiteValentineStunnerReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// ReadByte returning -1 is the only normal exit, so an empty stream yields an instance
		/// with Kind still at its default of 0.
		/// </summary>
		public static WhiteValentineStunnerReq Deserialize(Stream stream, WhiteValentineStunnerReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Byte 8 is field 1 with varint wire type. Every other key byte goes to ReadKey
				// and is skipped unless its field number is 0.
				switch (keyByte)
				{
					case 8:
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
			return instance;
		}
		
		public static WhiteValentineStunnerReq DeserializeLengthDelimited(Stream stream, WhiteValentineStunnerReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static WhiteValentineStunnerReq DeserializeLength(Stream stream, int length, WhiteValentineStunnerReq instance)
		{
			// The stream must report Position. Hitting end of stream before the limit throws
			// instead of returning a partial message, unlike the open-ended loop above.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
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
			// A varint that starts inside the limit but ends past it leaves Position beyond limit,
			// which is rejected here.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Kind=300 encodes as 08 AC 02: the low seven bits 0x2C get the continuation bit to become
		/// 0xAC, and the remaining 300&gt;&gt;7 = 2 follows.
		/// </summary>
		public static void Serialize(Stream stream, WhiteValentineStunnerReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(WhiteValentineStunnerReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The prefix counts only the body bytes: three for the Kind=300 example, written as the
		/// byte 03.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, WhiteValentineStunnerReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public uint Kind { get; set; }
	}
	
}
