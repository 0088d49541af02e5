/*
 * Reads and writes a message holding a repeated list of entries, each with a 64-bit item id and a
 * 32-bit count, in the protocol buffers wire format using the SilentOrbit.ProtocolBuffers parser.
 * The byte-array and single-argument overloads create or wrap an instance and pass it to one of
 * three stream readers. Those readers differ only in how they find the end of the message: end of
 * stream, a varint length prefix, or a length the caller gives. Every list entry is itself
 * length-prefixed, so the outer readers hand each entry to the nested type's length-delimited
 * reader. Writing borrows a scratch stream from the parser's shared stack to measure each entry
 * before emitting it, then returns the stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[System.Serializable]
	public class BagItemSellReq
	{
		public BagItemSellReq(){}
		
		
		/// <summary>
		/// Repeated field 1. Readers append to this list instead of replacing it, so deserializing
		/// into an instance that already holds entries keeps the old entries in front of the new
		/// ones. A null list writes no bytes.
		/// </summary>
		public List<Proto.BagItemSellReq.SellInfo> Info { get; set; }
		
		public static Proto.BagItemSellReq Deserialize(Stream stream)
		{
			Proto.BagItemSellReq instance = new Proto.BagItemSellReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.BagItemSellReq DeserializeLengthDelimited(Stream stream)
		{
			Proto.BagItemSellReq instance = new Proto.BagItemSellReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.BagItemSellReq DeserializeLength(Stream stream, int length)
		{
			Proto.BagItemSellReq instance = new Proto.BagItemSellReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.BagItemSellReq Deserialize(byte[] buffer)
		{
			Proto.BagItemSellReq instance = new Proto.BagItemSellReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance instead of a new one, treating the whole buffer as one
		/// message read to its end.
		/// </summary>
		public static Proto.BagItemSellReq Deserialize(byte[] buffer, Proto.BagItemSellReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the stream must hold this message and
		/// nothing after it. Empty input returns an instance whose list is empty but not null.
		/// </summary>
		public static Proto.BagItemSellReq Deserialize(Stream stream, Proto.BagItemSellReq instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.BagItemSellReq.SellInfo>();
			while (true)
			{
				// One-byte tags are matched directly. Byte 10 is field 1 with wire type 2 (1 << 3
				// | 2), the length-delimited form every list entry uses.
				int key = stream.ReadByte();
				switch (key)
				{
					// This form carries no length of its own, so end of stream is the only normal
					// exit.
					case -1:
						return instance;
					case 10:
						
						instance.Info.Add(Proto.BagItemSellReq.SellInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Any other byte is taken as the first byte of a tag that may span several
						// bytes. Unknown fields are skipped, so input carrying extra fields still
						// parses.
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
							default:
								// Field number 0 cannot occur in valid data, so it is treated as
								// corrupt input instead of being skipped.
								if (k.Field == 0)
									throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
		}
		
		public static Proto.BagItemSellReq DeserializeLengthDelimited(Stream stream, Proto.BagItemSellReq instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.BagItemSellReq.SellInfo>();
			// Turns the varint length prefix into an absolute end position. For example, prefix 7
			// read at position 3 leaves the position at 4, so the limit is 11. The stream must
			// support reading Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				// Running out of bytes before the limit means the prefix promised more data than
				// the stream holds.
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 10:
						
						instance.Info.Add(Proto.BagItemSellReq.SellInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
							default:
								if (k.Field == 0)
									throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			// A nested entry or a skipped field can carry the position past the limit, which ends
			// the loop with Position greater than limit. That overrun is rejected here.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static Proto.BagItemSellReq DeserializeLength(Stream stream, int length, Proto.BagItemSellReq instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.BagItemSellReq.SellInfo>();
			// Same as the length-delimited reader, except the caller supplies the byte count, so
			// no prefix is read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 10:
						
						instance.Info.Add(Proto.BagItemSellReq.SellInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
							default:
								if (k.Field == 0)
									throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Each entry is written as tag 0x0A, then a varint byte count, then the entry's bytes. The
		/// count must come first, so each entry is serialized into a scratch stream first to learn
		/// its size.
		/// </summary>
		public static void Serialize(Stream stream, Proto.BagItemSellReq instance)
		{
			var msField=ProtocolParser.Stack.Pop();
			if(instance.Info != null)
			{
				foreach(var element in instance.Info)
				{
					stream.WriteByte(0xa);
					// Empties the scratch stream so one entry's bytes never carry into the next.
					msField.SetLength(0);
					Proto.BagItemSellReq.SellInfo.Serialize(msField, element);
					uint msInfoLengthLength = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, msInfoLengthLength);
					// GetBuffer exposes the whole internal buffer, which can be longer than the
					// data, so only Length bytes are copied. For example, an entry with ItemId 300
					// and Count 5 is 5 bytes (08 AC 02 10 05), so the output gets 0A 05 followed
					// by those bytes.
					stream.Write(msField.GetBuffer(), 0, (int)msInfoLengthLength);
				}
			}
			// Returns the borrowed scratch stream to the shared stack so later calls can reuse it.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.BagItemSellReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the full body in memory first, because its length has to be written as a varint
		/// before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, Proto.BagItemSellReq instance)
		{
			byte[] buffer = Proto.BagItemSellReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// One list entry, with field 1 ItemId and field 2 Count, both encoded as varints.
		/// </summary>
		[System.Serializable]
		public class SellInfo
		{
			public SellInfo(){}
			public ulong ItemId { get; set; }
			
			public uint Count { get; set; }
			
			public static Proto.BagItemSellReq.SellInfo Deserialize(Stream stream)
			{
				Proto.BagItemSellReq.SellInfo instance = new Proto.BagItemSellReq.SellInfo();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static Proto.BagItemSellReq.SellInfo DeserializeLengthDelimited(Stream stream)
			{
				Proto.BagItemSellReq.SellInfo instance = new Proto.BagItemSellReq.SellInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static Proto.BagItemSellReq.SellInfo DeserializeLength(Stream stream, int length)
			{
				Proto.BagItemSellReq.SellInfo instance = new Proto.BagItemSellReq.SellInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static Proto.BagItemSellReq.SellInfo Deserialize(byte[] buffer)
			{
				Proto.BagItemSellReq.SellInfo instance = new Proto.BagItemSellReq.SellInfo();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static Proto.BagItemSellReq.SellInfo Deserialize(byte[] buffer, Proto.BagItemSellReq.SellInfo instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Reads to end of stream. Fields absent from the input keep the values the instance
			/// already had, which are zero for a fresh one.
			/// </summary>
			public static Proto.BagItemSellReq.SellInfo Deserialize(Stream stream, Proto.BagItemSellReq.SellInfo instance)
			{
				while (true)
				{
					int key = stream.ReadByte();
					switch (key)
					{
						case -1:
							return instance;
						
						// Tag 8 is field 1 as a varint (1 << 3 | 0). If the tag appears more than
						// once, the last value wins.
						case 8:
							
							
							instance.ItemId = ProtocolParser.ReadUInt64(stream);
							continue;
						
						// Tag 16 is field 2 as a varint (2 << 3 | 0).
						case 16:
							
							
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key k = ProtocolParser.ReadKey((byte)key, stream);
							switch (k.Field)
							{
								default:
									if (k.Field == 0)
										throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
									ProtocolParser.SkipKey(stream, k);
									continue;
							}
					}
				}
			}
			
			/// <summary>
			/// The outer message calls this for each list entry. The limit confines reading to that
			/// entry's bytes, so it stops before the next 0x0A tag.
			/// </summary>
			public static Proto.BagItemSellReq.SellInfo DeserializeLengthDelimited(Stream stream, Proto.BagItemSellReq.SellInfo instance)
			{
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit)
				{
					int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
					switch (key)
					{
						
						case 8:
							
							
							instance.ItemId = ProtocolParser.ReadUInt64(stream);
							continue;
						
						case 16:
							
							
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key k = ProtocolParser.ReadKey((byte)key, stream);
							switch (k.Field)
							{
								default:
									if (k.Field == 0)
										throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
									ProtocolParser.SkipKey(stream, k);
									continue;
							}
					}
				}
				if (stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}
			
			/// <summary>
			/// Same field handling as the other readers, bounded by a caller-given length. A length
			/// of 0 returns the instance unchanged.
			/// </summary>
			public static Proto.BagItemSellReq.SellInfo DeserializeLength(Stream stream, int length, Proto.BagItemSellReq.SellInfo instance)
			{
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
					switch (key)
					{
						
						case 8:
							
							
							instance.ItemId = ProtocolParser.ReadUInt64(stream);
							continue;
						
						case 16:
							
							
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						default:
							Key k = ProtocolParser.ReadKey((byte)key, stream);
							switch (k.Field)
							{
								default:
									if (k.Field == 0)
										throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
									ProtocolParser.SkipKey(stream, k);
									continue;
							}
					}
				}
				if (stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}
			public static void Serialize(Stream stream, Proto.BagItemSellReq.SellInfo instance)
			{
				var msField=ProtocolParser.Stack.Pop();
				
				// Both fields are written every time, even when zero, so an entry is at least four
				// bytes: two tags and two one-byte varints. ItemId 300 becomes 08 AC 02.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.ItemId);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Count);
				ProtocolParser.Stack.Push(msField);
			}
			
			public static byte[] SerializeToBytes(Proto.BagItemSellReq.SellInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Serializes to an array first so the varint length prefix can precede the entry's
			/// bytes.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, Proto.BagItemSellReq.SellInfo instance)
			{
				byte[] buffer = Proto.BagItemSellReq.SellInfo.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			
		}
		
	}
	
}
