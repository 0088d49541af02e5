/*
 * Defines a request message with no fields, read and written through the SilentOrbit protocol
 * buffers ProtocolParser. Every Deserialize overload creates or takes an instance and ends in one
 * of three loops. One reads to the end of the stream, one stops at a varint length prefix, and one
 * stops at a length the caller gives. Each loop skips every field it meets and rejects field
 * number 0. Serialize writes nothing, so the encoded message is zero bytes, and the
 * length-delimited form is the single prefix byte 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class FriendDonateStaminaAllReq
	{
		public FriendDonateStaminaAllReq()
		{
		}
		
		public static FriendDonateStaminaAllReq Deserialize(Stream stream)
		{
			var instance = new FriendDonateStaminaAllReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FriendDonateStaminaAllReq DeserializeLengthDelimited(Stream stream)
		{
			FriendDonateStaminaAllReq instance = new FriendDonateStaminaAllReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FriendDonateStaminaAllReq DeserializeLength(Stream stream, int length)
		{
			FriendDonateStaminaAllReq instance = new FriendDonateStaminaAllReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendDonateStaminaAllReq Deserialize(byte[] buffer)
		{
			var instance = new FriendDonateStaminaAllReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendDonateStaminaAllReq Deserialize(byte[] buffer, FriendDonateStaminaAllReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so it consumes the rest of the stream. There are no
		/// known fields, so every key goes through ReadKey and SkipKey and the instance comes back
		/// unchanged.
		/// </summary>
		public static FriendDonateStaminaAllReq Deserialize(Stream stream, FriendDonateStaminaAllReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Protobuf field numbers start at 1, so a key with field 0 is reported instead
					// of skipped.
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}
		
		public static FriendDonateStaminaAllReq DeserializeLengthDelimited(Stream stream, FriendDonateStaminaAllReq instance)
		{
			// The prefix is a varint, and the limit is computed from stream.Position, so the
			// stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			// Position can pass the limit when the last skipped field runs over it. For example,
			// with limit 4, a field that starts at 3 and ends at 6 is rejected here.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}

		/// <summary>
		/// Runs the same loop as the length-delimited reader, but the caller supplies the byte
		/// count instead of it being read from the stream.
		/// </summary>
		public static FriendDonateStaminaAllReq DeserializeLength(Stream stream, int length, FriendDonateStaminaAllReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			
			return instance;		
		}
		
		public static void Serialize(Stream stream, FriendDonateStaminaAllReq instance)
		{
			// Borrows a pooled stream from ProtocolParser.Stack and pushes it back within the same
			// call, so the pop and the push must stay paired.
			global::System.IO.MemoryStream ms = ProtocolParser.Stack.Pop();
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(FriendDonateStaminaAllReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a buffer first so the length is known before writing. Here the length is
		/// always 0, so the output is the single byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FriendDonateStaminaAllReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
