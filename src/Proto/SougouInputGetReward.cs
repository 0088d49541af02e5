/*
 * Defines wire-format message classes for three request/response exchanges, each read and written
 * as protocol buffers through the SilentOrbit ProtocolParser helpers. Reading always ends in one
 * of two loops: an unbounded one that runs until the stream ends, or a bounded one that stops at a
 * byte limit. The convenience overloads all funnel into these two loops. Writing goes through
 * Serialize, which borrows a scratch MemoryStream from ProtocolParser.Stack and must push it back
 * before returning. SerializeToBytes and SerializeLengthDelimited build on Serialize. Fields not
 * known to a class are skipped on read and are not kept, so a read-then-write round trip drops
 * them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// A request message with no fields. Reading only checks and skips whatever keys arrive, and
	/// writing produces zero bytes.
	/// </summary>
	[global::System.Serializable]
	public class SougouInputGetRewardReq
	{		
		public SougouInputGetRewardReq()
		{
		}

		/// <summary>
		/// Creates a fresh instance and fills it from the stream until end of stream, so the stream
		/// must hold exactly one message and nothing after it.
		/// </summary>
		public static SougouInputGetRewardReq Deserialize(Stream stream)
		{
			SougouInputGetRewardReq instance = new SougouInputGetRewardReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited, and reads only that many bytes.
		/// </summary>
		public static SougouInputGetRewardReq DeserializeLengthDelimited(Stream stream)
		{
			SougouInputGetRewardReq instance = new SougouInputGetRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Caller supplies the byte count, so no prefix is read; the stream is left positioned just
		/// after the message.
		/// </summary>
		public static SougouInputGetRewardReq DeserializeLength(Stream stream, int length)
		{
			SougouInputGetRewardReq instance = new SougouInputGetRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole array in a MemoryStream, so every byte of the buffer is treated as part
		/// of one message.
		/// </summary>
		public static SougouInputGetRewardReq Deserialize(byte[] buffer)
		{
			SougouInputGetRewardReq instance = new SougouInputGetRewardReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance instead of a new one and returns that same object.
		/// </summary>
		public static SougouInputGetRewardReq Deserialize(byte[] buffer, SougouInputGetRewardReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until ReadByte returns -1. Since this type has no fields, each key is decoded
		/// only to find its wire type so its value can be skipped.
		/// </summary>
		public static SougouInputGetRewardReq Deserialize(Stream stream, SougouInputGetRewardReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				// ReadKey takes the byte already consumed as the start of the key, because a key
				// for a high field number can span several bytes.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				// SkipKey advances past the value according to its wire type, so unknown fields of
				// any kind are discarded without failing.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		/// <summary>
		/// The prefix is read as an unsigned 32-bit varint and then cast to int before use as the
		/// byte limit.
		/// </summary>
		public static SougouInputGetRewardReq DeserializeLengthDelimited(Stream stream, SougouInputGetRewardReq instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// The loop is bounded by stream.Position, so the stream must support Position. A length of
		/// zero reads nothing and returns the instance unchanged.
		/// </summary>
		public static SougouInputGetRewardReq DeserializeLength(Stream stream, int length, SougouInputGetRewardReq instance)
		{
			// The limit is absolute, so a stream already positioned at 40 with length 5 stops
			// reading at position 45.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A field whose value runs past the limit still gets read in full, leaving Position
			// beyond the limit; this check turns that overrun into an exception.
			if (stream.Position != limit)
			{
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			
			return instance;
		}
		
		/// <summary>
		/// With no fields to write, the scratch stream is popped and pushed back untouched, keeping
		/// the same pop/push pairing as the other Serialize methods.
		/// </summary>
		public static void Serialize(Stream stream, SougouInputGetRewardReq instance)
		{ 
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Serializes into a new MemoryStream and copies out only the written bytes; for this
		/// fieldless type that is an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(SougouInputGetRewardReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is first built in memory so its length is known before it is written. For an
		/// empty message this writes the single byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SougouInputGetRewardReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		}
	/// <summary>
	/// A response message carrying a repeated list of Reward entries as field 1.
	/// </summary>
	[global::System.Serializable]
	public class SougouInputGetRewardRes
	{		
		public SougouInputGetRewardRes()
		{
		}

		
		/// <summary>
		/// Stays null until a Deserialize overload creates it. Serialize writes nothing for a null
		/// or empty list.
		/// </summary>
		public List<Reward> Rewards { get; set; }
		
		public static SougouInputGetRewardRes Deserialize(Stream stream)
		{
			SougouInputGetRewardRes instance = new SougouInputGetRewardRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SougouInputGetRewardRes DeserializeLengthDelimited(Stream stream)
		{
			SougouInputGetRewardRes instance = new SougouInputGetRewardRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SougouInputGetRewardRes DeserializeLength(Stream stream, int length)
		{
			SougouInputGetRewardRes instance = new SougouInputGetRewardRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SougouInputGetRewardRes Deserialize(byte[] buffer)
		{
			SougouInputGetRewardRes instance = new SougouInputGetRewardRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SougouInputGetRewardRes Deserialize(byte[] buffer, SougouInputGetRewardRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Scalar fields are not reset and the list is not cleared, so reading into a reused
		/// instance appends rewards to those already there.
		/// </summary>
		public static SougouInputGetRewardRes Deserialize(Stream stream, SougouInputGetRewardRes instance)
		{
			// The list is created before the loop so the repeated field can always be appended to,
			// even when no entries arrive.
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				// Known keys are matched on the raw first byte. This works because keys for fields
				// 1 to 15 always fit in a single byte.
				switch(keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), meaning a
					// length-prefixed nested Reward. One entry is added for each occurrence.
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Any other byte falls back to full key decoding and skipping, including
						// multi-byte keys and a field 1 sent with an unexpected wire type.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		/// <summary>
		/// The list is also created here, ahead of the length prefix, so it exists even if reading
		/// the prefix throws.
		/// </summary>
		public static SougouInputGetRewardRes DeserializeLengthDelimited(Stream stream, SougouInputGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Same field handling as the unbounded reader, but stops at Position + length and throws
		/// if the stream ends early.
		/// </summary>
		public static SougouInputGetRewardRes DeserializeLength(Stream stream, int length, SougouInputGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				switch(keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
			{
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			
			return instance;
		}
		
		/// <summary>
		/// Entries are written in list order, each one as key byte 10, then a varint byte length,
		/// then the Reward bytes.
		/// </summary>
		public static void Serialize(Stream stream, SougouInputGetRewardRes instance)
		{ 
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Rewards != null)
			{
				// A nested message's length must be written before its bytes, so each Reward is
				// first serialized into the borrowed scratch stream to measure it.
				foreach (var i in instance.Rewards)
				{
					stream.WriteByte((byte)10);
					// Truncating the scratch stream for every entry keeps bytes from the previous
					// Reward out of the next one.
					msField.SetLength(0);
					Reward.Serialize(msField, i);
					// For example, a Reward that serializes to 3 bytes produces 0x0A, 0x03 and
					// then those 3 bytes.
					var length_ = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length_);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only length_ bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)length_);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(SougouInputGetRewardRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SougouInputGetRewardRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		}
	/// <summary>
	/// A request message carrying a single unsigned Level value as field 1.
	/// </summary>
	[global::System.Serializable]
	public class PrivilegeWeiShiCheckReq
	{		
		public PrivilegeWeiShiCheckReq()
		{
		}

		
		/// <summary>
		/// Has no null or unset state: a message without field 1 leaves it at 0, and Serialize
		/// always writes it.
		/// </summary>
		public uint Level { get; set; }
		
		public static PrivilegeWeiShiCheckReq Deserialize(Stream stream)
		{
			PrivilegeWeiShiCheckReq instance = new PrivilegeWeiShiCheckReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckReq DeserializeLengthDelimited(Stream stream)
		{
			PrivilegeWeiShiCheckReq instance = new PrivilegeWeiShiCheckReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckReq DeserializeLength(Stream stream, int length)
		{
			PrivilegeWeiShiCheckReq instance = new PrivilegeWeiShiCheckReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckReq Deserialize(byte[] buffer)
		{
			PrivilegeWeiShiCheckReq instance = new PrivilegeWeiShiCheckReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckReq Deserialize(byte[] buffer, PrivilegeWeiShiCheckReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// If field 1 appears more than once, each value overwrites the last, so the final one
		/// wins.
		/// </summary>
		public static PrivilegeWeiShiCheckReq Deserialize(Stream stream, PrivilegeWeiShiCheckReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The value is
					// read as an unsigned 32-bit number.
					case 8:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static PrivilegeWeiShiCheckReq DeserializeLengthDelimited(Stream stream, PrivilegeWeiShiCheckReq instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static PrivilegeWeiShiCheckReq DeserializeLength(Stream stream, int length, PrivilegeWeiShiCheckReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				switch(keyByte)
				{
					case 8:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
			{
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			
			return instance;
		}
		
		/// <summary>
		/// The output does not depend on the value. Level 0 still produces the two bytes 0x08 0x00,
		/// and Level 300 produces 0x08 0xAC 0x02.
		/// </summary>
		public static void Serialize(Stream stream, PrivilegeWeiShiCheckReq instance)
		{ 
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PrivilegeWeiShiCheckReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PrivilegeWeiShiCheckReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		}
	/// <summary>
	/// A response message with a repeated Reward list as field 1, a signed Status as field 2 and an
	/// unsigned Level as field 3.
	/// </summary>
	[global::System.Serializable]
	public class PrivilegeWeiShiCheckRes
	{		
		public PrivilegeWeiShiCheckRes()
		{
		}

		
		/// <summary>
		/// Filled by appending during deserialization, and written entry by entry as field 1.
		/// </summary>
		public List<Reward> Rewards { get; set; }
		
		/// <summary>
		/// Carried on the wire as a 64-bit varint. A negative value therefore takes ten bytes, but
		/// it round-trips exactly.
		/// </summary>
		public int Status { get; set; }
		
		/// <summary>
		/// Like Status, it is written even when zero, so every serialized message holds at least
		/// the keys 16 and 24.
		/// </summary>
		public uint Level { get; set; }
		
		public static PrivilegeWeiShiCheckRes Deserialize(Stream stream)
		{
			PrivilegeWeiShiCheckRes instance = new PrivilegeWeiShiCheckRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckRes DeserializeLengthDelimited(Stream stream)
		{
			PrivilegeWeiShiCheckRes instance = new PrivilegeWeiShiCheckRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckRes DeserializeLength(Stream stream, int length)
		{
			PrivilegeWeiShiCheckRes instance = new PrivilegeWeiShiCheckRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckRes Deserialize(byte[] buffer)
		{
			PrivilegeWeiShiCheckRes instance = new PrivilegeWeiShiCheckRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PrivilegeWeiShiCheckRes Deserialize(byte[] buffer, PrivilegeWeiShiCheckRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Each scalar overwrites any earlier value, while rewards accumulate. Fields may arrive in
		/// any order.
		/// </summary>
		public static PrivilegeWeiShiCheckRes Deserialize(Stream stream, PrivilegeWeiShiCheckRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				switch(keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					// Key byte 16 is field 2 as a varint (2 << 3 | 0).
					case 16:
						// The 64-bit value is truncated to int. For example, -1 was written as
						// 0xFFFFFFFFFFFFFFFF and reads back as -1, while larger values keep only
						// their low 32 bits.
						instance.Status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 24 is field 3 as a varint (3 << 3 | 0).
					case 24:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static PrivilegeWeiShiCheckRes DeserializeLengthDelimited(Stream stream, PrivilegeWeiShiCheckRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static PrivilegeWeiShiCheckRes DeserializeLength(Stream stream, int length, PrivilegeWeiShiCheckRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				switch(keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
			{
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes fields in number order: all rewards, then Status, then Level. The scratch stream
		/// is used only for the rewards and returned at the end.
		/// </summary>
		public static void Serialize(Stream stream, PrivilegeWeiShiCheckRes instance)
		{ 
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			if (instance.Rewards != null)
			{
				foreach (var i in instance.Rewards)
				{
					stream.WriteByte((byte)10);
					msField.SetLength(0);
					Reward.Serialize(msField, i);
					var length_ = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length_);
					stream.Write(msField.GetBuffer(), 0, (int)length_);
				}
			}

  {
				// Status is sign-extended to ulong before encoding, which is what lets the (int)
				// cast on read restore negative values.
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
			}

			// Level goes last as key 24 plus an unsigned 32-bit varint. It is followed by
			// returning the scratch stream to the shared stack.
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(PrivilegeWeiShiCheckRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PrivilegeWeiShiCheckRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		}
	/// <summary>
	/// A request message with no fields, handled the same way as the other fieldless request: keys
	/// are only checked and skipped, and writing produces zero bytes.
	/// </summary>
	[global::System.Serializable]
	public class OpenFundInfoReq
	{		
		public OpenFundInfoReq()
		{
		}

		
		public static OpenFundInfoReq Deserialize(Stream stream)
		{
			OpenFundInfoReq instance = new OpenFundInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static OpenFundInfoReq DeserializeLengthDelimited(Stream stream)
		{
			OpenFundInfoReq instance = new OpenFundInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static OpenFundInfoReq DeserializeLength(Stream stream, int length)
		{
			OpenFundInfoReq instance = new OpenFundInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static OpenFundInfoReq Deserialize(byte[] buffer)
		{
			OpenFundInfoReq instance = new OpenFundInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static OpenFundInfoReq Deserialize(byte[] buffer, OpenFundInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops at end of stream. A key whose field number decodes to 0 is treated as a corrupt
		/// stream and throws.
		/// </summary>
		public static OpenFundInfoReq Deserialize(Stream stream, OpenFundInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static OpenFundInfoReq DeserializeLengthDelimited(Stream stream, OpenFundInfoReq instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Stops at the absolute limit Position + length. A stream that ends first throws
		/// EndOfStreamException, and an overrun past the limit throws.
		/// </summary>
		public static OpenFundInfoReq DeserializeLength(Stream stream, int length, OpenFundInfoReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes nothing, but still pairs the pop and push on the shared scratch stack.
		/// </summary>
		public static void Serialize(Stream stream, OpenFundInfoReq instance)
		{ 
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(OpenFundInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Produces just the varint length 0 for this type, which DeserializeLengthDelimited reads
		/// back as an empty message.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, OpenFundInfoReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		}
}
