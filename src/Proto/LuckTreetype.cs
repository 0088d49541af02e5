/*
 * Four message types that convert themselves to and from the protocol buffers wire format through
 * the SilentOrbit ProtocolParser helpers. Each type has three kinds of reader: one reads a stream
 * to its end, one reads a varint length prefix and stops at that boundary, and one stops after a
 * byte count the caller gives. All of them run the same loop, which reads a one-byte key,
 * dispatches on it and skips fields it does not know. Writers write every scalar field, even when
 * it is zero. Nested messages are written through a scratch MemoryStream that is popped from
 * ProtocolParser.Stack and pushed back at the end. Readers given an existing instance overwrite
 * only the fields they find and append to lists rather than replacing them.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto{
	#region LuckTreeWorldExpNotify
	/// <summary>
	/// Two unsigned varint fields: Level is field 1 and Exp is field 2. For example, Level = 3 and
	/// Exp = 200 serialize to the five bytes 08 03 10 C8 01. Here 200 needs two varint bytes: the
	/// low seven bits with the continuation bit set give C8, and the remaining bit gives 01.
	/// </summary>
	[global::System.Serializable]
	public class LuckTreeWorldExpNotify
	{
		public LuckTreeWorldExpNotify(){}
		
		/// <summary>
		/// Creates a fresh instance and reads until the stream ends, so the stream must hold this
		/// one message and nothing after it. Fields missing from the input keep their default of 0.
		/// </summary>
		public static LuckTreeWorldExpNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new LuckTreeWorldExpNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Use this reader when several messages sit one after another in a stream, each preceded
		/// by its varint byte length, as SerializeLengthDelimited writes them.
		/// </summary>
		public static LuckTreeWorldExpNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			LuckTreeWorldExpNotify instance = new LuckTreeWorldExpNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For a caller that already knows how many bytes the message occupies, for example from an
		/// outer framing, so no prefix is read.
		/// </summary>
		public static LuckTreeWorldExpNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			LuckTreeWorldExpNotify instance = new LuckTreeWorldExpNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole array in a MemoryStream, so every byte of the buffer is parsed as part
		/// of one message.
		/// </summary>
		public static LuckTreeWorldExpNotify Deserialize(byte[] buffer)
		{
			LuckTreeWorldExpNotify instance = new LuckTreeWorldExpNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance. A field absent from the buffer keeps whatever value
		/// the instance already held instead of being reset to 0.
		/// </summary>
		public static LuckTreeWorldExpNotify Deserialize(byte[] buffer, LuckTreeWorldExpNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Core reader for an unbounded stream. Running out of bytes exactly at a key boundary is
		/// the normal way this loop ends.
		/// </summary>
		public static LuckTreeWorldExpNotify Deserialize(global::System.IO.Stream stream, LuckTreeWorldExpNotify instance)
		{
			while (true)
			{
				// ReadByte returns -1 at end of stream. Any other value is the first byte of a
				// field key.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 shifted left by three, with wire type 0 (varint). Only
					// single-byte keys are matched directly; keys for field numbers above 15 take
					// more than one byte and reach the default branch.
					case 8:
						// If the field appears more than once, each read overwrites the last, so
						// the final occurrence wins.
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// ReadKey combines the byte already consumed with any following key bytes
						// to get the field number and wire type. Field number 0 is not valid in
						// protobuf, so it is treated as a corrupt stream.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the value according to its wire type, so an unknown
						// field does not throw parsing out of step.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
	
		/// <summary>
		/// Bounded reader. It reads exactly as many bytes as the varint prefix announces, leaving
		/// the stream positioned at the next message.
		/// </summary>
		public static LuckTreeWorldExpNotify DeserializeLengthDelimited(global::System.IO.Stream stream, LuckTreeWorldExpNotify instance)
		{
			// The prefix is a varint read as uint and held in a long, so adding Position below
			// cannot overflow. Example: a prefix byte 05 read from position 0 leaves Position at
			// 1, so limit becomes 6.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Relies on stream.Position, so the stream must report its position.
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit is success. Landing past it means a field's value
				// ran across the announced boundary, which is reported as ProtocolBufferException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, reaching the end of the stream here is an error,
				// because the prefix promised more bytes than the stream held.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Same bounded loop, with the limit taken from the caller's length. A length of 0 returns
		/// at once with the instance unchanged. A negative length puts the limit behind Position,
		/// so the first check throws "Read past max limit".
		/// </summary>
		public static LuckTreeWorldExpNotify DeserializeLength(global::System.IO.Stream stream, int length, LuckTreeWorldExpNotify instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Exp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Writes Level and then Exp, each as a key byte followed by a varint. Zero values are
		/// written too, so the output is never empty: at least 08 00 10 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, LuckTreeWorldExpNotify instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Exp);
			
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// MemoryStream.ToArray returns only the bytes written, not the stream's larger internal
		/// buffer.
		/// </summary>
		public static byte[] SerializeToBytes(LuckTreeWorldExpNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffers the whole message first because its varint byte count has to come before it. A
		/// five-byte message becomes 05 followed by those five bytes, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, LuckTreeWorldExpNotify instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		#region Properties

		/// <summary>
		/// Field 1, varint. It reads as 0 when absent from the input.
		/// </summary>
		public uint Level { get; set; }
	
		/// <summary>
		/// Field 2, varint. It reads as 0 when absent from the input.
		/// </summary>
		public uint Exp { get; set; }

		#endregion

	}

		
	#endregion
	#region LuckTreeGetRewardReq
	/// <summary>
	/// Kind is field 1 and Level is field 2. In LuckTreeGetRewardRes, Level is field 2 and Kind is
	/// field 3, so anything moving values between the two must go by property, not by key byte.
	/// </summary>
	[global::System.Serializable]
	public class LuckTreeGetRewardReq
	{
		public LuckTreeGetRewardReq(){}
		
		public static LuckTreeGetRewardReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new LuckTreeGetRewardReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			LuckTreeGetRewardReq instance = new LuckTreeGetRewardReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			LuckTreeGetRewardReq instance = new LuckTreeGetRewardReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardReq Deserialize(byte[] buffer)
		{
			LuckTreeGetRewardReq instance = new LuckTreeGetRewardReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardReq Deserialize(byte[] buffer, LuckTreeGetRewardReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to end of stream. Key 8 fills Kind, key 16 fills Level, and any other key is
		/// decoded and skipped.
		/// </summary>
		public static LuckTreeGetRewardReq Deserialize(global::System.IO.Stream stream, LuckTreeGetRewardReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
	
		/// <summary>
		/// Length-prefixed reader with the same bounds checks as the other types: exactly on the
		/// limit ends the read, past it throws, and end of stream before it throws
		/// EndOfStreamException.
		/// </summary>
		public static LuckTreeGetRewardReq DeserializeLengthDelimited(global::System.IO.Stream stream, LuckTreeGetRewardReq instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Caller-bounded reader. A message that ends short of the given length makes ReadByte
		/// return -1, and that is thrown as EndOfStreamException.
		/// </summary>
		public static LuckTreeGetRewardReq DeserializeLength(global::System.IO.Stream stream, int length, LuckTreeGetRewardReq instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Kind is written before Level. Kind = 2 and Level = 1 give 08 02 10 01.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, LuckTreeGetRewardReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Serializes into a private MemoryStream and returns a trimmed copy of its contents.
		/// </summary>
		public static byte[] SerializeToBytes(LuckTreeGetRewardReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count of the serialized message and then the message itself.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, LuckTreeGetRewardReq instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		#region Properties

		/// <summary>
		/// Field 1, varint.
		/// </summary>
		public uint Kind { get; set; }
	
		/// <summary>
		/// Field 2, varint.
		/// </summary>
		public uint Level { get; set; }

		#endregion

	}

		
	#endregion
	#region LuckTreeGetRewardRes
	/// <summary>
	/// A repeated Reward sub-message as field 1, then Level as field 2 and Kind as field 3. Each
	/// reward travels as its own length-prefixed block.
	/// </summary>
	[global::System.Serializable]
	public class LuckTreeGetRewardRes
	{
		public LuckTreeGetRewardRes(){}
		
		public static LuckTreeGetRewardRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new LuckTreeGetRewardRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			LuckTreeGetRewardRes instance = new LuckTreeGetRewardRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			LuckTreeGetRewardRes instance = new LuckTreeGetRewardRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardRes Deserialize(byte[] buffer)
		{
			LuckTreeGetRewardRes instance = new LuckTreeGetRewardRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static LuckTreeGetRewardRes Deserialize(byte[] buffer, LuckTreeGetRewardRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Creates Rewards when it is null so parsing can append to it. An existing list is kept
		/// and added to, so reusing one instance across reads builds up rewards from every read.
		/// </summary>
		public static LuckTreeGetRewardRes Deserialize(global::System.IO.Stream stream, LuckTreeGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited). Each occurrence is
					// one Reward read through its own prefix and added in stream order.
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
	
		/// <summary>
		/// The list is set up before the prefix is read, so even a zero-length message leaves
		/// Rewards non-null.
		/// </summary>
		public static LuckTreeGetRewardRes DeserializeLengthDelimited(global::System.IO.Stream stream, LuckTreeGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Caller-bounded variant. It shares the list setup and key dispatch of the two readers
		/// above.
		/// </summary>
		public static LuckTreeGetRewardRes DeserializeLength(global::System.IO.Stream stream, int length, LuckTreeGetRewardRes instance)
		{
			if(instance.Rewards == null)
				instance.Rewards = new List<Reward>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Rewards.Add(Reward.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Writes each reward as key 10, a varint byte count and the reward's bytes, then Level and
		/// Kind.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, LuckTreeGetRewardRes instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

		// A null list and an empty list both write nothing for field 1, and both read back as an
		// empty list.
		if(instance.Rewards != null)
		{
			foreach(var element in instance.Rewards)
			{
				stream.WriteByte(10);
				// Clears the scratch buffer so that only the current element's bytes are measured
				// and copied, not leftovers from the previous reward.
				msField.SetLength(0);
				Reward.Serialize(msField, element);
				// The size is known only after the element is serialized, which is why the element
				// goes to the scratch buffer before anything about it is written to the output.
				uint sizeOfMessage = (uint)msField.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeOfMessage);
				// GetBuffer exposes the underlying array, which can be longer than the data, so
				// the explicit count limits the copy to this element.
				stream.Write(msField.GetBuffer(), 0, (int)sizeOfMessage);
			}
		}
			// Level and Kind are always written after all rewards, whatever their values.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// A new MemoryStream collects the output, and ToArray returns exactly what was written.
		/// </summary>
		public static byte[] SerializeToBytes(LuckTreeGetRewardRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffered first so the varint length can be written ahead of the message body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, LuckTreeGetRewardRes instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		#region Properties

		/// <summary>
		/// Field 1, repeated. It is non-null after any Deserialize call on an instance.
		/// </summary>
		public List<Reward> Rewards { get; set; }
	
		/// <summary>
		/// Field 2, varint.
		/// </summary>
		public uint Level { get; set; }
	
		/// <summary>
		/// Field 3, varint.
		/// </summary>
		public uint Kind { get; set; }

		#endregion

	}

		
	#endregion
	#region LuckTreeDajiangRecord
	/// <summary>
	/// Seven fields. Playerid (field 1) is a 64-bit varint. Timestamp, Itemid, Level and Kind
	/// (fields 2 to 5) are 32-bit varints. Baseinfo (field 6) is a nested PlayerBaseInfo that must
	/// be set before writing. Autoid is field 7.
	/// </summary>
	[global::System.Serializable]
	public class LuckTreeDajiangRecord
	{
		public LuckTreeDajiangRecord(){}
		
		public static LuckTreeDajiangRecord Deserialize(global::System.IO.Stream stream)
		{
			var instance = new LuckTreeDajiangRecord();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static LuckTreeDajiangRecord DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			LuckTreeDajiangRecord instance = new LuckTreeDajiangRecord();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static LuckTreeDajiangRecord DeserializeLength(global::System.IO.Stream stream, int length)
		{
			LuckTreeDajiangRecord instance = new LuckTreeDajiangRecord();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static LuckTreeDajiangRecord Deserialize(byte[] buffer)
		{
			LuckTreeDajiangRecord instance = new LuckTreeDajiangRecord();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static LuckTreeDajiangRecord Deserialize(byte[] buffer, LuckTreeDajiangRecord instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to end of stream. The keys run 8, 16, 24, 32, 40, 50 and 56, one for each field 1
		/// to 7.
		/// </summary>
		public static LuckTreeDajiangRecord Deserialize(global::System.IO.Stream stream, LuckTreeDajiangRecord instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// ReadUInt64 takes the full 64-bit range, which can need up to ten varint
						// bytes.
						instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Timestamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key 50 is field 6 with wire type 2. If Baseinfo already exists, the bytes
					// are merged into that object instead of replacing it, so repeated field 6
					// blocks combine into one.
					case 50:
						if(instance.Baseinfo == null)
							instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
						continue;
					case 56:
						instance.Autoid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
	
		/// <summary>
		/// Length-prefixed reader. Baseinfo is read through its own inner prefix, and that inner
		/// read has to finish within this message's limit or the next check throws.
		/// </summary>
		public static LuckTreeDajiangRecord DeserializeLengthDelimited(global::System.IO.Stream stream, LuckTreeDajiangRecord instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Timestamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						if(instance.Baseinfo == null)
							instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
						continue;
					case 56:
						instance.Autoid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Caller-bounded reader with the same seven-key dispatch and the same merge rule for
		/// Baseinfo.
		/// </summary>
		public static LuckTreeDajiangRecord DeserializeLength(global::System.IO.Stream stream, int length, LuckTreeDajiangRecord instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Playerid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Timestamp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Itemid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Kind = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 50:
						if(instance.Baseinfo == null)
							instance.Baseinfo = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Baseinfo);
						continue;
					case 56:
						instance.Autoid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Writes fields 1 to 5, then the nested Baseinfo through the scratch buffer, then Autoid.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, LuckTreeDajiangRecord instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();

			stream.WriteByte(8);
			// Playerid is written as a 64-bit varint, matching ReadUInt64 on the way in.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Playerid);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Timestamp);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Itemid);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Kind);
			// When this check fails, fields 1 to 5 are already in stream, so a caller that catches
			// the exception is left with partial output.
			if(instance.Baseinfo == null)
				throw new global::System.ArgumentNullException("Baseinfo", "Required by proto specification.");
			stream.WriteByte(50);
			// Empties the scratch buffer so its length afterwards equals the size of the
			// serialized Baseinfo alone.
			msField.SetLength(0);
			PlayerBaseInfo.Serialize(msField, instance.Baseinfo);
			// The measured size becomes the varint prefix, and exactly that many bytes are then
			// copied from the buffer.
			uint sizeOfMessage = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeOfMessage);
			stream.Write(msField.GetBuffer(), 0, (int)sizeOfMessage);
			// Autoid follows the nested block, in field-number order.
			stream.WriteByte(56);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Autoid);
			
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		/// <summary>
		/// Serializes into a temporary MemoryStream. Any exception from Serialize, such as a
		/// missing Baseinfo, reaches the caller.
		/// </summary>
		public static byte[] SerializeToBytes(LuckTreeDajiangRecord instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count and then the bytes, in the form DeserializeLengthDelimited
		/// expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, LuckTreeDajiangRecord instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		#region Properties

		/// <summary>
		/// Field 1, 64-bit varint.
		/// </summary>
		public ulong Playerid { get; set; }
	
		/// <summary>
		/// Field 2, varint.
		/// </summary>
		public uint Timestamp { get; set; }
	
		/// <summary>
		/// Field 3, varint.
		/// </summary>
		public uint Itemid { get; set; }
	
		/// <summary>
		/// Field 4, varint.
		/// </summary>
		public uint Level { get; set; }
	
		/// <summary>
		/// Field 5, varint.
		/// </summary>
		public uint Kind { get; set; }
	
		/// <summary>
		/// Field 6. It stays null after reading if the input lacks it, and Serialize throws while
		/// it is null.
		/// </summary>
		public PlayerBaseInfo Baseinfo { get; set; }
	
		/// <summary>
		/// Field 7, varint.
		/// </summary>
		public uint Autoid { get; set; }

		#endregion

	}

		
	#endregion
	
}
