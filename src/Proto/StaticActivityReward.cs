/*
 * Encodes and decodes three message types in the protocol buffer wire format: a notification
 * pairing a number with a nested reward message, an activity record made of numbers, strings and a
 * repeated nested entry, and that nested entry holding one 32-bit and two 64-bit numbers. Each
 * type has the same set of static entry points. The stream and byte-array Deserialize overloads
 * create or fill an instance and funnel into one of three decode loops, which differ only in where
 * they stop: at end of stream, after a varint length prefix, or after a length the caller gives.
 * Serialize writes fields in ascending field order, and the byte-array and length-prefixed writers
 * wrap it, with nested messages staged in a scratch MemoryStream borrowed from
 * ProtocolParser.Stack.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Message with field 1 as an unsigned varint and field 2 as an embedded message; decoding into
	/// an existing instance overwrites Aid and merges into an existing Reward rather than replacing
	/// it.
	/// </summary>
	[global::System.Serializable]
	public class ActivityRewardNotify
	{
		public ActivityRewardNotify() { }
		
		/// <summary>
		/// Reads the whole remaining stream as one message, because the loop below runs until
		/// ReadByte returns -1; use the length-delimited form when more data follows the message.
		/// </summary>
		public static ActivityRewardNotify Deserialize(Stream stream)
		{
			ActivityRewardNotify instance = new ActivityRewardNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ActivityRewardNotify DeserializeLengthDelimited(Stream stream)
		{
			ActivityRewardNotify instance = new ActivityRewardNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ActivityRewardNotify DeserializeLength(Stream stream, int length)
		{
			ActivityRewardNotify instance = new ActivityRewardNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes the whole array as a single message; an empty array yields an instance with
		/// default values because the loop ends at the first read.
		/// </summary>
		public static ActivityRewardNotify Deserialize(byte[] buffer)
		{
			ActivityRewardNotify instance = new ActivityRewardNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance, so fields absent from the buffer keep their prior values.
		/// </summary>
		public static ActivityRewardNotify Deserialize(byte[] buffer, ActivityRewardNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ActivityRewardNotify Deserialize(Stream stream, ActivityRewardNotify instance)
		{
			// Stops only at end of stream, so any trailing bytes that belong to another message
			// would be parsed as fields of this one.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Single-byte keys are (field << 3) | wire type: 8 is field 1 with wire type 0
				// (varint), and 18 is field 2 with wire type 2 (length-prefixed). Keys for field
				// numbers above 15 need more than one byte and go through the default branch.
				switch (keyByte)
				{
					case 8:
						instance.Aid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// A second occurrence of field 2 merges into the Reward already read
						// instead of replacing it, which is protobuf's rule for a repeated
						// embedded message.
						if (instance.Reward == null)
							instance.Reward = ActivityReward.DeserializeLengthDelimited(stream);
						else
							ActivityReward.DeserializeLengthDelimited(stream, instance.Reward);
						continue;
					default:
						// Unknown keys are rebuilt from the first byte plus any continuation bytes
						// and then skipped by wire type, so fields this code does not know don't
						// stop the parse.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid on the wire, so seeing it means the reader
						// has lost its place in the data.
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static ActivityRewardNotify DeserializeLengthDelimited(Stream stream, ActivityRewardNotify instance)
		{
			// The varint prefix gives the byte count of the body, and adding the current Position
			// turns it into an absolute end, which needs a stream that reports Position. Example:
			// a prefix of 5 read when Position is 10 sets the limit to 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of bytes before the limit means the data was
				// truncated, so this throws instead of returning a partial message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Aid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if (instance.Reward == null)
							instance.Reward = ActivityReward.DeserializeLengthDelimited(stream);
						else
							ActivityReward.DeserializeLengthDelimited(stream, instance.Reward);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A field whose value crosses the limit leaves Position beyond it; the loop then exits
			// and this check rejects the message.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static ActivityRewardNotify DeserializeLength(Stream stream, int length, ActivityRewardNotify instance)
		{
			// Same bounded loop as the length-delimited form, but the caller supplies the body
			// length, so no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Aid = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if (instance.Reward == null)
							instance.Reward = ActivityReward.DeserializeLengthDelimited(stream);
						else
							ActivityReward.DeserializeLengthDelimited(stream, instance.Reward);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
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
		
		[global::System.Diagnostics.DebuggerStepThrough]
		public static void Serialize(Stream stream, ActivityRewardNotify instance)
		{
			// Borrows a scratch stream for encoding the nested message; it is pushed back at the
			// end so later Serialize calls can reuse it.
			MemoryStream msField = ProtocolParser.Stack.Pop();
			
			// Aid is written even when zero, so the output always carries field 1: key 0x08 and
			// then the varint. For example, Aid 300 becomes the bytes 08 AC 02.
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt32(stream, instance.Aid);
			if (instance.Reward != null)
			{
				// An embedded message needs its byte length before its body, so the body is
				// encoded into msField first, then the length is written, then the bytes. A null
				// Reward leaves field 2 out entirely.
				stream.WriteByte(0x12);
				// Truncating the reused buffer discards bytes left by an earlier use.
				msField.SetLength(0);
				ActivityReward.Serialize(msField, instance.Reward);
				uint length2 = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length2);
				// GetBuffer returns the whole internal array, which can be longer than the data,
				// so only length2 bytes are copied.
				stream.Write(msField.GetBuffer(), 0, (int)length2);
			}

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ActivityRewardNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}
		
		[global::System.Diagnostics.DebuggerStepThrough]
		public static void SerializeLengthDelimited(Stream stream, ActivityRewardNotify instance)
		{
			// Encodes to an array first because the length prefix must come before the body, and
			// the body's size is unknown until encoding ends.
			byte[] buffer = ActivityRewardNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public uint Aid { get; set; }

		/// <summary>
		/// Field 2; null means absent, and Serialize then writes no field 2.
		/// </summary>
		public ActivityReward Reward { get; set; }
	}

	/// <summary>
	/// Activity record with eleven fields numbered 1 to 11: field 4 is a repeated embedded Function
	/// message, fields 6 to 9 are strings, and the rest are unsigned varints.
	/// </summary>
	[global::System.Serializable]
	public class StaticActivityReward
	{
		public StaticActivityReward() { }
		
		public static StaticActivityReward Deserialize(Stream stream)
		{
			StaticActivityReward instance = new StaticActivityReward();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticActivityReward DeserializeLengthDelimited(Stream stream)
		{
			StaticActivityReward instance = new StaticActivityReward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticActivityReward DeserializeLength(Stream stream, int length)
		{
			StaticActivityReward instance = new StaticActivityReward();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticActivityReward Deserialize(byte[] buffer)
		{
			StaticActivityReward instance = new StaticActivityReward();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static StaticActivityReward Deserialize(byte[] buffer, StaticActivityReward instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static StaticActivityReward Deserialize(Stream stream, StaticActivityReward instance)
		{
			// The list is created before decoding so field 4 entries can be appended. An existing
			// list is kept, so decoding into a reused instance adds to the entries already there
			// rather than replacing them.
			if(instance.Mfunction == null)
				instance.Mfunction = new List<StaticActivityReward.Function>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key bytes trace as field number times 8 plus wire type: 34 is field 4 with type
				// 2, 50, 58, 66 and 74 are fields 6 to 9 with type 2, 80 is field 10 with type 0,
				// and 88 is field 11 with type 0.
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.StartTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.EndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						// Each occurrence of key 34 adds one Function, so the list keeps the order
						// in which entries appear on the wire.
						instance.Mfunction.Add(StaticActivityReward.Function.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.Relation = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						// Strings are read as length-prefixed bytes; a later occurrence of the
						// same field overwrites the earlier value.
						instance.RewardCondition = ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.Pay = ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.Discount = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.SwapTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static StaticActivityReward DeserializeLengthDelimited(Stream stream, StaticActivityReward instance)
		{
			if(instance.Mfunction == null)
				instance.Mfunction = new List<StaticActivityReward.Function>();
			// Uses the same absolute-limit scheme as ActivityRewardNotify: the prefix plus the
			// current Position marks where this body ends.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.StartTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.EndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Mfunction.Add(StaticActivityReward.Function.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.Relation = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.RewardCondition = ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.Pay = ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.Discount = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.SwapTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Rejects a body whose last field ran past the declared length.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static StaticActivityReward DeserializeLength(Stream stream, int length, StaticActivityReward instance)
		{
			if(instance.Mfunction == null)
				instance.Mfunction = new List<StaticActivityReward.Function>();
			// The caller's length replaces the prefix; a length of 0 reads nothing and returns the
			// instance with only its list ensured.
			long limit = stream.Position + length;
			while (stream.Position < limit) 
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.StartTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.EndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						instance.Mfunction.Add(StaticActivityReward.Function.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.Relation = ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						instance.RewardCondition = ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.Reward = ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.Pay = ProtocolParser.ReadString(stream);
						continue;
					case 74:
						instance.Discount = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.SwapTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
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
		
		[global::System.Diagnostics.DebuggerStepThrough]
		public static void Serialize(Stream stream, StaticActivityReward instance)
		{
			// One scratch stream is reused for every Function element and returned once, after all
			// fields are written.
			MemoryStream msField = ProtocolParser.Stack.Pop();
			
			// Fields 1 to 3 are written whether or not they are zero; fields 2 and 3 use keys 0x10
			// and 0x18.
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, instance.StartTm);
			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, instance.EndTm);
			// A null list writes nothing for field 4, and so does an empty list, so both decode
			// back to an empty list.
			if (instance.Mfunction != null)
				foreach(var element in instance.Mfunction)
				{
					stream.WriteByte(0x22);
					// Reset before each element so that one element's bytes don't trail into the
					// next.
					msField.SetLength(0);
					StaticActivityReward.Function.Serialize(msField, element);
					uint length5 = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, length5);
					stream.Write(msField.GetBuffer(), 0, (int)length5);
				}
			// Relation goes after the repeated entries so fields stay in ascending number order,
			// with 5 following 4.
			stream.WriteByte(0x28);
			ProtocolParser.WriteUInt32(stream, instance.Relation);
			// A null string is left out, while an empty string is still written as key 0x32
			// followed by a zero length.
			if (instance.RewardCondition != null)
			{
				stream.WriteByte(0x32);
				// UTF-8 with a length prefix is the form that ReadString expects on the decode
				// side.
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(instance.RewardCondition);
				ProtocolParser.WriteBytes(stream, bytes);
			}
			if (instance.Reward != null)
			{
				stream.WriteByte(0x3a);
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(instance.Reward);
				ProtocolParser.WriteBytes(stream, bytes);
			}
			if (instance.Pay != null)
			{
				stream.WriteByte(0x42);
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(instance.Pay);
				ProtocolParser.WriteBytes(stream, bytes);
			}
			if (instance.Discount != null)
			{
				stream.WriteByte(0x4a);
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(instance.Discount);
				ProtocolParser.WriteBytes(stream, bytes);
			}
			// Kind and SwapTimes close the message as fields 10 and 11, and both are always
			// present.
			stream.WriteByte(0x50);
			ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(0x58);
			ProtocolParser.WriteUInt32(stream, instance.SwapTimes);

			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticActivityReward instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		[global::System.Diagnostics.DebuggerStepThrough]
		public static void SerializeLengthDelimited(Stream stream, StaticActivityReward instance)
		{
			byte[] buffer = StaticActivityReward.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public uint Id { get; set; }

		public uint StartTm { get; set; }

		public uint EndTm { get; set; }

		/// <summary>
		/// Field 4, with each element encoded as its own length-prefixed Function message. A
		/// freshly constructed instance holds null here until it is decoded.
		/// </summary>
		public List<StaticActivityReward.Function> Mfunction { get; set; }

		public uint Relation { get; set; }

		/// <summary>
		/// Fields 6 to 9 share this rule: null means the field is left out when serializing.
		/// </summary>
		public string RewardCondition { get; set; }

		public string Reward { get; set; }

		public string Pay { get; set; }

		public string Discount { get; set; }

		public uint Kind { get; set; }

		public uint SwapTimes { get; set; }

		/// <summary>
		/// Embedded entry with a 32-bit Id in field 1 and two 64-bit values in fields 2 and 3, all
		/// of them unsigned varints.
		/// </summary>
		[global::System.Serializable]
		public class Function
		{
			public Function() { }
			
			public static StaticActivityReward.Function Deserialize(Stream stream)
			{
				StaticActivityReward.Function instance = new StaticActivityReward.Function();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static StaticActivityReward.Function DeserializeLengthDelimited(Stream stream)
			{
				StaticActivityReward.Function instance = new StaticActivityReward.Function();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static StaticActivityReward.Function DeserializeLength(Stream stream, int length)
			{
				StaticActivityReward.Function instance = new StaticActivityReward.Function();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static StaticActivityReward.Function Deserialize(byte[] buffer)
			{
				StaticActivityReward.Function instance = new StaticActivityReward.Function();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static StaticActivityReward.Function Deserialize(byte[] buffer, StaticActivityReward.Function instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static StaticActivityReward.Function Deserialize(Stream stream, StaticActivityReward.Function instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					
					switch (keyByte)
					{
						// Keys 16 and 24 carry 64-bit varints, each of which can take up to ten
						// bytes on the wire.
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Para1 = ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.Para2 = ProtocolParser.ReadUInt64(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				return instance;
			}
			
			public static StaticActivityReward.Function DeserializeLengthDelimited(Stream stream, StaticActivityReward.Function instance)
			{
				// The parent calls this once for each key-34 entry, and the limit keeps the read
				// inside that entry so the parent's next field is not consumed.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit) 
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Para1 = ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.Para2 = ProtocolParser.ReadUInt64(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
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
			
			public static StaticActivityReward.Function DeserializeLength(Stream stream, int length, StaticActivityReward.Function instance)
			{
				long limit = stream.Position + length;
				while (stream.Position < limit) 
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
					
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Para1 = ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.Para2 = ProtocolParser.ReadUInt64(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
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
			
			[global::System.Diagnostics.DebuggerStepThrough]
			public static void Serialize(Stream stream, StaticActivityReward.Function instance)
			{
				MemoryStream msField = ProtocolParser.Stack.Pop();
				
				// All three fields are written unconditionally, so an entry that is all zeros
				// still encodes to six bytes: 08 00 10 00 18 00.
				stream.WriteByte(0x08);
				ProtocolParser.WriteUInt32(stream, instance.Id);
				stream.WriteByte(0x10);
				ProtocolParser.WriteUInt64(stream, instance.Para1);
				stream.WriteByte(0x18);
				ProtocolParser.WriteUInt64(stream, instance.Para2);

				ProtocolParser.Stack.Push(msField);
			}
			
			public static byte[] SerializeToBytes(StaticActivityReward.Function instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			[global::System.Diagnostics.DebuggerStepThrough]
			public static void SerializeLengthDelimited(Stream stream, StaticActivityReward.Function instance)
			{
				// Writes the same length prefix and body that the parent's Serialize produces for
				// one field 4 entry, without the key byte.
				byte[] buffer = StaticActivityReward.Function.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}

			public uint Id { get; set; }

			/// <summary>
			/// Para1 and Para2 are unsigned 64-bit values and use the 64-bit varint reader and
			/// writer, unlike Id.
			/// </summary>
			public ulong Para1 { get; set; }

			public ulong Para2 { get; set; }
		}
	}
}
