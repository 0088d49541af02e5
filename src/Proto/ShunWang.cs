/*
 * Holds a request and response pair of messages, each converting itself to and from the protocol
 * buffer wire format with SilentOrbit ProtocolParser. The request carries one varint field, and
 * the response carries a repeated list of Reward messages. In both classes the convenience
 * overloads create or wrap a stream and end in one of three parsing loops. Those loops are bounded
 * by end of stream, by a varint length prefix read from the stream, or by a length the caller
 * gives. Unknown fields are skipped and field number 0 is rejected. SerializeLengthDelimited
 * writes the exact framing that DeserializeLengthDelimited reads.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace Proto
{
	/// <summary>
	/// A request with a single unsigned field, Viplevel.
	/// </summary>
	[global::System.Serializable]
	public class ShunWangGetRewardReq
	{
		public ShunWangGetRewardReq() { 
		}

		public static Proto.ShunWangGetRewardReq Deserialize(Stream stream)
		{
			Proto.ShunWangGetRewardReq instance = new Proto.ShunWangGetRewardReq();
			Proto.ShunWangGetRewardReq.Deserialize(stream, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardReq DeserializeLengthDelimited(Stream stream)
		{
			Proto.ShunWangGetRewardReq instance = new Proto.ShunWangGetRewardReq();
			Proto.ShunWangGetRewardReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardReq DeserializeLength(Stream stream, int length)
		{
			Proto.ShunWangGetRewardReq instance = new Proto.ShunWangGetRewardReq();
			Proto.ShunWangGetRewardReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardReq Deserialize(byte[] buffer)
		{
			Proto.ShunWangGetRewardReq instance = new Proto.ShunWangGetRewardReq();
			using (var ms = new MemoryStream(buffer))
				Proto.ShunWangGetRewardReq.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Viplevel is only overwritten if the buffer contains field 1. Otherwise the instance
		/// keeps its earlier value.
		/// </summary>
		public static Proto.ShunWangGetRewardReq Deserialize(byte[] buffer, Proto.ShunWangGetRewardReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Proto.ShunWangGetRewardReq.Deserialize(ms, instance);
		}

		/// <summary>
		/// Reads key bytes until end of stream. Only tag 8 is recognized, and a repeated tag 8
		/// leaves the last value in Viplevel.
		/// </summary>
		public static Proto.ShunWangGetRewardReq Deserialize(Stream stream, Proto.ShunWangGetRewardReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Tag 8 is (field 1 << 3) | varint wire type. A single key byte covers field
					// numbers up to 15.
					case 8:
						instance.Viplevel = ProtocolParser.ReadUInt32(stream);
						continue;
					// Unknown keys are decoded in full by ReadKey and their payload is skipped by
					// SkipKey according to wire type.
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

		public static Proto.ShunWangGetRewardReq DeserializeLengthDelimited(Stream stream, Proto.ShunWangGetRewardReq instance)
		{
			// Converts the prefix into an end position. For example, prefix 02 followed by 08 07
			// sets the limit 2 bytes ahead and Viplevel to 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Viplevel = ProtocolParser.ReadUInt32(stream);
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
			// Detects a read that went past the limit, for example a varint whose continuation
			// bytes extend beyond the prefixed length.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// The caller must already know the body length, because no prefix is read from the stream.
		/// </summary>
		public static Proto.ShunWangGetRewardReq DeserializeLength(Stream stream, int length, Proto.ShunWangGetRewardReq instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Viplevel = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, Proto.ShunWangGetRewardReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Viplevel is written even when 0, giving 08 00. A value of 200 needs two varint
			// bytes: 08 C8 01.
			stream.WriteByte(0x8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Viplevel);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.ShunWangGetRewardReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.ShunWangGetRewardReq.Serialize(ms, instance);
				// Returns only the bytes actually written, with no length prefix.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, Proto.ShunWangGetRewardReq instance)
		{
			byte[] protoBytes = Proto.ShunWangGetRewardReq.SerializeToBytes(instance);
			// The length prefix is itself a varint, so bodies of 128 bytes or more get a
			// multi-byte prefix.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>
		/// Defaults to 0 when never set or absent from the parsed data.
		/// </summary>
		public uint Viplevel { get; set; }
	}
	
	/// <summary>
	/// A response with a repeated field 1 of Reward messages and no other fields.
	/// </summary>
	[global::System.Serializable]
	public class ShunWangGetRewardRes
	{
		public ShunWangGetRewardRes() { 
		}

		public static Proto.ShunWangGetRewardRes Deserialize(Stream stream)
		{
			Proto.ShunWangGetRewardRes instance = new Proto.ShunWangGetRewardRes();
			Proto.ShunWangGetRewardRes.Deserialize(stream, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardRes DeserializeLengthDelimited(Stream stream)
		{
			Proto.ShunWangGetRewardRes instance = new Proto.ShunWangGetRewardRes();
			Proto.ShunWangGetRewardRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardRes DeserializeLength(Stream stream, int length)
		{
			Proto.ShunWangGetRewardRes instance = new Proto.ShunWangGetRewardRes();
			Proto.ShunWangGetRewardRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardRes Deserialize(byte[] buffer)
		{
			Proto.ShunWangGetRewardRes instance = new Proto.ShunWangGetRewardRes();
			using (var ms = new MemoryStream(buffer))
				Proto.ShunWangGetRewardRes.Deserialize(ms, instance);
			return instance;
		}

		public static Proto.ShunWangGetRewardRes Deserialize(byte[] buffer, Proto.ShunWangGetRewardRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Proto.ShunWangGetRewardRes.Deserialize(ms, instance);
		}

		/// <summary>
		/// Creates the list only if it is missing, so parsing into an instance that already has
		/// Rewards accumulates them.
		/// </summary>
		public static Proto.ShunWangGetRewardRes Deserialize(Stream stream, Proto.ShunWangGetRewardRes instance)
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
					// Each tag-10 occurrence contributes exactly one element, in stream order, so
					// the list order matches the order of encoding.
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

		public static Proto.ShunWangGetRewardRes DeserializeLengthDelimited(Stream stream, Proto.ShunWangGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			// The message end is computed once. Nested Reward parsing advances Position toward it.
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
			// Thrown when the stream position lands anywhere other than exactly on the computed
			// end.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static Proto.ShunWangGetRewardRes DeserializeLength(Stream stream, int length, Proto.ShunWangGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			// Same loop as above, with the end taken from the caller's length instead of a prefix.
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
		/// Stages each Reward in the borrowed stream so its byte length is known before the length
		/// prefix is written.
		/// </summary>
		public static void Serialize(Stream stream, Proto.ShunWangGetRewardRes instance)
		{
			var msField_Rewards = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if(instance.Rewards != null)
				foreach(Reward i in instance.Rewards)
				{
					stream.WriteByte(0xa);
					// Clearing per element keeps the length from covering the previous Reward's
					// bytes.
					msField_Rewards.SetLength(0);
					Reward.Serialize(msField_Rewards, i);
					uint msField_RewardsLength = (uint)msField_Rewards.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msField_RewardsLength);
					// Copies only the used part of the backing array. The array may be longer than
					// the staged content.
					stream.Write(msField_Rewards.GetBuffer(), 0, (int)msField_RewardsLength);
				}
			// Returns the borrowed stream so later serializations can reuse it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField_Rewards);
		}
		
		public static byte[] SerializeToBytes(Proto.ShunWangGetRewardRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Proto.ShunWangGetRewardRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes into a temporary array first, because the prefix needs the body length before
		/// the body is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, Proto.ShunWangGetRewardRes instance)
		{
			byte[] protoBytes = Proto.ShunWangGetRewardRes.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) protoBytes.Length));
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
		
		/// <summary>
		/// Null until assigned. Serialize writes nothing for null or empty, and the deserializers
		/// always leave a non-null list.
		/// </summary>
		public List<Reward> Rewards { get; set; }
	}
	
}
