/*
 * Converts a response message holding a repeated Reward field to and from the protocol buffer wire
 * format. Each parsing entry point first makes sure the Rewards list exists and then appends one
 * Reward per occurrence of field 1. The parsing loops stop at end of stream, at a varint length
 * prefix, or at a caller-given length. Serialization writes each Reward as its own
 * length-delimited record, staging it in a MemoryStream borrowed from ProtocolParser.Stack and
 * returned afterwards.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace Proto
{
	[global::System.Serializable]
	public class OpenChallengeGetRewardRes
	{
		public OpenChallengeGetRewardRes() { 
		}

		public static Proto.OpenChallengeGetRewardRes Deserialize(Stream stream)
		{
			Proto.OpenChallengeGetRewardRes instance = new Proto.OpenChallengeGetRewardRes();
			Proto.OpenChallengeGetRewardRes.Deserialize(stream, instance);
			return instance;
		}

		public static Proto.OpenChallengeGetRewardRes DeserializeLengthDelimited(Stream stream)
		{
			Proto.OpenChallengeGetRewardRes instance = new Proto.OpenChallengeGetRewardRes();
			Proto.OpenChallengeGetRewardRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.OpenChallengeGetRewardRes DeserializeLength(Stream stream, int length)
		{
			Proto.OpenChallengeGetRewardRes instance = new Proto.OpenChallengeGetRewardRes();
			Proto.OpenChallengeGetRewardRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.OpenChallengeGetRewardRes Deserialize(byte[] buffer)
		{
			Proto.OpenChallengeGetRewardRes instance = new Proto.OpenChallengeGetRewardRes();
			using (var ms = new MemoryStream(buffer))
				Proto.OpenChallengeGetRewardRes.Deserialize(ms, instance);
			return instance;
		}

		public static Proto.OpenChallengeGetRewardRes Deserialize(byte[] buffer, Proto.OpenChallengeGetRewardRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Proto.OpenChallengeGetRewardRes.Deserialize(ms, instance);
		}

		/// <summary>
		/// Rewards already in a passed instance are kept, and parsed ones are appended after them.
		/// </summary>
		public static Proto.OpenChallengeGetRewardRes Deserialize(Stream stream, Proto.OpenChallengeGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Tag 10 is field 1 with wire type 2 (length-delimited).
					// Reward.DeserializeLengthDelimited consumes the element's own length prefix
					// and body, leaving the stream at the next key.
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static Proto.OpenChallengeGetRewardRes DeserializeLengthDelimited(Stream stream, Proto.OpenChallengeGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			// The outer limit bounds the whole message. Each nested Reward is bounded separately
			// by its own prefix inside it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Fails when the last Reward or skipped value ended past the declared message length.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static Proto.OpenChallengeGetRewardRes DeserializeLength(Stream stream, int length, Proto.OpenChallengeGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// The borrowed stream is reused for every element, so nothing is allocated per Reward.
		/// Taking it from the stack and returning it at the end must stay paired.
		/// </summary>
		public static void Serialize(Stream stream, Proto.OpenChallengeGetRewardRes instance)
		{
			var msField_Rewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list and an empty list both produce zero bytes, and reading zero bytes back
			// yields an empty, non-null list.
			if(instance.Rewards != null)
				foreach(Reward i in instance.Rewards)
				{
					// The tag goes out first, then the varint length, then the body. For example,
					// two Rewards that each encode to 3 bytes produce 0A 03 … 0A 03 …, 10 bytes in
					// total.
					stream.WriteByte(0xa);
					// Truncating is needed because the buffer still holds the previous element.
					// Without it, the length and bytes written would include stale data.
					msField_Rewards.SetLength(0);
					Reward.Serialize(msField_Rewards, i);
					uint msField_RewardsLength = (uint)msField_Rewards.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msField_RewardsLength);
					// GetBuffer returns the whole backing array, which can be larger than the
					// content, so only the recorded length is written.
					stream.Write(msField_Rewards.GetBuffer(), 0, (int)msField_RewardsLength);
				}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_Rewards);
		}
		
		public static byte[] SerializeToBytes(Proto.OpenChallengeGetRewardRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.OpenChallengeGetRewardRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.OpenChallengeGetRewardRes instance)
		{
			byte[] protoBytes = Proto.OpenChallengeGetRewardRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>
		/// A freshly constructed instance has null here until a deserializer or the caller assigns
		/// a list.
		/// </summary>
		public List<Reward> Rewards { get; set; }
	}
	
}
