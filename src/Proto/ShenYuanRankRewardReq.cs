/*
 * Carries a request message with no fields: decoding only walks the keys in the input and skips
 * their values, and encoding produces no bytes. Three decoding entry points create an instance and
 * delegate to matching overloads that fill a given one. Those overloads read to the end of the
 * stream, to a varint length prefix, or to a length the caller gives. The length-delimited writer
 * therefore emits a single 00 byte as the prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class ShenYuanRankRewardReq
	{
		public ShenYuanRankRewardReq()
		{
		}
		
		public static ShenYuanRankRewardReq Deserialize(Stream stream)
		{
			ShenYuanRankRewardReq instance = new ShenYuanRankRewardReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static ShenYuanRankRewardReq DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanRankRewardReq instance = new ShenYuanRankRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenYuanRankRewardReq DeserializeLength(Stream stream, int length)
		{
			ShenYuanRankRewardReq instance = new ShenYuanRankRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanRankRewardReq Deserialize(byte[] buffer)
		{
			ShenYuanRankRewardReq instance = new ShenYuanRankRewardReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenYuanRankRewardReq Deserialize(byte[] buffer, ShenYuanRankRewardReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The returned instance is the one passed in, unchanged, since every field read is
		/// skipped.
		/// </summary>
		public static ShenYuanRankRewardReq Deserialize(Stream stream, ShenYuanRankRewardReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not valid in the protocol buffers format, so it signals a
				// misaligned or corrupt stream.
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ShenYuanRankRewardReq DeserializeLengthDelimited(Stream stream, ShenYuanRankRewardReq instance)
		{
			// Example: a prefix byte 00 read at Position 0 sets the limit to 1. The loop then
			// never runs, and the method returns at once.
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
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static ShenYuanRankRewardReq DeserializeLength(Stream stream, int length, ShenYuanRankRewardReq instance)
		{
			// Same loop as the prefixed variant, but the end is the current Position plus the
			// given length.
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

		public static void Serialize(Stream stream, ShenYuanRankRewardReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();
	
			ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Builds the encoding in a fresh MemoryStream and copies it out with ToArray; for this
		/// message the result is empty.
		/// </summary>
		public static byte[] SerializeToBytes(ShenYuanRankRewardReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The length prefix is written as a varint of the body size, which is 0 for this message.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ShenYuanRankRewardReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
