/*
 * Encodes and decodes a seven-field protobuf message of five unsigned integers and two strings
 * through the SilentOrbit ProtocolParser routines. The public Deserialize overloads funnel into
 * three stream readers: one runs to end of stream, one first reads a varint length, and one is
 * given the length. Every reader fills the same instance field by field and skips unknown keys.
 * Serialize writes fields 1 to 7 in order. SerializeToBytes captures that output as an array, and
 * SerializeLengthDelimited prefixes it with its length so it can sit among other messages in one
 * stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public partial class StaticMineSweepRankRewardModel
	{
		public StaticMineSweepRankRewardModel() {}
		
		public static StaticMineSweepRankRewardModel Deserialize(Stream stream)
		{
			StaticMineSweepRankRewardModel instance = new StaticMineSweepRankRewardModel();
			StaticMineSweepRankRewardModel.Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticMineSweepRankRewardModel DeserializeLengthDelimited(Stream stream)
		{
			StaticMineSweepRankRewardModel instance = new StaticMineSweepRankRewardModel();
			StaticMineSweepRankRewardModel.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticMineSweepRankRewardModel DeserializeLength(Stream stream, int length)
		{
			StaticMineSweepRankRewardModel instance = new StaticMineSweepRankRewardModel();
			StaticMineSweepRankRewardModel.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The buffer's end is the message's end, since the MemoryStream reports end of stream
		/// there.
		/// </summary>
		public static StaticMineSweepRankRewardModel Deserialize(byte[] buffer)
		{
			StaticMineSweepRankRewardModel instance = new StaticMineSweepRankRewardModel();
			using (var ms = new MemoryStream(buffer))
				StaticMineSweepRankRewardModel.Deserialize(ms, instance);
			return instance;
		}
		
		public static StaticMineSweepRankRewardModel Deserialize(byte[] buffer, StaticMineSweepRankRewardModel instance)
		{
			using (var ms = new MemoryStream(buffer))
				StaticMineSweepRankRewardModel.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// This reader has no length check, so the stream must hold nothing after this message, or
		/// the following bytes are parsed as more fields.
		/// </summary>
		public static StaticMineSweepRankRewardModel Deserialize(Stream stream, StaticMineSweepRankRewardModel instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key bytes decode as (field << 3) | wire type: 8, 16, 24 and 32 are varint fields
				// 1 to 4, 42 (5<<3|2) and 50 (6<<3|2) are length-delimited strings, and 56
				// (7<<3|0) is varint field 7.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.SuperReward = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.Rank2 = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Keys not listed above are read completely and skipped; field number 0
						// means the stream is misaligned and parsing stops with an exception.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static StaticMineSweepRankRewardModel DeserializeLengthDelimited(Stream stream, StaticMineSweepRankRewardModel instance)
		{
			// The length prefix plus the current position gives the absolute end offset; e.g. a
			// prefix of 20 read so that Position becomes 5 gives limit 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Finishing exactly at the limit returns normally, passing it throws, and the
				// stream running dry first throws EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.SuperReward = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.Rank2 = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static StaticMineSweepRankRewardModel DeserializeLength(Stream stream, int length, StaticMineSweepRankRewardModel instance)
		{
			// With length 0 the loop exits at once and the instance comes back unchanged; a
			// negative length places the limit behind Position and throws "Read past max limit".
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.SuperReward = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.Rank2 = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, StaticMineSweepRankRewardModel instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// The four integer fields are always written, zero included, with keys 8, 16, 24 and
			// 32 in that order.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Rank);
			// Reward and SuperReward are written only when non-null, so a null string is absent
			// from the output and stays null on a fresh instance after reading.
			if (instance.Reward != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Reward));
			}
			
			if (instance.SuperReward != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.SuperReward));
			}
			
			// Rank2 comes after the strings because output follows field numbers 1 through 7.
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Rank2);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticMineSweepRankRewardModel instance)
		{
			using (var ms = new MemoryStream())
			{
				StaticMineSweepRankRewardModel.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes to a temporary array so its exact length can be written as the varint prefix
		/// before the body; a 9-byte body is preceded by the byte 09.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, StaticMineSweepRankRewardModel instance)
		{
			var data = StaticMineSweepRankRewardModel.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#region Properties
		
		/// <summary>
		/// 主键id
		/// </summary>
		public uint Id { get; set; }
		
		/// <summary>
		/// 版本号
		/// </summary>
		public uint Version { get; set; }
		
		/// <summary>
		/// 活动类型
		/// </summary>
		public uint Kind { get; set; }
		
		/// <summary>
		/// Field 4, key byte 32.
		/// </summary>
		public uint Rank { get; set; }
		
		/// <summary>
		/// 排名奖励
		/// </summary>
		public string Reward { get; set; }
		
		/// <summary>
		/// sRank排名奖励
		/// </summary>
		public string SuperReward { get; set; }
		
		/// <summary>
		/// Field 7, key byte 56, written last by Serialize.
		/// </summary>
		public uint Rank2 { get; set; }
		#endregion
	}
	
}
