/*
 * Defines a response message with a bool, Ok, as field 1 and an unsigned 32-bit Stamina as field
 * 2, both varints, read and written through the SilentOrbit ProtocolParser. The Deserialize
 * overloads create or take an instance and run one of three loops: to end of stream, to a varint
 * length prefix, or to a caller-given length. These loops match key bytes 8 and 16 and skip other
 * fields. Serialize always emits both fields, and the length-delimited writer prefixes that
 * payload with its length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendStaminaGetRes
	{
		public FriendStaminaGetRes()
		{
		}
		
		public static FriendStaminaGetRes Deserialize(Stream stream)
		{
			var instance = new FriendStaminaGetRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FriendStaminaGetRes DeserializeLengthDelimited(Stream stream)
		{
			FriendStaminaGetRes instance = new FriendStaminaGetRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FriendStaminaGetRes DeserializeLength(Stream stream, int length)
		{
			FriendStaminaGetRes instance = new FriendStaminaGetRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendStaminaGetRes Deserialize(byte[] buffer)
		{
			var instance = new FriendStaminaGetRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendStaminaGetRes Deserialize(byte[] buffer, FriendStaminaGetRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// A field missing from the input keeps the instance's existing value, and a repeated key
		/// overwrites the earlier one, so the last occurrence wins.
		/// </summary>
		public static FriendStaminaGetRes Deserialize(Stream stream, FriendStaminaGetRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					// 16 is field 2 with varint wire type, and Stamina is read as a 32-bit varint.
					case 16:
						instance.Stamina = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any other key, whether one byte or several, is decoded here and its data
						// is skipped according to its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static FriendStaminaGetRes DeserializeLengthDelimited(Stream stream, FriendStaminaGetRes instance)
		{
			// Bounding the loop by Position + length lets this reader stop at the end of the
			// message when more data follows in the same stream.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Stamina = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A field that crosses the limit leaves Position past it, and this is reported rather
			// than returning a half-read message.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}

		/// <summary>
		/// Identical to the length-delimited reader except that the byte count is an argument.
		/// </summary>
		public static FriendStaminaGetRes DeserializeLength(Stream stream, int length, FriendStaminaGetRes instance)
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
						instance.Ok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Stamina = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}
		
		public static void Serialize(Stream stream, FriendStaminaGetRes instance)
		{
			// The pooled stream taken from ProtocolParser.Stack is pushed back at the end, so the
			// pop and the push must stay paired.
			global::System.IO.MemoryStream ms = ProtocolParser.Stack.Pop();
			// Both fields go out even at their defaults. Ok true with Stamina 150 gives 08 01 10
			// 96 01, and false with 0 gives 08 00 10 00.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, (bool)instance.Ok);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Stamina);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FriendStaminaGetRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FriendStaminaGetRes instance)
		{
			// For Ok true and Stamina 150 the payload is 5 bytes, giving 05 08 01 10 96 01.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool Ok { get; set; }
	
		public uint Stamina { get; set; }
	
	}
	
}
