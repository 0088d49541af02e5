/*
 * Encodes and decodes a request message with no fields. Every reader overload hands each key it
 * meets to ReadKey and SkipKey, so it leaves the instance unchanged after consuming the body. The
 * only checks that can fail are a zero field number, data ending inside a declared length, and a
 * skipped field that goes past the limit. Serialize writes no bytes, so the length-delimited form
 * is the single byte 0.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class FriendTrendsReq
	{
		/// <summary>
		/// No state at all; any instance serializes to the same empty body.
		/// </summary>
		public FriendTrendsReq() {}

		public static FriendTrendsReq Deserialize(Stream stream)
		{
			FriendTrendsReq instance = new FriendTrendsReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FriendTrendsReq DeserializeLengthDelimited(Stream stream)
		{
			FriendTrendsReq instance = new FriendTrendsReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FriendTrendsReq DeserializeLength(Stream stream, int length)
		{
			FriendTrendsReq instance = new FriendTrendsReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FriendTrendsReq Deserialize(byte[] buffer)
		{
			FriendTrendsReq instance = new FriendTrendsReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FriendTrendsReq Deserialize(byte[] buffer, FriendTrendsReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until end of stream and discards each field by its wire type. A field number
		/// of 0 throws.
		/// </summary>
		public static FriendTrendsReq Deserialize(Stream stream, FriendTrendsReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// An empty stream is a valid message and gives back the instance unchanged.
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

		public static FriendTrendsReq DeserializeLengthDelimited(Stream stream, FriendTrendsReq instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The limit is absolute. For example, prefix 3 read from position 10 takes one byte,
			// so reading stops at position 14.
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
			
			// A skipped field that went past the limit throws here instead of returning.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Uses a length given by the caller rather than reading a prefix from the stream.
		/// </summary>
		public static FriendTrendsReq DeserializeLength(Stream stream, int length, FriendTrendsReq instance)
		{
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
		/// The message has no fields, so nothing is written to the stream.
		/// </summary>
		public static void Serialize(Stream stream, FriendTrendsReq instance)
		{	var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(FriendTrendsReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, FriendTrendsReq instance)
		{
			// SerializeToBytes returns an empty array here, so only the varint length 0 is
			// written, as one byte.
			byte[] protobuf = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
