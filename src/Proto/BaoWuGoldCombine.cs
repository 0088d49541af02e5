/*
 * Reads and writes four message types in the Protocol Buffers wire format by hand. Two are
 * requests made of unsigned ids: one has two fields, and the other adds a kind and a repeated list
 * of numbers. The other two are responses that each wrap one nested BaoWu message. Every class has
 * three read modes that share one field switch: read to the end of the stream, read a varint
 * length prefix and then exactly that many bytes, or read a length the caller gives. Serialize
 * borrows a MemoryStream from ProtocolParser.Stack and returns it before it finishes. The
 * responses use that stream as scratch space to measure the nested message before writing its
 * length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// Request with two unsigned 64-bit fields, numbered 1 and 2 on the wire. Both default to zero,
	/// and Serialize writes both even when they are zero.
	/// </summary>
	[global::System.Serializable]
	public class BaoWuGoldCombineReq
	{
		
		public BaoWuGoldCombineReq() {}
		
		/// <summary>
		/// Creates a fresh instance and reads to the end of the stream, so the stream must hold
		/// this message and nothing after it.
		/// </summary>
		public static BaoWuGoldCombineReq Deserialize(Stream stream)
		{
			BaoWuGoldCombineReq instance = new BaoWuGoldCombineReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, as SerializeLengthDelimited writes
		/// it.
		/// </summary>
		public static BaoWuGoldCombineReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuGoldCombineReq instance = new BaoWuGoldCombineReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For callers that already know the body size from elsewhere; no prefix is read from the
		/// stream.
		/// </summary>
		public static BaoWuGoldCombineReq DeserializeLength(Stream stream, int length)
		{
			BaoWuGoldCombineReq instance = new BaoWuGoldCombineReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole buffer is treated as one message with no length prefix.
		/// </summary>
		public static BaoWuGoldCombineReq Deserialize(byte[] buffer)
		{
			BaoWuGoldCombineReq instance = new BaoWuGoldCombineReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields found in the buffer overwrite, and fields not
		/// found keep their current values.
		/// </summary>
		public static BaoWuGoldCombineReq Deserialize(byte[] buffer, BaoWuGoldCombineReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuGoldCombineReq Deserialize(Stream stream, BaoWuGoldCombineReq instance)
		{
			// The only normal exit is ReadByte returning -1, so a message read this way ends where
			// the stream ends.
			while (true)
			{
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					break;
					
				// A one-byte key is the field number shifted left three bits, ORed with the wire
				// type. 8 is field 1 as a varint (1<<3|0) and 16 is field 2 as a varint (2<<3|0).
				// Matching the raw byte works only for keys that fit in one byte; anything else
				// falls to default.
				switch (rawKey)
				{
					case 8:
						// If field 1 appears more than once, the last value read wins.
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey decodes the full key, which may run past the byte already
						// consumed. It covers unknown fields and known fields sent with a
						// different wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, so it signals corrupt or
						// misaligned input rather than an unknown field.
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the value according to its wire type, so fields this
						// class does not know are passed over and parsing stays aligned.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static BaoWuGoldCombineReq DeserializeLengthDelimited(Stream stream, BaoWuGoldCombineReq instance)
		{
			// The prefix is converted into an absolute end position. Example: a prefix of 4 read
			// from position 0 leaves the position at 1, so the limit is 5. The stream must support
			// Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Parsing must stop exactly on the limit. Being past it means the last value ran
				// over the message boundary, which is an error and not a clean end.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int rawKey = stream.ReadByte();
				// Inside a bounded message, end of stream before the limit means the data is
				// truncated, unlike the unbounded Deserialize where it ends the message.
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		public static BaoWuGoldCombineReq DeserializeLength(Stream stream, int length, BaoWuGoldCombineReq instance)
		{
			// The limit counts from wherever the stream is now. Example: at position 10 with
			// length 6, reading must end exactly at 16.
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuGoldCombineReq instance)
		{
			// The pooled stream is popped and pushed back within this call so the shared stack
			// stays balanced.
			var msField = ProtocolParser.Stack.Pop();
			// Each field is written as its key byte followed by a varint. Example: Id = 300
			// becomes 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Hero);
			ProtocolParser.Stack.Push(msField);
		}
		/// <summary>
		/// ToArray copies only the bytes written, so the returned array has exactly the message
		/// length.
		/// </summary>
		public static byte[] SerializeToBytes(BaoWuGoldCombineReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, BaoWuGoldCombineReq instance)
		{
			// The body is built first because its length must be known before the prefix can be
			// written.
			byte[] data = SerializeToBytes(instance);

			// Example: Id = 1 and Hero = 2 give the body 08 01 10 02, so the output is 04 08 01 10
			// 02. DeserializeLengthDelimited reads back exactly this shape.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);

			stream.Write(data, 0, data.Length);
		}
		
		public ulong Id { get; set; }
		public ulong Hero { get; set; }
	}
	
}

namespace Proto
{
	/// <summary>
	/// Response that carries one nested BaoWu at field 1.
	/// </summary>
	[global::System.Serializable]
	public class BaoWuGoldCombineRes
	{
		/// <summary>
		/// Serialize throws if Info is null, but a decoded message with no field 1 leaves Info
		/// null, so readers must check it.
		/// </summary>
		public BaoWu Info { get; set; }

		public BaoWuGoldCombineRes() {}
		
		public static BaoWuGoldCombineRes Deserialize(Stream stream)
		{
			BaoWuGoldCombineRes instance = new BaoWuGoldCombineRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuGoldCombineRes DeserializeLengthDelimited(Stream stream)
		{
			BaoWuGoldCombineRes instance = new BaoWuGoldCombineRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuGoldCombineRes DeserializeLength(Stream stream, int length)
		{
			BaoWuGoldCombineRes instance = new BaoWuGoldCombineRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuGoldCombineRes Deserialize(byte[] buffer)
		{
			BaoWuGoldCombineRes instance = new BaoWuGoldCombineRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuGoldCombineRes Deserialize(byte[] buffer, BaoWuGoldCombineRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuGoldCombineRes Deserialize(Stream stream, BaoWuGoldCombineRes instance)
		{
			while (true)
			{
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					break;
					
				switch (rawKey)
				{
					// 10 is field 1 with wire type 2 (1<<3|2), a length-delimited value. The
					// nested message carries its own varint length, which
					// BaoWu.DeserializeLengthDelimited reads.
					case 10:
						// An existing Info is merged into rather than replaced, so on a reused
						// instance the nested fields missing from the new data keep their old
						// values.
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static BaoWuGoldCombineRes DeserializeLengthDelimited(Stream stream, BaoWuGoldCombineRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 10:
						// The nested read consumes its own prefixed bytes, and then the outer
						// limit check resumes. A nested length that runs past this message's limit
						// shows up as "Read past max limit" on the next pass.
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		public static BaoWuGoldCombineRes DeserializeLength(Stream stream, int length, BaoWuGoldCombineRes instance)
		{
			// Same as the other bounded read, but the end is taken from the caller's length
			// instead of a prefix.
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuGoldCombineRes instance)
		{
		// The borrowed stream is the scratch buffer that holds the nested message so its size can
		// be measured.
		System.IO.MemoryStream msField = ProtocolParser.Stack.Pop();
			if (instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Clears bytes left by the previous borrower. Without this, stale content would be
			// counted in the length and copied out.
			msField.SetLength(0);
			BaoWu.Serialize(msField, instance.Info);
			// The nested size is known only after BaoWu has been written out, which is why the
			// message goes to scratch space first and not straight to the output.
			uint sizeInfo = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, sizeInfo);
			// GetBuffer returns the internal array, which can be longer than the content. Writing
			// only sizeInfo bytes copies just the nested message without a ToArray allocation.
			stream.Write(msField.GetBuffer(), 0, (int)sizeInfo);
			// Returns the scratch stream to the shared stack for the next Serialize call.
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(BaoWuGoldCombineRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Same prefix scheme as the request: the response with its nested BaoWu is fully
		/// serialized, then its total length is written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BaoWuGoldCombineRes instance)
		{
			byte[] data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);

			stream.Write(data, 0, data.Length);
		}
		
	}
	
}

namespace Proto
{
	/// <summary>
	/// Request with two 64-bit ids, a 32-bit Kind at field 3, and a repeated 32-bit list Lock at
	/// field 4.
	/// </summary>
	[global::System.Serializable]
	public class BaoWuPurifyReq
	{
		public BaoWuPurifyReq() {}
		
		public static BaoWuPurifyReq Deserialize(Stream stream)
		{
			BaoWuPurifyReq instance = new BaoWuPurifyReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuPurifyReq DeserializeLengthDelimited(Stream stream)
		{
			BaoWuPurifyReq instance = new BaoWuPurifyReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuPurifyReq DeserializeLength(Stream stream, int length)
		{
			BaoWuPurifyReq instance = new BaoWuPurifyReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuPurifyReq Deserialize(byte[] buffer)
		{
			BaoWuPurifyReq instance = new BaoWuPurifyReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuPurifyReq Deserialize(byte[] buffer, BaoWuPurifyReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuPurifyReq Deserialize(Stream stream, BaoWuPurifyReq instance)
		{
			// Lock is created when null so Add has a list to fill. An existing list is appended to
			// and not cleared, so a reused instance keeps its earlier entries.
			if(instance.Lock == null)
				instance.Lock = new List<uint>();
			while (true)
			{
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					break;
					
				switch (rawKey)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					// 24 is field 3 as a varint (3<<3|0). 32 below is field 4 as a varint, and
					// each Lock element arrives as its own key and value pair.
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						// Elements are kept in wire order, duplicates included.
						instance.Lock.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static BaoWuPurifyReq DeserializeLengthDelimited(Stream stream, BaoWuPurifyReq instance)
		{
			// As in the unbounded read, the list is only created when missing, so values already
			// in Lock stay in front of those read here.
			if(instance.Lock == null)
				instance.Lock = new List<uint>();
			long limit = ProtocolParser.ReadUInt32(stream);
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Lock.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		public static BaoWuPurifyReq DeserializeLength(Stream stream, int length, BaoWuPurifyReq instance)
		{
			if(instance.Lock == null)
				instance.Lock = new List<uint>();
			// Bounded by the caller's length; Lock entries read here are added after any already
			// in the list.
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 8:
						instance.Id = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Kind = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Lock.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuPurifyReq instance)
		{
			// The borrowed stream is returned at the end of this call, matching the pop.
			var msField = ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Hero);
			// Kind is written even when zero, as 18 00, so the reader always gets a value for
			// field 3.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Kind);
			// A null or empty list writes nothing for field 4. Example: Lock = [5, 5] writes 20 05
			// 20 05, one key per element with no packing.
			if(instance.Lock != null)
			{
				foreach(var i in instance.Lock)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt32(stream, (uint)i);
				}
			}
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(BaoWuPurifyReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Prefixes the whole request, Lock entries included, with its byte count.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BaoWuPurifyReq instance)
		{
			byte[] data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);

			stream.Write(data, 0, data.Length);
		}
		
		public ulong Id { get; set; }
		public ulong Hero { get; set; }
		public uint Kind { get; set; }
		/// <summary>
		/// Stays null on a new instance until one of the Deserialize methods creates it; after any
		/// decode it is non-null, even when empty.
		/// </summary>
		public List<uint> Lock { get; set; }
	}
	
}

namespace Proto
{
	/// <summary>
	/// Same layout as BaoWuGoldCombineRes: one required nested BaoWu at field 1.
	/// </summary>
	[global::System.Serializable]
	public class BaoWuPurifyRes
	{
		/// <summary>
		/// Null after decoding when field 1 was absent, although Serialize rejects null.
		/// </summary>
		public BaoWu Info { get; set; }

		public BaoWuPurifyRes() {}
		
		public static BaoWuPurifyRes Deserialize(Stream stream)
		{
			BaoWuPurifyRes instance = new BaoWuPurifyRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuPurifyRes DeserializeLengthDelimited(Stream stream)
		{
			BaoWuPurifyRes instance = new BaoWuPurifyRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuPurifyRes DeserializeLength(Stream stream, int length)
		{
			BaoWuPurifyRes instance = new BaoWuPurifyRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuPurifyRes Deserialize(byte[] buffer)
		{
			BaoWuPurifyRes instance = new BaoWuPurifyRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuPurifyRes Deserialize(byte[] buffer, BaoWuPurifyRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuPurifyRes Deserialize(Stream stream, BaoWuPurifyRes instance)
		{
			while (true)
			{
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					break;
					
				switch (rawKey)
				{
					// Same length-delimited read of field 1 as in the other response; an existing
					// Info is merged into.
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static BaoWuPurifyRes DeserializeLengthDelimited(Stream stream, BaoWuPurifyRes instance)
		{
			// Reads the varint byte count, then the position where this message must end.
			long limit = ProtocolParser.ReadUInt32(stream);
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					// The nested BaoWu consumes its own prefix and body, and the outer loop checks
					// the limit again afterward.
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		public static BaoWuPurifyRes DeserializeLength(Stream stream, int length, BaoWuPurifyRes instance)
		{
			// The limit comes from the caller, and the nested message must fit inside it.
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
				int rawKey = stream.ReadByte();
				if (rawKey == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (rawKey)
				{
					case 10:
						if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuPurifyRes instance)
		{
		// The stream taken from the pool holds the serialized BaoWu until its length is known.
		System.IO.MemoryStream msField = ProtocolParser.Stack.Pop();
			if (instance.Info == null)
				throw new global::System.ArgumentNullException("Info", "Required by proto specification.");
			stream.WriteByte(10);
			// Resets the borrowed stream so that only this call's nested bytes are measured and
			// copied.
			msField.SetLength(0);
			BaoWu.Serialize(msField, instance.Info);
			uint sizeInfo = (uint)msField.Length;
			// Writes the nested length as a varint right after key 10. Example: a 3-byte BaoWu
			// gives 0A 03 and then its three bytes.
			ProtocolParser.WriteUInt32(stream, sizeInfo);
			// Writes only the first sizeInfo bytes of the internal buffer, since anything past
			// them is unused capacity.
			stream.Write(msField.GetBuffer(), 0, (int)sizeInfo);
			ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(BaoWuPurifyRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, BaoWuPurifyRes instance)
		{
			// The full response is built before its length can be written in front of it.
			byte[] data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);

			stream.Write(data, 0, data.Length);
		}
		
	}
	
}
