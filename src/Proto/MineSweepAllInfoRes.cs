/*
 * Reads and writes one protocol-buffer message that bundles a panel, shop, single-reward and reset
 * sub-message with a price string and a numeric type. Every Deserialize overload ends in one of
 * three loops, which stop at end of stream, at a varint length prefix, or at a length the caller
 * gives. Sub-messages are handed to their own DeserializeLengthDelimited. Serialize writes fields
 * in field-number order and borrows a scratch MemoryStream from ProtocolParser.Stack to measure
 * each sub-message before writing its length, then returns it. SerializeLengthDelimited and
 * DeserializeLengthDelimited form a matching pair for framing several messages in one stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace Proto
{
  [global::System.Serializable]
	public class MineSweepAllInfoRes
	{
		public MineSweepAllInfoRes() {
		}
		/// <summary>
		/// Parses the whole stream as a single message; reading stops only when the stream ends, so
		/// nothing may follow this message in the stream.
		/// </summary>
		public static Proto.MineSweepAllInfoRes Deserialize(global::System.IO.Stream stream)
		{
			MineSweepAllInfoRes instance = new MineSweepAllInfoRes();
			Proto.MineSweepAllInfoRes.Deserialize(stream, instance);
			return instance;
		}
		public static Proto.MineSweepAllInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			MineSweepAllInfoRes instance = new MineSweepAllInfoRes();
			Proto.MineSweepAllInfoRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Proto.MineSweepAllInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			MineSweepAllInfoRes instance = new MineSweepAllInfoRes();
			Proto.MineSweepAllInfoRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the array in a MemoryStream so the entire array is treated as one message.
		/// </summary>
		public static Proto.MineSweepAllInfoRes Deserialize(byte[] buffer)
		{
			MineSweepAllInfoRes instance = new MineSweepAllInfoRes();
			using (var ms = new MemoryStream(buffer))
				Proto.MineSweepAllInfoRes.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges the array's fields into an existing instance rather than a new one; sub-messages
		/// already present are updated in place.
		/// </summary>
		public static Proto.MineSweepAllInfoRes Deserialize(byte[] buffer, Proto.MineSweepAllInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Proto.MineSweepAllInfoRes.Deserialize(ms, instance);
			return instance;
		}
		public static Proto.MineSweepAllInfoRes Deserialize(global::System.IO.Stream stream, Proto.MineSweepAllInfoRes instance)
		{
			while (true)
			{
				// Each tag byte is (field number << 3) | wire type, and the cases below match
				// one-byte tags, e.g. 42 = 5 << 3 | 2 (length-delimited Price) and 48 = 6 << 3 | 0
				// (varint DiaType).
				int keyByte = stream.ReadByte();
				// Here end of stream is the normal end of a top-level message, not an error.
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 10:
						// An existing Panel is merged into rather than replaced, so a field
						// repeated in the stream combines both copies, as the protobuf merge rule
						// requires; the same holds for the other three sub-messages.
						if(instance.Panel == null)
							instance.Panel = Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
						continue;
					case 18:
						if(instance.Shop == null)
							instance.Shop = Proto.MineSweepShopInfoRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepShopInfoRes.DeserializeLengthDelimited(stream, instance.Shop);
						continue;
					case 26:
						if(instance.SingleReward == null)
							instance.SingleReward = Proto.MineSweepSingleRewardRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepSingleRewardRes.DeserializeLengthDelimited(stream, instance.SingleReward);
						continue;
					case 34:
						if(instance.ResetInfo == null)
							instance.ResetInfo = Proto.ResetInfo.DeserializeLengthDelimited(stream);
						else
							Proto.ResetInfo.DeserializeLengthDelimited(stream, instance.ResetInfo);
						continue;
					case 42:
						// Scalars are overwritten, so the last occurrence in the stream wins.
						instance.Price = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.DiaType = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Unknown tags and tags longer than one byte land here: ReadKey finishes
						// decoding the varint key from this first byte, and SkipKey discards the
						// value according to its wire type, so fields this class does not know are
						// ignored.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						// Field number 0 is never valid in protocol buffers, so it signals corrupt
						// or misaligned input.
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static MineSweepAllInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, MineSweepAllInfoRes instance)
		{
			// The varint prefix gives the body size, and adding the current position turns it into
			// an absolute end offset, e.g. prefix 5 read leaving position 10 gives end 15.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the end offset means the body was truncated.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						if(instance.Panel == null)
							instance.Panel = Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
						continue;
					case 18:
						if(instance.Shop == null)
							instance.Shop = Proto.MineSweepShopInfoRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepShopInfoRes.DeserializeLengthDelimited(stream, instance.Shop);
						continue;
					case 26:
						if(instance.SingleReward == null)
							instance.SingleReward = Proto.MineSweepSingleRewardRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepSingleRewardRes.DeserializeLengthDelimited(stream, instance.SingleReward);
						continue;
					case 34:
						if(instance.ResetInfo == null)
							instance.ResetInfo = Proto.ResetInfo.DeserializeLengthDelimited(stream);
						else
							Proto.ResetInfo.DeserializeLengthDelimited(stream, instance.ResetInfo);
						continue;
					case 42:
						instance.Price = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.DiaType = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// A field whose value runs past the end offset leaves the position beyond it; exact
			// equality is required, so such an overrun throws.
			if(stream.Position != length) //Explicit limit set
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static MineSweepAllInfoRes DeserializeLength(global::System.IO.Stream stream, int length, MineSweepAllInfoRes instance)
		{
			// Same loop as the length-delimited form, but the caller supplies the body length and
			// no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						if(instance.Panel == null)
							instance.Panel = Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepPanelRes.DeserializeLengthDelimited(stream, instance.Panel);
						continue;
					case 18:
						if(instance.Shop == null)
							instance.Shop = Proto.MineSweepShopInfoRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepShopInfoRes.DeserializeLengthDelimited(stream, instance.Shop);
						continue;
					case 26:
						if(instance.SingleReward == null)
							instance.SingleReward = Proto.MineSweepSingleRewardRes.DeserializeLengthDelimited(stream);
						else
							Proto.MineSweepSingleRewardRes.DeserializeLengthDelimited(stream, instance.SingleReward);
						continue;
					case 34:
						if(instance.ResetInfo == null)
							instance.ResetInfo = Proto.ResetInfo.DeserializeLengthDelimited(stream);
						else
							Proto.ResetInfo.DeserializeLengthDelimited(stream, instance.ResetInfo);
						continue;
					case 42:
						instance.Price = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.DiaType = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if(stream.Position != limit) //Explicit limit set
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
	
		public static void Serialize(global::System.IO.Stream stream, MineSweepAllInfoRes instance)
		{
			// Scratch buffer for the sub-messages: for each one it is emptied with SetLength(0),
			// filled, and measured, because the length prefix must be written before the body.
			var ms = ProtocolParser.Stack.Pop();
			if (instance.Panel != null)
			{
				stream.WriteByte(0x0a);
				ms.SetLength(0);
				Proto.MineSweepPanelRes.Serialize(ms, instance.Panel);
				uint msLen = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, msLen);
				// GetBuffer can return an array longer than the data, so only msLen bytes are
				// copied.
				stream.Write(ms.GetBuffer(), 0, (int)msLen);
			}
			if (instance.Shop != null)
			{
				stream.WriteByte(0x12);
				ms.SetLength(0);
				Proto.MineSweepShopInfoRes.Serialize(ms, instance.Shop);
				uint msLen = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, msLen);
				stream.Write(ms.GetBuffer(), 0, (int)msLen);
			}
			if (instance.SingleReward != null)
			{
				stream.WriteByte(0x1a);
				ms.SetLength(0);
				Proto.MineSweepSingleRewardRes.Serialize(ms, instance.SingleReward);
				uint msLen = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, msLen);
				stream.Write(ms.GetBuffer(), 0, (int)msLen);
			}
			if (instance.ResetInfo != null)
			{
				stream.WriteByte(0x22);
				ms.SetLength(0);
				Proto.ResetInfo.Serialize(ms, instance.ResetInfo);
				uint msLen = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, msLen);
				stream.Write(ms.GetBuffer(), 0, (int)msLen);
			}
			// A null Price is left out entirely; an empty string still writes the tag and a zero
			// length.
			if (instance.Price != null)
			{
				stream.WriteByte(0x2a);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Price));
			}
				// DiaType is written even when zero, so the output always ends with tag 0x30 and
				// at least one varint byte.
				stream.WriteByte(0x30);
			ProtocolParser.WriteUInt32(stream, instance.DiaType);
		// Returns the scratch stream to the shared pool for later Serialize calls.
		ProtocolParser.Stack.Push(ms);
		}
	

		public static byte[] SerializeToBytes(MineSweepAllInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				MineSweepAllInfoRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Serializes to an array first because the varint length prefix must be known before the
		/// body is written; DeserializeLengthDelimited reads this framing back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MineSweepAllInfoRes instance)
		{
			byte[] buffer = MineSweepAllInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>扫雷面板</summary>
		public Proto.MineSweepPanelRes Panel { get; set; }

		/// <summary>扫雷商店信息</summary>
		public Proto.MineSweepShopInfoRes Shop { get; set; }

		/// <summary>扫雷单张奖励反馈</summary>
		public Proto.MineSweepSingleRewardRes SingleReward { get; set; }

		/// <summary>重置信息</summary>
		public Proto.ResetInfo ResetInfo { get; set; }

		/// <summary>购买价格</summary>
		public string Price { get; set; }

		/// <summary>Dia购买类型</summary>
		public uint DiaType { get; set; }

	}
}
