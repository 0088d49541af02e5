/*
 * Defines three protocol buffer message types that follow one pattern, each with static readers
 * and writers. The first is SevenDayGetRewardReq, a four-field message whose first field is an
 * SDKIND. The second is SevenDayTimeStampRes, with three uint32 stamps, and the third is
 * SevenDayShopSellOutNotify, with a day, a buy count and a limit. For every type the convenience
 * readers create an instance or wrap a byte array and then call one of three loops: read to end of
 * stream, read up to a varint length prefix, or read up to a length the caller gives. The writers
 * emit every field in field order. SerializeToBytes and SerializeLengthDelimited both go through
 * Serialize, so a change to the field layout must be made in Serialize and in all three loops of
 * the same type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	
	/// <summary>
	/// Four varint fields, Kind as field 1 (tag 8) through BuyCount as field 4 (tag 32); every tag
	/// fits in one byte, so the readers' fast switch covers all of them.
	/// </summary>
	[global::System.Serializable]
	public class SevenDayGetRewardReq {
		public SevenDayGetRewardReq() {}
		
		/// <summary>
		/// Kind travels as a 64-bit varint; it is cast to SDKIND on read and to ulong on write.
		/// </summary>
		public SDKIND Kind { get; set; }
		public uint Day { get; set; }
		public uint Id { get; set; }
		public uint BuyCount { get; set; }
		public static SevenDayGetRewardReq Deserialize(Stream stream)
		{
			var instance = new SevenDayGetRewardReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SevenDayGetRewardReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new SevenDayGetRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SevenDayGetRewardReq DeserializeLength(Stream stream, int length)
		{
			var instance = new SevenDayGetRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the end of the MemoryStream, so the whole array must hold exactly one
		/// message with no prefix.
		/// </summary>
		public static SevenDayGetRewardReq Deserialize(byte[] buffer)
		{
			var instance = new SevenDayGetRewardReq();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SevenDayGetRewardReq Deserialize(byte[] buffer, SevenDayGetRewardReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Fields may arrive in any order or more than once; each case overwrites the property, so
		/// the last occurrence wins.
		/// </summary>
		public static SevenDayGetRewardReq Deserialize(Stream stream, SevenDayGetRewardReq instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
					case 8:
					{
						instance.Kind = (SDKIND)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.BuyCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				// Reaching here means the byte was none of the four known tags, for example a
				// field 5 varint (tag 40) or field 1 sent with a length-delimited wire type (tag
				// 10).
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						// Field number 0 is not valid in protocol buffers, so a key that decodes
						// to it means the reader is out of step with the data.
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static SevenDayGetRewardReq DeserializeLengthDelimited(Stream stream, SevenDayGetRewardReq instance)
		{
			// ReadUInt32 consumes the varint length first; a body of 200 bytes has the two-byte
			// prefix C8 01, and max_pos is then counted from the position after those two bytes.
			long max_pos = ProtocolParser.ReadUInt32(stream);
			max_pos += stream.Position;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				// Running out of bytes before max_pos is an error here, unlike the unbounded
				// Deserialize, which treats end of stream as the normal finish.
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.Kind = (SDKIND)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.BuyCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static SevenDayGetRewardReq DeserializeLength(Stream stream, int length, SevenDayGetRewardReq instance)
		{
			// Same bounded loop, but the caller supplies the length; a length of 0 returns the
			// instance unchanged, and a negative one throws on the first check.
			long max_pos = stream.Position + length;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.Kind = (SDKIND)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.BuyCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes the fields in number order and does not skip zero values, so a request with every
		/// value zero still encodes as 08 00 10 00 18 00 20 00.
		/// </summary>
		public static void Serialize(Stream stream, SevenDayGetRewardReq instance)
		{
			// The matching Push at the end returns the popped entry, so the shared stack has the
			// same depth after the call.
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Kind);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Day);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.BuyCount);
			ProtocolParser.Stack.Push(msField);

		}
		
		/// <summary>
		/// ToArray copies only the bytes that were written, not the MemoryStream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(SevenDayGetRewardReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SevenDayGetRewardReq instance)
		{
			// The body is built into a separate array first because its length must be written
			// before it.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
	}
	/// <summary>
	/// Three uint32 values as fields 1 to 3 (tags 8, 16 and 24); any other field in the input is
	/// skipped.
	/// </summary>
	[global::System.Serializable]
	public class SevenDayTimeStampRes {
		public SevenDayTimeStampRes() {}
		public uint StartStamp { get; set; }
		public uint EndStamp { get; set; }
		public uint RewardEndStamp { get; set; }
		public static SevenDayTimeStampRes Deserialize(Stream stream)
		{
			var instance = new SevenDayTimeStampRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SevenDayTimeStampRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new SevenDayTimeStampRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SevenDayTimeStampRes DeserializeLength(Stream stream, int length)
		{
			var instance = new SevenDayTimeStampRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SevenDayTimeStampRes Deserialize(byte[] buffer)
		{
			var instance = new SevenDayTimeStampRes();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SevenDayTimeStampRes Deserialize(byte[] buffer, SevenDayTimeStampRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// There is no tag 32 case here, so a field 4 varint that would be read by the request type
		/// is decoded by ReadKey and skipped instead.
		/// </summary>
		public static SevenDayTimeStampRes Deserialize(Stream stream, SevenDayTimeStampRes instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
					case 8:
					{
						instance.StartStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.EndStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.RewardEndStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static SevenDayTimeStampRes DeserializeLengthDelimited(Stream stream, SevenDayTimeStampRes instance)
		{
			// max_pos is an absolute stream position, so this reader needs a stream that reports
			// Position.
			long max_pos = ProtocolParser.ReadUInt32(stream);
			max_pos += stream.Position;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					// For example, with max_pos 10 and a varint that starts at position 9 and
					// spans two bytes, Position becomes 11 and this throws.
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.StartStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.EndStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.RewardEndStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static SevenDayTimeStampRes DeserializeLength(Stream stream, int length, SevenDayTimeStampRes instance)
		{
			// Starts counting from wherever the stream already stands, so the caller must have
			// positioned it at the first key.
			long max_pos = stream.Position + length;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.StartStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.EndStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.RewardEndStamp = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Each stamp is a varint, so a value up to 127 takes one byte and a value near the top of
		/// the uint range takes five.
		/// </summary>
		public static void Serialize(Stream stream, SevenDayTimeStampRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.StartStamp);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.EndStamp);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.RewardEndStamp);
			ProtocolParser.Stack.Push(msField);

		}
		
		public static byte[] SerializeToBytes(SevenDayTimeStampRes instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SevenDayTimeStampRes instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
	}
	/// <summary>
	/// Three uint32 counts, Day, BuyCount and LimitNum, as fields 1 to 3 with tags 8, 16 and 24.
	/// </summary>
	[global::System.Serializable]
	public class SevenDayShopSellOutNotify {
		public SevenDayShopSellOutNotify() {}
		public uint Day { get; set; }
		public uint BuyCount { get; set; }
		public uint LimitNum { get; set; }
		public static SevenDayShopSellOutNotify Deserialize(Stream stream)
		{
			var instance = new SevenDayShopSellOutNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SevenDayShopSellOutNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new SevenDayShopSellOutNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SevenDayShopSellOutNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new SevenDayShopSellOutNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SevenDayShopSellOutNotify Deserialize(byte[] buffer)
		{
			var instance = new SevenDayShopSellOutNotify();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Passing an existing instance lets values from an earlier message survive when this
		/// buffer leaves a field out.
		/// </summary>
		public static SevenDayShopSellOutNotify Deserialize(byte[] buffer, SevenDayShopSellOutNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static SevenDayShopSellOutNotify Deserialize(Stream stream, SevenDayShopSellOutNotify instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				// An empty stream breaks out at once and returns the instance with its fields
				// unchanged.
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
					case 8:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.BuyCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.LimitNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				// Covers keys that need more than one byte, such as field 16 and above, whose tag
				// no longer fits in seven bits.
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static SevenDayShopSellOutNotify DeserializeLengthDelimited(Stream stream, SevenDayShopSellOutNotify instance)
		{
			long max_pos = ProtocolParser.ReadUInt32(stream);
			max_pos += stream.Position;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				// A stream that ends inside the declared length raises EndOfStreamException rather
				// than returning a partly filled instance.
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.BuyCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.LimitNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static SevenDayShopSellOutNotify DeserializeLength(Stream stream, int length, SevenDayShopSellOutNotify instance)
		{
			// With the stream at position 20 and length 6, reading stops at position 26, and a
			// value that runs past 26 throws.
			long max_pos = stream.Position + length;
			while(true)
			{
				if(stream.Position >= max_pos)
				{
					if(stream.Position == max_pos)
						break;
				
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
					case 8:
					{
						instance.Day = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.BuyCount = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.LimitNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0U:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Day 2, BuyCount 10 and LimitNum 10 encode as 08 02 10 0A 18 0A, six bytes in all.
		/// </summary>
		public static void Serialize(Stream stream, SevenDayShopSellOutNotify instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Day);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.BuyCount);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.LimitNum);
			ProtocolParser.Stack.Push(msField);

		}
		
		public static byte[] SerializeToBytes(SevenDayShopSellOutNotify instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SevenDayShopSellOutNotify instance)
		{
			// The prefix counts only the body bytes, so the six-byte example above is preceded by
			// 06.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
	}
	
}

#endregion
#pragma warning restore 1591, 0612, 3021
