/*
 * Defines a response message with a bool, Isdonateok, as field 1 and an unsigned 64-bit
 * Targetplayerid as field 2, both varints, read and written through the SilentOrbit
 * ProtocolParser. Each Deserialize overload ends in one of three loops: to end of stream, to a
 * varint length prefix, or to a caller-given length. These loops match key bytes 8 and 16 directly
 * and skip any other field. Serialize always writes both fields, and the length-delimited writer
 * wraps that output with its byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendDonateStaminaRes
	{
		public FriendDonateStaminaRes()
		{
		}
		
		public static FriendDonateStaminaRes Deserialize(Stream stream)
		{
			var instance = new FriendDonateStaminaRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FriendDonateStaminaRes DeserializeLengthDelimited(Stream stream)
		{
			FriendDonateStaminaRes instance = new FriendDonateStaminaRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FriendDonateStaminaRes DeserializeLength(Stream stream, int length)
		{
			FriendDonateStaminaRes instance = new FriendDonateStaminaRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendDonateStaminaRes Deserialize(byte[] buffer)
		{
			var instance = new FriendDonateStaminaRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendDonateStaminaRes Deserialize(byte[] buffer, FriendDonateStaminaRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields are assigned as they appear, so a repeated key overwrites the earlier value. A
		/// field absent from the input leaves the instance's current value, which is false or 0 for
		/// a new instance.
		/// </summary>
		public static FriendDonateStaminaRes Deserialize(Stream stream, FriendDonateStaminaRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.Isdonateok = ProtocolParser.ReadBool(stream);
						continue;
					// 16 is field 2 with varint wire type (2 << 3 | 0).
					case 16:
						instance.Targetplayerid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other keys, including ones that need more than one byte, are decoded by
						// ReadKey and their data is skipped by wire type.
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
		
		public static FriendDonateStaminaRes DeserializeLengthDelimited(Stream stream, FriendDonateStaminaRes instance)
		{
			// The varint prefix gives the payload size and the loop stops at Position + length, so
			// a stream without Position support cannot be read here.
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
						instance.Isdonateok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Targetplayerid = ProtocolParser.ReadUInt64(stream);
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
			// A Position beyond the limit means the last field crossed the prefix boundary, and
			// this is reported instead of returning a partly read message.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}

		/// <summary>
		/// Takes the payload size from the caller rather than from the stream. A length of 0 reads
		/// nothing.
		/// </summary>
		public static FriendDonateStaminaRes DeserializeLength(Stream stream, int length, FriendDonateStaminaRes instance)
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
						instance.Isdonateok = ProtocolParser.ReadBool(stream);
						continue;
					case 16:
						instance.Targetplayerid = ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, FriendDonateStaminaRes instance)
		{
			// The pooled stream taken from ProtocolParser.Stack is pushed back at the end, so the
			// pop and the push must stay paired.
			global::System.IO.MemoryStream ms = ProtocolParser.Stack.Pop();
			// Both fields are written even at their default values, so false and 0 still give 08
			// 00 10 00, while true with id 300 gives 08 01 10 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, (bool)instance.Isdonateok);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.Targetplayerid);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FriendDonateStaminaRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FriendDonateStaminaRes instance)
		{
			// For true and 300 the payload is 5 bytes, so the output is 05 08 01 10 AC 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool Isdonateok { get; set; }
	
		/// <summary>
		/// Encoded as a varint, so values below 128 take one byte and the full 64-bit range takes
		/// up to ten.
		/// </summary>
		public ulong Targetplayerid { get; set; }
	
	}
	
}
