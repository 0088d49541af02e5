/*
 * Encodes and decodes three protocol buffer messages by hand: a task record with a nested list of
 * progress entries, a request carrying a list of kinds, and a response carrying a list of task
 * records. Each class has the same set of static readers (read to end of stream, read a length
 * prefix, read a caller-given length, read from a byte array), and all of them run a loop that
 * matches single key bytes. Each class also has writers that emit fields in field-number order.
 * Nesting goes through the length-prefixed readers: the response reads each task with
 * TaskInfo.DeserializeLengthDelimited, which reads each progress entry with
 * Progress.DeserializeLengthDelimited. Writers of nested lists borrow a MemoryStream from
 * ProtocolParser.Stack, encode each child into it to learn its length, and push it back when done.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[Serializable]
	public class TaskInfo
	{
		public TaskInfo()
		{
		}

		/// <summary>
		/// Field 1, read from key byte 8 and written even when zero.
		/// </summary>
		public uint Id { get; set; }

		[Serializable]
		public class Progress
		{
			public Progress()
			{
			}

			public uint Id { get; set; }

			public uint Count { get; set; }

			/// <summary>
			/// Reads a bare message that runs to the end of the stream, so it cannot pick out one
			/// entry embedded among other data; DeserializeLengthDelimited does that.
			/// </summary>
			public static Progress Deserialize(System.IO.Stream stream)
			{
				var instance = new Progress();
				Deserialize(stream, instance);
				return instance;
			}

			/// <summary>
			/// Expects a varint byte count before the message, which is the form TaskInfo writes
			/// for each entry under key 18.
			/// </summary>
			public static Progress DeserializeLengthDelimited(System.IO.Stream stream)
			{
				var instance = new Progress();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			/// <summary>
			/// The caller supplies the byte count and reading starts at the current Position, so
			/// the stream must support Position.
			/// </summary>
			public static Progress DeserializeLength(System.IO.Stream stream, int length)
			{
				var instance = new Progress();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			/// <summary>
			/// Wraps the buffer in a MemoryStream and reads until its end, so every byte of the
			/// buffer must belong to this one message.
			/// </summary>
			public static Progress Deserialize(byte[] buffer)
			{
				var instance = new Progress();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			/// <summary>
			/// Fills the given instance instead of a new one: fields present in the buffer
			/// overwrite, and absent ones keep their current values.
			/// </summary>
			public static Progress Deserialize(byte[] buffer, Progress instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static Progress Deserialize(System.IO.Stream stream, Progress instance)
			{
				while (true)
				{
					// ReadByte returns -1 only at end of stream, which is the normal stop for an
					// unframed message.
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					// Each case is a whole key byte, the field number shifted left three bits plus
					// the wire type: 8 is field 1 varint and 16 is field 2 varint. Keys for field
					// numbers above 15 take more than one byte, so they fall to default.
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							// Unknown or differently typed fields are decoded as a full key and
							// skipped, so data with extra fields still parses. Field 0 cannot
							// occur in valid data and is treated as corruption.
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				return instance;
			}

			public static Progress DeserializeLengthDelimited(System.IO.Stream stream, Progress instance)
			{
				// The limit is the position just after the length prefix plus the length: if
				// prefix 4 is read at position 10, Position becomes 11 and the message ends at 15.
				long length = (long)ProtocolParser.ReadUInt32(stream);
				length += stream.Position;
				while (true)
				{
					// Landing exactly on the limit ends the message; passing it means a field ran
					// across the boundary, so the method throws.
					if (stream.Position >= length)
					{
						if (stream.Position == length)
							break;
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					// Here, reaching end of stream before the limit is an error, unlike in the
					// unframed reader.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.Id = ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				return instance;
			}

			public static Progress DeserializeLength(System.IO.Stream stream, int length,
				                 Progress instance)
			{
				// No prefix is read, unlike DeserializeLengthDelimited; the limit is taken from
				// Position at entry.
				long limit = stream.Position + length;
				while (true)
				{
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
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
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0u)
								throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
				}
				return instance;
			}

			/// <summary>
			/// Writes both fields unconditionally, so zero values still take two bytes each; the
			/// Pop at the start is matched by the Push before return.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, Progress instance)
			{
				MemoryStream ms = ProtocolParser.Stack.Pop();
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, instance.Id);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Count);
				ProtocolParser.Stack.Push(ms);
			}

			/// <summary>
			/// Serializes into a fresh MemoryStream and copies out exactly the written bytes with
			/// ToArray.
			/// </summary>
			public static byte[] SerializeToBytes(Progress instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Builds the whole body first because the varint length must come before it; for
			/// Progress {3,5} this writes 4 and then 8,3,16,5.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, Progress instance)
			{
				byte[] buffer = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
		}

		/// <summary>
		/// Repeated field 2. The readers create the list when it is null and only append to it, so
		/// reading into a reused instance adds to the existing entries.
		/// </summary>
		public List<TaskInfo.Progress> Mprogress { get; set; }

		/// <summary>
		/// Field 3, read from key byte 24 and written after all Progress entries.
		/// </summary>
		public uint Status { get; set; }

		public static TaskInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new TaskInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static TaskInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new TaskInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TaskInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new TaskInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TaskInfo Deserialize(byte[] buffer)
		{
			var instance = new TaskInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TaskInfo Deserialize(byte[] buffer, TaskInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same loop as Progress's reader, plus key 18 (field 2, length-delimited), which hands the
		/// stream to Progress.DeserializeLengthDelimited; that call consumes the entry's prefix and
		/// body and leaves Position after them.
		/// </summary>
		public static TaskInfo Deserialize(System.IO.Stream stream, TaskInfo instance)
		{
			// Created before reading so the key 18 case can append without a null check; after
			// this reader returns, Mprogress is never null.
			if (instance.Mprogress == null)
				instance.Mprogress = new List<TaskInfo.Progress>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// Entries are appended in wire order, while repeated Id or Status keys
						// overwrite, so the last one wins.
						instance.Mprogress.Add(TaskInfo.Progress.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static TaskInfo DeserializeLengthDelimited(System.IO.Stream stream, TaskInfo instance)
		{
			// The list setup and limit check follow Progress.DeserializeLengthDelimited;
			// TaskGetCurInfoRes uses this reader for each key 10 entry.
			if (instance.Mprogress == null)
				instance.Mprogress = new List<TaskInfo.Progress>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Mprogress.Add(TaskInfo.Progress.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static TaskInfo DeserializeLength(System.IO.Stream stream, int length,
			TaskInfo instance)
		{
			if (instance.Mprogress == null)
				instance.Mprogress = new List<TaskInfo.Progress>();
			// Nested Progress entries carry their own prefix and limit, so this outer check only
			// sees Position after each whole entry.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						instance.Mprogress.Add(TaskInfo.Progress.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0u)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Emits Id, then each Progress as key 18 plus length plus body, then Status, keeping
		/// field-number order; a null list writes no entries, the same as an empty one.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, TaskInfo instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			if (instance.Mprogress != null)
			{
				foreach (TaskInfo.Progress Mprogress in instance.Mprogress)
				{
					stream.WriteByte(18);
					// The borrowed stream is reused for every entry, so it is truncated first;
					// otherwise the previous entry's bytes would be counted again.
					ms.SetLength(0L);
					TaskInfo.Progress.Serialize(ms, Mprogress);
					uint length1 = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length1);
					// GetBuffer exposes the internal array, which can be longer than the data, so
					// only length1 bytes are written.
					stream.Write(ms.GetBuffer(), 0, (int)length1);
				}
			}
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Status);
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(TaskInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Same framing as Progress.SerializeLengthDelimited, producing the form that
		/// TaskInfo.DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, TaskInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

	[Serializable]
	public class TaskGetCurInfoReq
	{
		public TaskGetCurInfoReq()
		{
		}

		/// <summary>
		/// Null and empty both serialize to zero bytes; the readers replace null with an empty
		/// list.
		/// </summary>
		public List<uint> Kinds { get; set; }

		public static TaskGetCurInfoReq Deserialize(System.IO.Stream stream)
		{
			var instance = new TaskGetCurInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static TaskGetCurInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new TaskGetCurInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TaskGetCurInfoReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new TaskGetCurInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TaskGetCurInfoReq Deserialize(byte[] buffer)
		{
			var instance = new TaskGetCurInfoReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TaskGetCurInfoReq Deserialize(byte[] buffer, TaskGetCurInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Only key byte 8 is taken as a value. A packed encoding of field 1 arrives as key byte
		/// 10, reaches the else branch and is skipped, so its values are not added.
		/// </summary>
		public static TaskGetCurInfoReq Deserialize(System.IO.Stream stream, TaskGetCurInfoReq instance)
		{
			if (instance.Kinds == null)
				instance.Kinds = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			    if (keyByte == 8)
			    {
			        // Each key 8 appends one value, keeping duplicates and wire order; Kinds
			        // [2,2,7] round-trips as the bytes 8,2,8,2,8,7.
			        instance.Kinds.Add(ProtocolParser.ReadUInt32(stream));
			    }
			    else
			    {
			        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			        uint field = key.Field;
			        if (field == 0u)
			            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			                "Invalid field id: 0, something went wrong in the stream");
			        ProtocolParser.SkipKey(stream, key);
			    }
			}
			return instance;
		}

		public static TaskGetCurInfoReq DeserializeLengthDelimited(System.IO.Stream stream, TaskGetCurInfoReq instance)
		{
			if (instance.Kinds == null)
				instance.Kinds = new List<uint>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			    if (keyByte == 8)
			    {
			        instance.Kinds.Add(ProtocolParser.ReadUInt32(stream));
			    }
			    else
			    {
			        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			        uint field = key.Field;
			        if (field == 0u)
			            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			                "Invalid field id: 0, something went wrong in the stream");
			        ProtocolParser.SkipKey(stream, key);
			    }
			}
			return instance;
		}

		public static TaskGetCurInfoReq DeserializeLength(System.IO.Stream stream, int length,
			                 TaskGetCurInfoReq instance)
		{
			if (instance.Kinds == null)
				instance.Kinds = new List<uint>();
			// The limit is relative to Position at entry; a length of 0 returns at once with Kinds
			// empty but not null.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			    if (keyByte == 8)
			    {
			        instance.Kinds.Add(ProtocolParser.ReadUInt32(stream));
			    }
			    else
			    {
			        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			        uint field = key.Field;
			        if (field == 0u)
			            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			                "Invalid field id: 0, something went wrong in the stream");
			        ProtocolParser.SkipKey(stream, key);
			    }
			}
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, TaskGetCurInfoReq instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			if (instance.Kinds != null)
			{
				// Values are written unpacked, with key byte 8 before each varint, which is the
				// form the readers here match.
				foreach (uint Kinds in instance.Kinds)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt32(stream, Kinds);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(TaskGetCurInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, TaskGetCurInfoReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

	[Serializable]
	public class TaskGetCurInfoRes
	{
		public TaskGetCurInfoRes()
		{
		}

		/// <summary>
		/// Each element comes from a separate TaskInfo read, so each starts with its own empty
		/// Mprogress list.
		/// </summary>
		public List<TaskInfo> Info { get; set; }

		public static TaskGetCurInfoRes Deserialize(System.IO.Stream stream)
		{
			var instance = new TaskGetCurInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static TaskGetCurInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new TaskGetCurInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static TaskGetCurInfoRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new TaskGetCurInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static TaskGetCurInfoRes Deserialize(byte[] buffer)
		{
			var instance = new TaskGetCurInfoRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static TaskGetCurInfoRes Deserialize(byte[] buffer, TaskGetCurInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each key 10 hands off to TaskInfo.DeserializeLengthDelimited, which reads its own length
		/// prefix and stops at its end, so this loop resumes at the next key; the unframed read
		/// here stops only at end of stream.
		/// </summary>
		public static TaskGetCurInfoRes Deserialize(System.IO.Stream stream, TaskGetCurInfoRes instance)
		{
			if (instance.Info == null)
				instance.Info = new List<TaskInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			    if (keyByte == 10)
			    {
			        instance.Info.Add(TaskInfo.DeserializeLengthDelimited(stream));
			    }
			    else
			    {
			        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			        uint field = key.Field;
			        if (field == 0u)
			            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			                "Invalid field id: 0, something went wrong in the stream");
			        ProtocolParser.SkipKey(stream, key);
			    }
			}
			return instance;
		}

		public static TaskGetCurInfoRes DeserializeLengthDelimited(System.IO.Stream stream, TaskGetCurInfoRes instance)
		{
			if (instance.Info == null)
				instance.Info = new List<TaskInfo>();
			// The prefix covers all Info entries together, while each entry inside also has its
			// own prefix, so two limits are checked at different depths.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			    if (keyByte == 10)
			    {
			        instance.Info.Add(TaskInfo.DeserializeLengthDelimited(stream));
			    }
			    else
			    {
			        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			        uint field = key.Field;
			        if (field == 0u)
			            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			                "Invalid field id: 0, something went wrong in the stream");
			        ProtocolParser.SkipKey(stream, key);
			    }
			}
			return instance;
		}

		public static TaskGetCurInfoRes DeserializeLength(System.IO.Stream stream, int length,
			                 TaskGetCurInfoRes instance)
		{
			if (instance.Info == null)
				instance.Info = new List<TaskInfo>();
			// A limit that lands inside an entry is only detected after that entry's own reader
			// returns past it, and then the method throws.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
			    if (keyByte == 10)
			    {
			        instance.Info.Add(TaskInfo.DeserializeLengthDelimited(stream));
			    }
			    else
			    {
			        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			        uint field = key.Field;
			        if (field == 0u)
			            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			                "Invalid field id: 0, something went wrong in the stream");
			        ProtocolParser.SkipKey(stream, key);
			    }
			}
			return instance;
		}

		/// <summary>
		/// Each TaskInfo is encoded into the borrowed stream to learn its length before the prefix
		/// goes out. TaskInfo.Serialize pops its own stack stream, so the nested call cannot get
		/// this one while it is popped.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, TaskGetCurInfoRes instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			if (instance.Info != null)
			{
				foreach (TaskInfo Info in instance.Info)
				{
					stream.WriteByte(10);
					// Truncated for each entry because the same stream is reused across the loop,
					// and its Length becomes the prefix.
					ms.SetLength(0L);
					TaskInfo.Serialize(ms, Info);
					uint length1 = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length1);
					stream.Write(ms.GetBuffer(), 0, (int)length1);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(TaskGetCurInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Frames the whole response with a varint byte count, matching DeserializeLengthDelimited
		/// on this class.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, TaskGetCurInfoRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
