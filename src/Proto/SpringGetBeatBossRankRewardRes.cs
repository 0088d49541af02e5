/*
 * Converts a message whose only content is a repeated list of nested Reward messages, Mreward,
 * between protocol buffer wire form and an object. Each parsing loop appends one Reward per
 * field-1 record, reading each with Reward's length-delimited reader, and skips every other field.
 * Serialize writes each element with its key and a length prefix, measuring it in a MemoryStream
 * borrowed from ProtocolParser.Stack and pushing the stream back when done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class SpringGetBeatBossRankRewardRes
	{
		public SpringGetBeatBossRankRewardRes()
		{
		}
		public static SpringGetBeatBossRankRewardRes Deserialize(Stream stream)
		{
			SpringGetBeatBossRankRewardRes springGetBeatBossRankRewardRes = new SpringGetBeatBossRankRewardRes();
			SpringGetBeatBossRankRewardRes.Deserialize(stream, springGetBeatBossRankRewardRes);
			return springGetBeatBossRankRewardRes;
		}
		public static SpringGetBeatBossRankRewardRes DeserializeLengthDelimited(Stream stream)
		{
			SpringGetBeatBossRankRewardRes springGetBeatBossRankRewardRes = new SpringGetBeatBossRankRewardRes();
			SpringGetBeatBossRankRewardRes.DeserializeLengthDelimited(stream, springGetBeatBossRankRewardRes);
			return springGetBeatBossRankRewardRes;
		}
		public static SpringGetBeatBossRankRewardRes DeserializeLength(Stream stream, int length)
		{
			SpringGetBeatBossRankRewardRes springGetBeatBossRankRewardRes = new SpringGetBeatBossRankRewardRes();
			SpringGetBeatBossRankRewardRes.DeserializeLength(stream, length, springGetBeatBossRankRewardRes);
			return springGetBeatBossRankRewardRes;
		}
		public static SpringGetBeatBossRankRewardRes Deserialize(byte[] buffer)
		{
			SpringGetBeatBossRankRewardRes springGetBeatBossRankRewardRes = new SpringGetBeatBossRankRewardRes();
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringGetBeatBossRankRewardRes.Deserialize(memoryStream, springGetBeatBossRankRewardRes);
			}
			return springGetBeatBossRankRewardRes;
		}
		public static SpringGetBeatBossRankRewardRes Deserialize(byte[] buffer, SpringGetBeatBossRankRewardRes instance)
		{
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				SpringGetBeatBossRankRewardRes.Deserialize(memoryStream, instance);
			}
			return instance;
		}
		public static SpringGetBeatBossRankRewardRes Deserialize(Stream stream, SpringGetBeatBossRankRewardRes instance)
		{
			// Created only when null, so deserializing into a reused instance appends to its
			// existing list.
			if (instance.Mreward == null)
			{
				instance.Mreward = new List<Reward>();
			}
			for (;;)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				uint field;
				// Key 10 is field 1 with the length-delimited wire type (1 << 3 | 2); a varint
				// under field 1 would have key 8 and is skipped here as unknown.
				if (keyByte != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					field = key.Field;
					// Field number 0 is invalid in protocol buffers, so reaching it means the
					// reader is misaligned or the bytes are corrupt.
					if (field == 0u)
					{
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
				else
				{
					instance.Mreward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
				}
			}
			return instance;
		}
		public static SpringGetBeatBossRankRewardRes DeserializeLengthDelimited(Stream stream, SpringGetBeatBossRankRewardRes instance)
		{
			if (instance.Mreward == null)
			{
				instance.Mreward = new List<Reward>();
			}
			// The limit counts from just after the varint prefix; e.g. a prefix 0 makes the loop
			// not run and returns an empty list.
			long limit = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				uint field;
				if (keyByte != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					field = key.Field;
					if (field == 0u)
					{
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
				else
				{
					instance.Mreward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
				}
			}
			// A nested Reward that overruns the prefix leaves Position past the limit, and this
			// throws without returning a partly read message.
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static SpringGetBeatBossRankRewardRes DeserializeLength(Stream stream, int length, SpringGetBeatBossRankRewardRes instance)
		{
			if (instance.Mreward == null)
			{
				instance.Mreward = new List<Reward>();
			}
			// Same bounded loop as above, with the body length supplied by the caller in place of
			// a prefix.
			long limit = stream.Position + (long)length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				uint field;
				if (keyByte != 10)
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					field = key.Field;
					if (field == 0u)
					{
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
				else
				{
					instance.Mreward.Add(global::Proto.Reward.DeserializeLengthDelimited(stream));
				}
			}
			if (stream.Position != limit)
			{
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		public static void Serialize(Stream stream, SpringGetBeatBossRankRewardRes instance)
		{
			// With no scalar fields, a null or empty Mreward produces zero bytes, and
			// SerializeLengthDelimited then emits only the single byte 00.
			MemoryStream memoryStream = ProtocolParser.Stack.Pop();
			if (instance.Mreward != null)
			{
				using (List<Reward>.Enumerator enumerator = instance.Mreward.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Reward current = enumerator.Current;
						stream.WriteByte(10);
						// Truncating the scratch buffer before each Reward keeps each element's
						// length from including earlier elements.
						memoryStream.SetLength(0L);
						global::Proto.Reward.Serialize(memoryStream, current);
						uint length = (uint)memoryStream.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer can return more capacity than was written, so only the
						// measured length is copied; e.g. two Rewards of 4 and 2 bytes give 0A 04
						// plus 4 bytes, then 0A 02 plus 2 bytes.
						stream.Write(memoryStream.GetBuffer(), 0, (int)length);
					}
				}
			}
			ProtocolParser.Stack.Push(memoryStream);
		}
		public static byte[] SerializeToBytes(SpringGetBeatBossRankRewardRes instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				SpringGetBeatBossRankRewardRes.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}
		public static void SerializeLengthDelimited(Stream stream, SpringGetBeatBossRankRewardRes instance)
		{
			// Serializing into a separate array first gives the body length needed for the varint
			// prefix.
			byte[] array = SpringGetBeatBossRankRewardRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
		public List<Reward> Mreward
		{
			get;
			set;
		}
	}
}
