/*
 * Reads and writes four message types in the protocol-buffer wire format through the
 * SilentOrbit.ProtocolBuffers helpers. In each class the static Deserialize overloads (to end of
 * stream, varint length prefix, explicit length, or byte array) all lead to one key-reading loop,
 * which hands each key byte to a field switch and passes unrecognised keys to SkipUnknown.
 * Serialize writes every field in a fixed order. Nested Reward messages are first written into a
 * pooled MemoryStream borrowed from ProtocolParser.Stack, so their length can be written before
 * their bytes. Each key byte is the field number shifted left by three, ORed with the wire type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace Proto {
	/// <summary>
	/// Message with field 1, LuckValue (a varint), and repeated field 2, Reward (embedded
	/// length-delimited messages). On output, LuckValue comes first, followed by each reward in
	/// list order.
	/// </summary>
	[Serializable]
	public class ShenYuanReceiveBoxRes 
	{
		/// <summary>
		/// Reads until the stream runs out, so the stream must hold nothing after this message; use
		/// the length-delimited overloads for messages packed back to back.
		/// </summary>
		public static ShenYuanReceiveBoxRes Deserialize(Stream stream)
		{
			ShenYuanReceiveBoxRes instance = new ShenYuanReceiveBoxRes();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count in front of the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static ShenYuanReceiveBoxRes DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanReceiveBoxRes instance = new ShenYuanReceiveBoxRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, and reading must end exactly at the current
		/// Position plus length.
		/// </summary>
		public static ShenYuanReceiveBoxRes DeserializeLength(Stream stream, int length)
		{
			ShenYuanReceiveBoxRes instance = new ShenYuanReceiveBoxRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanReceiveBoxRes Deserialize(byte[] buffer)
		{
			ShenYuanReceiveBoxRes instance = new ShenYuanReceiveBoxRes();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Fills an existing instance. Rewards are appended to any list it already holds, and
		/// LuckValue is overwritten only if the key appears in the data.
		/// </summary>
		public static ShenYuanReceiveBoxRes Deserialize(byte[] buffer, ShenYuanReceiveBoxRes instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanReceiveBoxRes Deserialize(Stream stream, ShenYuanReceiveBoxRes instance)
		{
			// The list is created before the loop so ReadField can Add without a null check; a
			// message with no rewards yields an empty list, not null.
			if (instance.Reward == null)
			{
				instance.Reward = new List<Proto.Reward>();
			}
			while (true)
			{
				// In this overload, running out of stream is the normal end of the message and not
				// an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				if (ReadField(stream, keyByte, instance))
				{
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		public static ShenYuanReceiveBoxRes DeserializeLengthDelimited(Stream stream, ShenYuanReceiveBoxRes instance)
		{
			// The limit is an absolute stream position. For example, a prefix of 5 read when the
			// stream ends up at Position 10 gives a limit of 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static ShenYuanReceiveBoxRes DeserializeLength(Stream stream, int length, ShenYuanReceiveBoxRes instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static ShenYuanReceiveBoxRes ReadUntil(Stream stream, long limit, ShenYuanReceiveBoxRes instance)
		{
			if (instance.Reward == null)
			{
				instance.Reward = new List<Proto.Reward>();
			}
			while (true)
			{
				// Reading stops exactly at the limit. Being past it means a field's payload ran
				// across the message boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded read, running out of stream before the limit means the data was
				// cut short.
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				if (ReadField(stream, keyByte, instance))
				{
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		/// <summary>
		/// Compares raw single key bytes: 8 is field 1 as a varint and 18 is field 2
		/// length-delimited (2&lt;&lt;3|2). It returns false for anything else, including a known
		/// field sent with another wire type, and the caller then skips that field.
		/// </summary>
		private static bool ReadField(Stream stream, int keyByte, ShenYuanReceiveBoxRes instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.LuckValue = ProtocolParser.ReadUInt32(stream);
					return true;
				case 18:
					// Reward.DeserializeLengthDelimited reads its own length prefix and stops
					// there. Repeated entries are appended in the order they appear on the wire.
					instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
					return true;
			}
			return false;
		}

		private static void SkipUnknown(Stream stream, int keyByte)
		{
			// ReadKey finishes decoding the key from the byte already consumed, so multi-byte keys
			// of higher field numbers are handled. SkipKey then consumes the payload according to
			// the wire type, leaving the stream at the next key. Field number 0 cannot appear in
			// valid data, so it is reported as corruption.
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
			{
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(Stream stream, ShenYuanReceiveBoxRes instance)
		{
			// Borrows the shared scratch stream, which must go back onto ProtocolParser.Stack at
			// the end so other serializers can reuse it.
			MemoryStream fieldStream = ProtocolParser.Stack.Pop();
			// LuckValue is written even when it is zero, giving the bytes 08 00; default values
			// are not left out.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.LuckValue);
			// A null list writes no reward entries, which is the same output as an empty list.
			if (instance.Reward != null)
			{
				foreach (Proto.Reward item in instance.Reward)
				{
					stream.WriteByte(18);
					// Cleared for each item so one reward's bytes don't carry into the next
					// reward's length.
					fieldStream.SetLength(0);
					Proto.Reward.Serialize(fieldStream, item);
					uint fieldLength = (uint)fieldStream.Length;
					ProtocolParser.WriteUInt32(stream, fieldLength);
					// GetBuffer returns the whole backing array, which may be longer than what was
					// written, so fieldLength limits the copy. A 7-byte reward comes out as 12 07
					// followed by those 7 bytes.
					stream.Write(fieldStream.GetBuffer(), 0, (int)fieldLength);
				}
			}
			ProtocolParser.Stack.Push(fieldStream);
		}

		/// <summary>
		/// ToArray copies only the bytes written, not the spare capacity of the buffer.
		/// </summary>
		public static byte[] SerializeToBytes(ShenYuanReceiveBoxRes instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShenYuanReceiveBoxRes instance)
		{
			// The message is serialized up front to learn its byte count, because the varint
			// length has to come before the payload.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// 幸运值
		/// </summary>
		public uint LuckValue { get; set; }
		/// <summary>
		/// 奖励
		/// </summary>
		public List<Proto.Reward> Reward { get; set; }

	}

	/// <summary>
	/// Message with a single field: field 1, Num, a varint.
	/// </summary>
	[Serializable]
	public class ShenYuanGetMysteriBoxReq 
	{
		public static ShenYuanGetMysteriBoxReq Deserialize(Stream stream)
		{
			ShenYuanGetMysteriBoxReq instance = new ShenYuanGetMysteriBoxReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static ShenYuanGetMysteriBoxReq DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanGetMysteriBoxReq instance = new ShenYuanGetMysteriBoxReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenYuanGetMysteriBoxReq DeserializeLength(Stream stream, int length)
		{
			ShenYuanGetMysteriBoxReq instance = new ShenYuanGetMysteriBoxReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanGetMysteriBoxReq Deserialize(byte[] buffer)
		{
			ShenYuanGetMysteriBoxReq instance = new ShenYuanGetMysteriBoxReq();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanGetMysteriBoxReq Deserialize(byte[] buffer, ShenYuanGetMysteriBoxReq instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanGetMysteriBoxReq Deserialize(Stream stream, ShenYuanGetMysteriBoxReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Key 8 is field 1 as a varint and is handled inline, without a ReadField helper.
				// Num = 300 arrives as 08 AC 02.
				if (keyByte == 8)
				{
					instance.Num = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		public static ShenYuanGetMysteriBoxReq DeserializeLengthDelimited(Stream stream, ShenYuanGetMysteriBoxReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static ShenYuanGetMysteriBoxReq DeserializeLength(Stream stream, int length, ShenYuanGetMysteriBoxReq instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		/// <summary>
		/// Same bounded loop as the other classes, with no list to prepare because this message has
		/// only a scalar.
		/// </summary>
		private static ShenYuanGetMysteriBoxReq ReadUntil(Stream stream, long limit, ShenYuanGetMysteriBoxReq instance)
		{
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				if (keyByte == 8)
				{
					instance.Num = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		private static void SkipUnknown(Stream stream, int keyByte)
		{
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
			{
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(Stream stream, ShenYuanGetMysteriBoxReq instance)
		{
			MemoryStream fieldStream = ProtocolParser.Stack.Pop();
			// Always writes Num, so Num = 3 serializes to exactly 08 03 and zero to 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			ProtocolParser.Stack.Push(fieldStream);
		}

		public static byte[] SerializeToBytes(ShenYuanGetMysteriBoxReq instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShenYuanGetMysteriBoxReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// 模拟次数
		/// </summary>
		public uint Num { get; set; }

	}

	/// <summary>
	/// Message with repeated field 1, Reward (key 10), field 2, LuckValue (key 16), and field 3,
	/// BoxOpenNum (key 24). Reading accepts the fields in any order; writing puts the rewards
	/// first, then the two counters.
	/// </summary>
	[Serializable]
	public class ShenYuanGetMysteriBoxRes 
	{
		public static ShenYuanGetMysteriBoxRes Deserialize(Stream stream)
		{
			ShenYuanGetMysteriBoxRes instance = new ShenYuanGetMysteriBoxRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static ShenYuanGetMysteriBoxRes DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanGetMysteriBoxRes instance = new ShenYuanGetMysteriBoxRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenYuanGetMysteriBoxRes DeserializeLength(Stream stream, int length)
		{
			ShenYuanGetMysteriBoxRes instance = new ShenYuanGetMysteriBoxRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanGetMysteriBoxRes Deserialize(byte[] buffer)
		{
			ShenYuanGetMysteriBoxRes instance = new ShenYuanGetMysteriBoxRes();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanGetMysteriBoxRes Deserialize(byte[] buffer, ShenYuanGetMysteriBoxRes instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanGetMysteriBoxRes Deserialize(Stream stream, ShenYuanGetMysteriBoxRes instance)
		{
			// As in ShenYuanReceiveBoxRes, the list is created up front so an empty message leaves
			// Reward non-null.
			if (instance.Reward == null)
			{
				instance.Reward = new List<Proto.Reward>();
			}
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				if (ReadField(stream, keyByte, instance))
				{
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		public static ShenYuanGetMysteriBoxRes DeserializeLengthDelimited(Stream stream, ShenYuanGetMysteriBoxRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static ShenYuanGetMysteriBoxRes DeserializeLength(Stream stream, int length, ShenYuanGetMysteriBoxRes instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static ShenYuanGetMysteriBoxRes ReadUntil(Stream stream, long limit, ShenYuanGetMysteriBoxRes instance)
		{
			if (instance.Reward == null)
			{
				instance.Reward = new List<Proto.Reward>();
			}
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				if (ReadField(stream, keyByte, instance))
				{
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		/// <summary>
		/// 10 is 1&lt;&lt;3|2 (field 1, length-delimited), 16 is field 2 as a varint and 24 is
		/// field 3 as a varint. A repeated scalar key overwrites the earlier value, so the last one
		/// wins.
		/// </summary>
		private static bool ReadField(Stream stream, int keyByte, ShenYuanGetMysteriBoxRes instance)
		{
			switch (keyByte)
			{
				case 10:
					// Each occurrence of key 10 adds one reward, so N rewards on the wire produce
					// N list entries in the same order.
					instance.Reward.Add(Proto.Reward.DeserializeLengthDelimited(stream));
					return true;
				case 16:
					instance.LuckValue = ProtocolParser.ReadUInt32(stream);
					return true;
				case 24:
					instance.BoxOpenNum = ProtocolParser.ReadUInt32(stream);
					return true;
			}
			return false;
		}

		private static void SkipUnknown(Stream stream, int keyByte)
		{
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
			{
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(Stream stream, ShenYuanGetMysteriBoxRes instance)
		{
			MemoryStream fieldStream = ProtocolParser.Stack.Pop();
			if (instance.Reward != null)
			{
				foreach (Proto.Reward item in instance.Reward)
				{
					stream.WriteByte(10);
					// Cleared so each reward is measured on its own before its length prefix is
					// written.
					fieldStream.SetLength(0);
					Proto.Reward.Serialize(fieldStream, item);
					uint fieldLength = (uint)fieldStream.Length;
					ProtocolParser.WriteUInt32(stream, fieldLength);
					stream.Write(fieldStream.GetBuffer(), 0, (int)fieldLength);
				}
			}
			// Both counters are written unconditionally after the rewards, even when they are
			// zero.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.LuckValue);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.BoxOpenNum);
			ProtocolParser.Stack.Push(fieldStream);
		}

		public static byte[] SerializeToBytes(ShenYuanGetMysteriBoxRes instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShenYuanGetMysteriBoxRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// 模拟出来的奖励
		/// </summary>
		public List<Proto.Reward> Reward { get; set; }
		/// <summary>
		/// 幸运值
		/// </summary>
		public uint LuckValue { get; set; }
		/// <summary>
		/// 开盒子次数
		/// </summary>
		public uint BoxOpenNum { get; set; }

	}

	/// <summary>
	/// Message with Id and Jiage as varints (fields 1 and 2), Buy as a varint boolean (field 3) and
	/// Param as a 32-bit float (field 4, fixed-width).
	/// </summary>
	[Serializable]
	public class ShenYuanBuff 
	{
		public static ShenYuanBuff Deserialize(Stream stream)
		{
			ShenYuanBuff instance = new ShenYuanBuff();
			Deserialize(stream, instance);
			return instance;
		}

		public static ShenYuanBuff DeserializeLengthDelimited(Stream stream)
		{
			ShenYuanBuff instance = new ShenYuanBuff();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShenYuanBuff DeserializeLength(Stream stream, int length)
		{
			ShenYuanBuff instance = new ShenYuanBuff();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShenYuanBuff Deserialize(byte[] buffer)
		{
			ShenYuanBuff instance = new ShenYuanBuff();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanBuff Deserialize(byte[] buffer, ShenYuanBuff instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static ShenYuanBuff Deserialize(Stream stream, ShenYuanBuff instance)
		{
			// The BinaryReader wraps the same stream and is used only for the 4-byte float, so key
			// reads and float reads share one stream position.
			BinaryReader reader = new BinaryReader(stream);
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				if (ReadField(stream, reader, keyByte, instance))
				{
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		public static ShenYuanBuff DeserializeLengthDelimited(Stream stream, ShenYuanBuff instance)
		{
			BinaryReader reader = new BinaryReader(stream);
			// The length prefix is read through the stream directly. The reader only comes into
			// play inside ReadField, once the limit is set.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, reader, limit, instance);
		}

		public static ShenYuanBuff DeserializeLength(Stream stream, int length, ShenYuanBuff instance)
		{
			BinaryReader reader = new BinaryReader(stream);
			long limit = stream.Position + length;
			return ReadUntil(stream, reader, limit, instance);
		}

		private static ShenYuanBuff ReadUntil(Stream stream, BinaryReader reader, long limit, ShenYuanBuff instance)
		{
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				if (ReadField(stream, reader, keyByte, instance))
				{
					continue;
				}
				SkipUnknown(stream, keyByte);
			}
			return instance;
		}

		private static bool ReadField(Stream stream, BinaryReader reader, int keyByte, ShenYuanBuff instance)
		{
			switch (keyByte)
			{
				case 8:
					instance.Id = ProtocolParser.ReadUInt32(stream);
					return true;
				case 16:
					instance.Jiage = ProtocolParser.ReadUInt32(stream);
					return true;
				case 24:
					// ReadBool takes the varint that follows key 24 and turns it into a bool.
					instance.Buy = ProtocolParser.ReadBool(stream);
					return true;
				// 37 is 4<<3|5, field 4 with wire type 5 (fixed 32 bits). BinaryReader.ReadSingle
				// reads 4 little-endian bytes, which is the protocol-buffer layout for this wire
				// type.
				case 37:
					instance.Param = reader.ReadSingle();
					return true;
			}
			return false;
		}

		private static void SkipUnknown(Stream stream, int keyByte)
		{
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
			{
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(Stream stream, ShenYuanBuff instance)
		{
			// The BinaryWriter writes to the same stream, and only the float field uses it.
			BinaryWriter writer = new BinaryWriter(stream);
			MemoryStream fieldStream = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Jiage);
			stream.WriteByte(24);
			// WriteBool writes the flag as a one-byte varint after key byte 24.
			ProtocolParser.WriteBool(stream, instance.Buy);
			stream.WriteByte(37);
			// Writes the float as 4 little-endian IEEE 754 bytes right after key byte 37 (0x25).
			// For example, 1.0f produces 25 00 00 80 3F.
			writer.Write(instance.Param);
			ProtocolParser.Stack.Push(fieldStream);
		}

		public static byte[] SerializeToBytes(ShenYuanBuff instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint byte count before the body, which matches what
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ShenYuanBuff instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// buffid
		/// </summary>
		public uint Id { get; set; }
		/// <summary>
		/// 价格
		/// </summary>
		public uint Jiage { get; set; }
		/// <summary>
		/// 是否已经购买
		/// </summary>
		public bool Buy { get; set; }
		/// <summary>
		/// buff的参数
		/// </summary>
		public float Param { get; set; }
	}

}
