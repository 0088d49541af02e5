/*
 * Converts a six-field protobuf message, five unsigned integers and one string, to and from bytes
 * with the SilentOrbit ProtocolParser helpers. The static Deserialize overloads either make a new
 * instance or fill a given one. They wrap byte arrays in a MemoryStream and hand off to a reader
 * that ends at end of stream, at a length-prefixed limit, or at a caller-supplied length.
 * Serialize writes fields 1 to 6 in order, and the two byte-array writers build on it. Data
 * written by SerializeLengthDelimited is read back by DeserializeLengthDelimited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public partial class StaticMineSweepRewardItemModel
	{
		public StaticMineSweepRewardItemModel() {}
		
		public static StaticMineSweepRewardItemModel Deserialize(Stream stream)
		{
			StaticMineSweepRewardItemModel instance = new StaticMineSweepRewardItemModel();
			StaticMineSweepRewardItemModel.Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticMineSweepRewardItemModel DeserializeLengthDelimited(Stream stream)
		{
			StaticMineSweepRewardItemModel instance = new StaticMineSweepRewardItemModel();
			StaticMineSweepRewardItemModel.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller must already know the body length, because no prefix is read here.
		/// </summary>
		public static StaticMineSweepRewardItemModel DeserializeLength(Stream stream, int length)
		{
			StaticMineSweepRewardItemModel instance = new StaticMineSweepRewardItemModel();
			StaticMineSweepRewardItemModel.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticMineSweepRewardItemModel Deserialize(byte[] buffer)
		{
			StaticMineSweepRewardItemModel instance = new StaticMineSweepRewardItemModel();
			using (var ms = new MemoryStream(buffer))
				StaticMineSweepRewardItemModel.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Only fields present in the buffer are assigned, so the other properties of the passed
		/// instance survive.
		/// </summary>
		public static StaticMineSweepRewardItemModel Deserialize(byte[] buffer, StaticMineSweepRewardItemModel instance)
		{
			using (var ms = new MemoryStream(buffer))
				StaticMineSweepRewardItemModel.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Runs to end of stream, so any bytes after this message would be read as more of its
		/// fields.
		/// </summary>
		public static StaticMineSweepRewardItemModel Deserialize(Stream stream, StaticMineSweepRewardItemModel instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case value is (field << 3) | wire type: 8, 16 and 24 are varint fields 1 to
				// 3, 34 (4<<3|2) is the length-delimited Item string, and 40 and 48 are varint
				// fields 5 and 6.
				switch (keyByte)
				{
					case 8:
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Group = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Item = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.Score = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Prop = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Other keys are decoded, possibly over several bytes, and skipped by wire
						// type; a zero field number cannot be valid and raises an error.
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
		
		public static StaticMineSweepRewardItemModel DeserializeLengthDelimited(Stream stream, StaticMineSweepRewardItemModel instance)
		{
			// The varint prefix is converted to an absolute end offset, which needs a stream that
			// reports Position; e.g. prefix 10 read from offset 0 gives limit 11.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message, while going past it or hitting
				// end of stream first throws instead of returning partial data.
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
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Group = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Item = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.Score = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Prop = ProtocolParser.ReadUInt32(stream);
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
		
		public static StaticMineSweepRewardItemModel DeserializeLength(Stream stream, int length, StaticMineSweepRewardItemModel instance)
		{
			// A zero length returns the instance untouched, and a negative one puts the limit
			// behind Position and throws.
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
						instance.Version = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Group = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Item = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.Score = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.Prop = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(Stream stream, StaticMineSweepRewardItemModel instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Version, Id and Group are written even when zero, so keys 8, 16 and 24 always
			// appear; e.g. Group 5 becomes bytes 18 05.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Group);
			// A null Item is left out and stays null on a fresh instance after reading, while an
			// empty string still has its key written.
			if (instance.Item != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Item));
			}
			
			// Score and Prop follow Item so that output keeps field-number order.
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Score);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Prop);
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticMineSweepRewardItemModel instance)
		{
			using (var ms = new MemoryStream())
			{
				StaticMineSweepRewardItemModel.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body to an array first so its byte count is known for the varint prefix; a
		/// 7-byte body is preceded by the byte 07.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, StaticMineSweepRewardItemModel instance)
		{
			var data = StaticMineSweepRewardItemModel.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#region Properties
		
		/// <summary>
		/// 版本
		/// </summary>
		public uint Version { get; set; }
		
		/// <summary>
		/// 主键id
		/// </summary>
		public uint Id { get; set; }
		
		/// <summary>
		/// 组编号
		/// </summary>
		public uint Group { get; set; }
		
		/// <summary>
		/// 发放道具
		/// </summary>
		public string Item { get; set; }
		
		/// <summary>
		/// 对应分数
		/// </summary>
		public uint Score { get; set; }
		
		/// <summary>
		/// Field 6, key byte 48, written last by Serialize.
		/// </summary>
		public uint Prop { get; set; }
		#endregion
	}
	
}
