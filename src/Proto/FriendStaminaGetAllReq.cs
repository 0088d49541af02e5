/*
 * Encodes and decodes a request message that has no fields, using the same set of reader and
 * writer overloads as the other messages. Each reader passes every key it finds to ReadKey and
 * SkipKey, so it consumes the body and leaves the instance as it was. Serialize writes no bytes at
 * all, so the message body on the wire is empty.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FriendStaminaGetAllReq
	{
		/// <summary>
		/// The class has no properties, so one instance carries the same information as any other.
		/// </summary>
		public FriendStaminaGetAllReq() {}

		public static FriendStaminaGetAllReq Deserialize(Stream stream)
		{
			FriendStaminaGetAllReq instance = new FriendStaminaGetAllReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FriendStaminaGetAllReq DeserializeLengthDelimited(Stream stream)
		{
			FriendStaminaGetAllReq instance = new FriendStaminaGetAllReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendStaminaGetAllReq DeserializeLength(Stream stream, int length)
		{
			FriendStaminaGetAllReq instance = new FriendStaminaGetAllReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendStaminaGetAllReq Deserialize(byte[] buffer)
		{
			FriendStaminaGetAllReq instance = new FriendStaminaGetAllReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendStaminaGetAllReq Deserialize(byte[] buffer, FriendStaminaGetAllReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no known fields there is no fast path for key bytes. Every key is fully decoded and
		/// skipped, and a key with field number 0 still throws.
		/// </summary>
		public static FriendStaminaGetAllReq Deserialize(Stream stream, FriendStaminaGetAllReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// Reaching end of stream before any key is read is a valid empty message.
				if (keyByte == -1)
					break;

				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static FriendStaminaGetAllReq DeserializeLengthDelimited(Stream stream, FriendStaminaGetAllReq instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// For example, a one-byte prefix of 0 at position 0 gives limit 1, so the loop body
			// never runs and the instance is returned right away.
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			// Catches a skipped field whose data ran past the declared length.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static FriendStaminaGetAllReq DeserializeLength(Stream stream, int length, FriendStaminaGetAllReq instance)
		{
			// Unlike the prefixed reader, this one takes its byte count from the caller and reads
			// nothing first.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				switch (key.Field)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes nothing to the stream, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, FriendStaminaGetAllReq instance)
		{	var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FriendStaminaGetAllReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FriendStaminaGetAllReq instance)
		{
			// The body is zero bytes long, so the stream receives only a single prefix byte 0.
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
