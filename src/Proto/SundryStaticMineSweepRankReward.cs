/*
 * Converts a list of StaticMineSweepRankRewardModel records to and from the protocol buffer wire
 * format using the ProtocolParser helpers. The list is the message's only known field, number 1,
 * written once per entry as a length-prefixed block. The readers differ only in where they stop:
 * end of stream, a varint prefix read first, or a length supplied by the caller. Serialize and its
 * two wrappers produce the matching bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SundryStaticMineSweepRankReward
	{
		/// <summary>
		/// This may be null on a fresh instance. Every reader sets it to an empty list first, so
		/// after any decode it is non-null even when no entries were present.
		/// </summary>
		public List<global::Proto.StaticMineSweepRankRewardModel> All { get; set; }

		public static global::Proto.SundryStaticMineSweepRankReward Deserialize(System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepRankReward instance = new global::Proto.SundryStaticMineSweepRankReward();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRankReward DeserializeLengthDelimited(System.IO.Stream stream)
		{
			global::Proto.SundryStaticMineSweepRankReward instance = new global::Proto.SundryStaticMineSweepRankReward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRankReward DeserializeLength(System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticMineSweepRankReward instance = new global::Proto.SundryStaticMineSweepRankReward();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRankReward Deserialize(byte[] buffer)
		{
			global::Proto.SundryStaticMineSweepRankReward instance = new global::Proto.SundryStaticMineSweepRankReward();
			// The MemoryStream covers the whole buffer, so the array must hold exactly one message
			// with no length prefix.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRankReward Deserialize(byte[] buffer, global::Proto.SundryStaticMineSweepRankReward instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRankReward Deserialize(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRankReward instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepRankRewardModel>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Single-byte keys are compared directly: 10 is field 1, length-delimited. Keys
				// for field 16 or above span more bytes and reach ReadKey through the default
				// branch.
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// A zero field number cannot occur in valid protocol buffer data, so the
						// reader treats it as corruption and throws.
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream));
					    continue;
					}
				}
			}
			return instance;
		}
	
		public static global::Proto.SundryStaticMineSweepRankReward DeserializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRankReward instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepRankRewardModel>();
			// ReadUInt32 consumes the varint prefix, and adding the position after it gives the
			// end offset. This needs a stream whose Position is available.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			// Because the loop ends at the first position not below the limit, a position other
			// than the limit can only be an overrun by the last nested entry.
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static global::Proto.SundryStaticMineSweepRankReward DeserializeLength(System.IO.Stream stream, int length, global::Proto.SundryStaticMineSweepRankReward instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticMineSweepRankRewardModel>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static void Serialize(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRankReward instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			// A null list writes no bytes, and so does an empty one. Either reads back as an empty
			// list.
			if(instance.All != null)			{
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					ms.SetLength(0);
					global::Proto.StaticMineSweepRankRewardModel.Serialize(ms, element);
					// The measured length goes out as a varint: up to 127 takes one byte, while
					// 300, for example, takes two.
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(global::Proto.SundryStaticMineSweepRankReward instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticMineSweepRankReward instance)
		{
			// The body is produced before writing because its total size must come first as a
			// varint. A 40-byte body, for example, is sent as 41 bytes.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
