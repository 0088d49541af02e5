/*
 * Encodes and decodes four protocol buffer messages: two requests that each carry one unsigned
 * Page value, a response holding a list of entries plus a total count, and the entry type, which
 * nests a PlayerBaseInfo. Every class offers the same static readers: an unbounded one that runs
 * until the stream ends, a length-delimited one that first reads a varint byte count, and one
 * bounded by a caller-given length, while the convenience overloads create an instance or wrap a
 * byte array and delegate to these. Readers dispatch on the single key byte of each known field
 * and hand anything else to ProtocolParser to decode and skip. The response reader calls the
 * entry's length-delimited reader once per list element, and writers with nested data size it
 * through a scratch MemoryStream popped from ProtocolParser.Stack and pushed back at the end.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
	/// <summary>
	/// Message whose only field is number 1, the varint Page.
	/// </summary>
	[global::System.Serializable]
	public class FamilyExpeSingleRankReq
	{
		public FamilyExpeSingleRankReq() {}
		/// <summary>
		/// Field 1, varint; Serialize always writes it, even when it is 0, so a default request
		/// still produces the two bytes 08 00.
		/// </summary>
		public uint Page { get; set; }
		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold this message
		/// and nothing after it.
		/// </summary>
		public static FamilyExpeSingleRankReq Deserialize(Stream stream)
		{
			FamilyExpeSingleRankReq instance = new FamilyExpeSingleRankReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the body, in the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static FamilyExpeSingleRankReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeSingleRankReq instance = new FamilyExpeSingleRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body size instead of a prefix; the stream must support Position.
		/// </summary>
		public static FamilyExpeSingleRankReq DeserializeLength(Stream stream, int length)
		{
			FamilyExpeSingleRankReq instance = new FamilyExpeSingleRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream, so the whole array is taken as one message.
		/// </summary>
		public static FamilyExpeSingleRankReq Deserialize(byte[] buffer)
		{
			FamilyExpeSingleRankReq instance = new FamilyExpeSingleRankReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance; fields absent from the buffer keep their previous values.
		/// </summary>
		public static FamilyExpeSingleRankReq Deserialize(byte[] buffer, FamilyExpeSingleRankReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankReq Deserialize(Stream stream, FamilyExpeSingleRankReq instance)
		{
			// Each iteration reads one key byte; a -1 from ReadByte is the normal end of the
			// message here, not an error.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key byte 8 is (field 1 << 3) | wire type 0, a varint, so the expected field is
				// matched without decoding the key.
				switch (keyByte)
				{
					case 8:
						// A repeated field 1 overwrites the earlier value, so the last occurrence
						// wins.
						instance.Page = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any other byte, including field 1 sent with a different wire type, is
						// decoded by ProtocolParser as a full key starting from the byte already
						// read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is never valid; key bytes 0 through 7 decode to it,
							// so a stray zero byte aborts the read instead of being skipped.
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						// Unknown fields are skipped according to their wire type, so messages
						// carrying additional fields still parse.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static FamilyExpeSingleRankReq DeserializeLengthDelimited(Stream stream, FamilyExpeSingleRankReq instance)
		{
			// The varint prefix becomes an absolute end position: for bytes 03 08 AC 02 read from
			// offset 0 the prefix is 3 and the end is 1 + 3 = 4.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error, unlike the unbounded
				// reader.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Page = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// The loop stops once Position reaches or passes the end; passing it means the last
			// value straddled the boundary, as when a prefix of 2 precedes 08 AC 02 and Position
			// ends one byte too far, and that is rejected.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static FamilyExpeSingleRankReq DeserializeLength(Stream stream, int length, FamilyExpeSingleRankReq instance)
		{
			// Same bounds logic as the length-delimited reader, with the end computed from the
			// caller's length rather than from a prefix.
			long lengthLimit = stream.Position + length;
			while (stream.Position < lengthLimit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Page = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != lengthLimit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, FamilyExpeSingleRankReq instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			
			// Key 8 then the varint, so Page = 300 is written as 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Page);
			
			ProtocolParser.Stack.Push(ms);
		}
		
		/// <summary>
		/// Returns a fresh array with the bare message and no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(FamilyExpeSingleRankReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a temporary array first because the length must be written before the
		/// body; Page = 3 yields 02 08 03.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeSingleRankReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

	/// <summary>
	/// Message with a repeated field 1, one length-delimited FamilyExpeSingleRankInfo per entry,
	/// and a varint field 2, TotalNum.
	/// </summary>
	[global::System.Serializable]
	public class FamilyExpeSingleRankRes
	{
		public FamilyExpeSingleRankRes() {}
		/// <summary>
		/// May be null on an instance built by hand; the readers create it when null and then
		/// append, so reading into a reused instance adds to the entries already there.
		/// </summary>
		public List<FamilyExpeSingleRankInfo> Info { get; set; }
		/// <summary>
		/// Field 2, varint; written even when 0.
		/// </summary>
		public uint TotalNum { get; set; }
		public static FamilyExpeSingleRankRes Deserialize(Stream stream)
		{
			FamilyExpeSingleRankRes instance = new FamilyExpeSingleRankRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankRes DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeSingleRankRes instance = new FamilyExpeSingleRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankRes DeserializeLength(Stream stream, int length)
		{
			FamilyExpeSingleRankRes instance = new FamilyExpeSingleRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankRes Deserialize(byte[] buffer)
		{
			FamilyExpeSingleRankRes instance = new FamilyExpeSingleRankRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankRes Deserialize(byte[] buffer, FamilyExpeSingleRankRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankRes Deserialize(Stream stream, FamilyExpeSingleRankRes instance)
		{
			// The list is created before reading, so a message with no entries yields an empty
			// list rather than null.
			if(instance.Info == null)
				instance.Info = new List<FamilyExpeSingleRankInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2; each occurrence is one entry read
					// through its own varint prefix, so entries come back in wire order.
					case 10:
						instance.Info.Add(FamilyExpeSingleRankInfo.DeserializeLengthDelimited(stream));
						continue;
					// Key byte 16 is field 2, varint.
					case 16:
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static FamilyExpeSingleRankRes DeserializeLengthDelimited(Stream stream, FamilyExpeSingleRankRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<FamilyExpeSingleRankInfo>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			// Each entry is also checked against its own prefix inside FamilyExpeSingleRankInfo,
			// while this loop enforces the outer message bound.
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(FamilyExpeSingleRankInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static FamilyExpeSingleRankRes DeserializeLength(Stream stream, int length, FamilyExpeSingleRankRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<FamilyExpeSingleRankInfo>();
			// Bounded by the caller's length; nested entries still carry their own prefixes.
			long lengthLimit = stream.Position + length;
			while (stream.Position < lengthLimit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(FamilyExpeSingleRankInfo.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.TotalNum = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != lengthLimit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, FamilyExpeSingleRankRes instance)
		{
			// Scratch buffer used to measure each entry before its length prefix is written.
			MemoryStream ms = ProtocolParser.Stack.Pop();
			// A null list writes no field 1 at all, the same bytes as an empty list.
			if(instance.Info != null)
			foreach(FamilyExpeSingleRankInfo elem in instance.Info)
			{
				stream.WriteByte(10);
				// Cleared per entry so each length covers only the current entry.
				ms.SetLength(0);
				FamilyExpeSingleRankInfo.Serialize(ms, elem);
				uint key_len = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, key_len);
				// GetBuffer returns the stream's whole internal array, which can be longer than
				// the data, so only key_len bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)key_len);
			}
			
			// TotalNum follows all entries; the readers accept the fields in any order.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.TotalNum);
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(FamilyExpeSingleRankRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeSingleRankRes instance)
		{
			// The full encoded size is needed before writing, hence the temporary array.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

	/// <summary>
	/// Entry message with varint fields 1 to 3 (Rank, Con, FamilyRank) and an optional nested
	/// PlayerBaseInfo as length-delimited field 4.
	/// </summary>
	[global::System.Serializable]
	public class FamilyExpeSingleRankInfo
	{
		public FamilyExpeSingleRankInfo() {}
		public uint Rank { get; set; }
		public uint Con { get; set; }
		public uint FamilyRank { get; set; }
		/// <summary>
		/// Optional; Serialize omits field 4 when null, and the readers leave it null when the
		/// field is absent.
		/// </summary>
		public PlayerBaseInfo Info { get; set; }
		public static FamilyExpeSingleRankInfo Deserialize(Stream stream)
		{
			FamilyExpeSingleRankInfo instance = new FamilyExpeSingleRankInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeSingleRankInfo instance = new FamilyExpeSingleRankInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo DeserializeLength(Stream stream, int length)
		{
			FamilyExpeSingleRankInfo instance = new FamilyExpeSingleRankInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo Deserialize(byte[] buffer)
		{
			FamilyExpeSingleRankInfo instance = new FamilyExpeSingleRankInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo Deserialize(byte[] buffer, FamilyExpeSingleRankInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo Deserialize(Stream stream, FamilyExpeSingleRankInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
					case 8:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.FamilyRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						// Key 34 is field 4, wire type 2. A new PlayerBaseInfo is created only
						// when none exists; otherwise the existing object is passed to its reader,
						// so a reused instance is filled in place rather than replaced.
						if (instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo DeserializeLengthDelimited(Stream stream, FamilyExpeSingleRankInfo instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			// Entries inside a response are parsed here, so bytes beyond an entry's prefix raise
			// an error instead of being taken from the next entry.
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.FamilyRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						if (instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static FamilyExpeSingleRankInfo DeserializeLength(Stream stream, int length, FamilyExpeSingleRankInfo instance)
		{
			long lengthLimit = stream.Position + length;
			while (stream.Position < lengthLimit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Rank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Con = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.FamilyRank = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						// Same create-or-fill handling of field 4 as the other readers.
						if (instance.Info == null)
							instance.Info = PlayerBaseInfo.DeserializeLengthDelimited(stream);
						else
							PlayerBaseInfo.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != lengthLimit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, FamilyExpeSingleRankInfo instance)
		{
			// The scratch stream is written to only when Info is present.
			MemoryStream ms = ProtocolParser.Stack.Pop();
			// The three varint fields are written unconditionally, so zeros still take two bytes
			// each: Rank 1, Con 0, FamilyRank 2 gives 08 01 10 00 18 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Rank);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Con);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.FamilyRank);
			
			if (instance.Info != null)
			{
				stream.WriteByte(34);
				// Info is serialized into the cleared scratch stream to learn its size, then
				// written as key 34, varint length and body.
				ms.SetLength(0);
				PlayerBaseInfo.Serialize(ms, instance.Info);
				uint key_len = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, key_len);
				stream.Write(ms.GetBuffer(), 0, (int)key_len);
			}
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(FamilyExpeSingleRankInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeSingleRankInfo instance)
		{
			// Produces a standalone prefixed entry; FamilyExpeSingleRankRes.Serialize does its own
			// prefixing through the scratch stream instead.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Same wire layout as FamilyExpeSingleRankReq, one varint Page as field 1, so the bytes alone
	/// do not tell the two messages apart.
	/// </summary>
	[global::System.Serializable]
	public class FamilyExpeFamilyPlayerRankReq
	{
		public FamilyExpeFamilyPlayerRankReq() {}
		/// <summary>
		/// Field 1, varint, always serialized.
		/// </summary>
		public uint Page { get; set; }
		public static FamilyExpeFamilyPlayerRankReq Deserialize(Stream stream)
		{
			FamilyExpeFamilyPlayerRankReq instance = new FamilyExpeFamilyPlayerRankReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq DeserializeLengthDelimited(Stream stream)
		{
			FamilyExpeFamilyPlayerRankReq instance = new FamilyExpeFamilyPlayerRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq DeserializeLength(Stream stream, int length)
		{
			FamilyExpeFamilyPlayerRankReq instance = new FamilyExpeFamilyPlayerRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq Deserialize(byte[] buffer)
		{
			FamilyExpeFamilyPlayerRankReq instance = new FamilyExpeFamilyPlayerRankReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq Deserialize(byte[] buffer, FamilyExpeFamilyPlayerRankReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq Deserialize(Stream stream, FamilyExpeFamilyPlayerRankReq instance)
		{
			// Unbounded read that ends only when the stream reports end of data.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1, varint; every other key is decoded and skipped.
					case 8:
						instance.Page = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq DeserializeLengthDelimited(Stream stream, FamilyExpeFamilyPlayerRankReq instance)
		{
			// The prefix is converted to an absolute end offset in the stream.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Page = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Rejects a last field that ran past the declared end.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static FamilyExpeFamilyPlayerRankReq DeserializeLength(Stream stream, int length, FamilyExpeFamilyPlayerRankReq instance)
		{
			// End computed from the caller's length rather than a prefix.
			long lengthLimit = stream.Position + length;
			while (stream.Position < lengthLimit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Page = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != lengthLimit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, FamilyExpeFamilyPlayerRankReq instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			
			// Writes 08 followed by the varint Page.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Page);
			
			ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(FamilyExpeFamilyPlayerRankReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FamilyExpeFamilyPlayerRankReq instance)
		{
			// The temporary array gives the size needed for the prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
