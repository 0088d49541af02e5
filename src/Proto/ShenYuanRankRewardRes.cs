/*
 * Encodes a response whose only field is a repeated list of Reward messages, each written as
 * length-delimited field 1. Decoding first ensures the list exists, then hands every key byte 10
 * to Reward.DeserializeLengthDelimited and appends the result, skipping other keys. Encoding
 * borrows a MemoryStream from ProtocolParser.Stack and serializes each Reward into it to learn its
 * length. It then writes the key, the length and the bytes, and returns the stream to the stack
 * afterwards.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[System.Serializable]
	public class ShenYuanRankRewardRes
	{
		public ShenYuanRankRewardRes()
		{
		}
		
		public List<Reward> Reward { get; set; }
		/// <summary>Deserialize the instance from the stream.</summary>
		public static ShenYuanRankRewardRes Deserialize(Stream stream)
		{
			ShenYuanRankRewardRes instance = new ShenYuanRankRewardRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		/// <summary>Read an embedded message field value from the stream.</summary>
		public static ShenYuanRankRewardRes DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanRankRewardRes instance = new ShenYuanRankRewardRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>Read an embedded message field value from the stream.</summary>
		public static ShenYuanRankRewardRes DeserializeLength(Stream stream, int length)
		{
			ShenYuanRankRewardRes instance = new ShenYuanRankRewardRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanRankRewardRes Deserialize(byte[] buffer)
		{
			ShenYuanRankRewardRes instance = new ShenYuanRankRewardRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShenYuanRankRewardRes Deserialize(byte[] buffer, ShenYuanRankRewardRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ShenYuanRankRewardRes Deserialize(Stream stream, ShenYuanRankRewardRes instance)
		{
			// The list is created only when it is missing; an existing list is kept and appended
			// to, so reusing an instance accumulates rewards from earlier reads. After a decode
			// starts, Reward is non-null even for input with no rewards.
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2 (1 << 3 | 2); the nested call reads the
					// Reward's own length prefix and then its body.
					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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

		public static ShenYuanRankRewardRes DeserializeLengthDelimited(Stream stream, ShenYuanRankRewardRes instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			// The outer limit covers every nested Reward, so an inner length that runs past it is
			// caught by the Position check after the loop.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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
		public static ShenYuanRankRewardRes DeserializeLength(Stream stream, int length, ShenYuanRankRewardRes instance)
		{
			if(instance.Reward == null)
				instance.Reward = new List<Reward>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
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

		public static void Serialize(Stream stream, ShenYuanRankRewardRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
	
			// A null list and an empty list both encode to nothing, and both decode back as an
			// empty list.
			if(instance.Reward != null)
			{
				foreach(var list in instance.Reward)
				{	
					stream.WriteByte(10);
					// Resetting the length to 0 before each Reward lets msField.Length measure
					// just that entry's bytes.
					msField.SetLength(0L);
					Proto.Reward.Serialize(msField, list);
					uint length_ = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length_);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so only length_ bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)length_);
				}
			}
			// Pushing the stream back onto the stack makes it available to the next Serialize call
			// that pops one.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShenYuanRankRewardRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShenYuanRankRewardRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
