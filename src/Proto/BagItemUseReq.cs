/*
 * Reads and writes a message holding a repeated list of entries, each with a 64-bit item id, a
 * 32-bit count and a 32-bit choice, in the protocol buffers wire format using the
 * SilentOrbit.ProtocolBuffers parser. Convenience overloads build or wrap an instance and pass it
 * to one of three stream readers. These readers end at end of stream, at a position derived from a
 * varint prefix, or after a length the caller gives. Each list entry is length-prefixed on the
 * wire, so the outer readers delegate every entry to the nested type's length-delimited reader.
 * The writer measures each entry in a scratch stream borrowed from the parser's shared stack,
 * writes the size before the bytes, and returns the stream when done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace Proto
{
	[System.Serializable]
	public class BagItemUseReq
	{
		public BagItemUseReq(){}
		
		
		/// <summary>
		/// Repeated field 1. Every deserialize path creates the list if it is null and then
		/// appends, so reusing an instance accumulates entries across calls. When the list is null,
		/// Serialize emits nothing for it.
		/// </summary>
		public List<Proto.BagItemUseReq.UseInfo> Info { get; set; }
		
		public static Proto.BagItemUseReq Deserialize(Stream stream)
		{
			Proto.BagItemUseReq instance = new Proto.BagItemUseReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static Proto.BagItemUseReq DeserializeLengthDelimited(Stream stream)
		{
			Proto.BagItemUseReq instance = new Proto.BagItemUseReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static Proto.BagItemUseReq DeserializeLength(Stream stream, int length)
		{
			Proto.BagItemUseReq instance = new Proto.BagItemUseReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static Proto.BagItemUseReq Deserialize(byte[] buffer)
		{
			Proto.BagItemUseReq instance = new Proto.BagItemUseReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Deserializes into an existing instance. Its list gains the buffer's entries in addition
		/// to any it already had.
		/// </summary>
		public static Proto.BagItemUseReq Deserialize(byte[] buffer, Proto.BagItemUseReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The message has no length of its own here, so reading continues until ReadByte returns
		/// -1. An empty stream yields an instance with an empty, non-null list.
		/// </summary>
		public static Proto.BagItemUseReq Deserialize(Stream stream, Proto.BagItemUseReq instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.BagItemUseReq.UseInfo>();
			while (true)
			{
				// Tags below 128 fit in one byte, so known fields are matched on the raw byte. 10
				// means field 1 with wire type 2 (1 << 3 | 2).
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					case 10:
						
						// The nested reader consumes the entry's own length prefix and exactly
						// that many bytes, leaving the stream at the next tag.
						instance.Info.Add(Proto.BagItemUseReq.UseInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Anything unrecognized is decoded as a full tag and skipped by its wire
						// type. This lets data with additional fields be read without error.
						Key k = ProtocolParser.ReadKey((byte)key, stream);
						switch (k.Field)
						{
							default:
								// A field number of 0 is never valid, so it signals a misaligned
								// or damaged stream.
								if (k.Field == 0)
									throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
		}
		
		public static Proto.BagItemUseReq DeserializeLengthDelimited(Stream stream, Proto.BagItemUseReq instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.BagItemUseReq.UseInfo>();
			// Converts the varint length prefix into an absolute stopping position. For example, a
			// one-byte prefix 0x07 read at position 0 gives a limit of 1 + 7 = 8.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				// The limit says more bytes should follow, so hitting end of stream here means the
				// data was cut short.
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 10:
						
						instance.Info.Add(Proto.BagItemUseReq.UseInfo.DeserializeLengthDelimited(stream));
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
			// The loop stops once Position reaches or passes the limit. An entry or skipped field
			// that ran past it leaves Position above the limit, and that case throws.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static Proto.BagItemUseReq DeserializeLength(Stream stream, int length, Proto.BagItemUseReq instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Proto.BagItemUseReq.UseInfo>();
			// Behaves like the length-delimited reader, but the byte count is supplied by the
			// caller and no prefix is consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 10:
						
						instance.Info.Add(Proto.BagItemUseReq.UseInfo.DeserializeLengthDelimited(stream));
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
		/// Writes each entry as tag 0x0A, a varint size, then the entry's bytes. Because the size
		/// precedes the bytes, each entry is serialized into a scratch stream first.
		/// </summary>
		public static void Serialize(Stream stream, Proto.BagItemUseReq instance)
		{
			var msField=ProtocolParser.Stack.Pop();
			if(instance.Info != null)
			{
				foreach(var element in instance.Info)
				{
					stream.WriteByte(0xa);
					// Truncates the scratch stream so each entry is measured on its own.
					msField.SetLength(0);
					Proto.BagItemUseReq.UseInfo.Serialize(msField, element);
					uint msInfoLengthLength = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, msInfoLengthLength);
					// Only Length bytes of the internal buffer are valid, since GetBuffer can
					// return a larger array. For example, ItemId 300, Count 5 and Choice 2 encode
					// as 08 AC 02 10 05 18 02, 7 bytes, so the output receives 0A 07 and then
					// those bytes.
					stream.Write(msField.GetBuffer(), 0, (int)msInfoLengthLength);
				}
			}
			// Hands the scratch stream back to the shared stack for reuse by later writes.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(Proto.BagItemUseReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Needs the complete body length before writing, so it serializes to an array first and
		/// then writes the varint length followed by the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, Proto.BagItemUseReq instance)
		{
			byte[] buffer = Proto.BagItemUseReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// One list entry, with field 1 ItemId, field 2 Count and field 3 Choice, each a varint.
		/// </summary>
		[System.Serializable]
		public class UseInfo
		{
			public UseInfo(){}
			public ulong ItemId { get; set; }
			
			public uint Count { get; set; }
			
			public uint Choice { get; set; }
			
			public static Proto.BagItemUseReq.UseInfo Deserialize(Stream stream)
			{
				Proto.BagItemUseReq.UseInfo instance = new Proto.BagItemUseReq.UseInfo();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static Proto.BagItemUseReq.UseInfo DeserializeLengthDelimited(Stream stream)
			{
				Proto.BagItemUseReq.UseInfo instance = new Proto.BagItemUseReq.UseInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static Proto.BagItemUseReq.UseInfo DeserializeLength(Stream stream, int length)
			{
				Proto.BagItemUseReq.UseInfo instance = new Proto.BagItemUseReq.UseInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			
			public static Proto.BagItemUseReq.UseInfo Deserialize(byte[] buffer)
			{
				Proto.BagItemUseReq.UseInfo instance = new Proto.BagItemUseReq.UseInfo();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			public static Proto.BagItemUseReq.UseInfo Deserialize(byte[] buffer, Proto.BagItemUseReq.UseInfo instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
			/// <summary>
			/// Fills the instance until end of stream. Fields that never appear keep their prior
			/// values, which are zero on a new instance.
			/// </summary>
			public static Proto.BagItemUseReq.UseInfo Deserialize(Stream stream, Proto.BagItemUseReq.UseInfo instance)
			{
				while (true)
				{
					int key = stream.ReadByte();
					switch (key)
					{
						case -1:
							return instance;
						
						// Tag 8 is field 1 with varint wire type. A later occurrence overwrites an
						// earlier one.
						case 8:
							
							
							instance.ItemId = ProtocolParser.ReadUInt64(stream);
							continue;
						
						// Tag 16 is field 2 with varint wire type.
						case 16:
							
							
							instance.Count = ProtocolParser.ReadUInt32(stream);
							continue;
						
						// Tag 24 is field 3 with varint wire type (3 << 3 | 0).
						case 24:
							
							
							instance.Choice = ProtocolParser.ReadUInt32(stream);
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
			/// The outer message calls this per list entry. The limit keeps it from reading into
			/// the following 0x0A tag or the next entry.
			/// </summary>
			public static Proto.BagItemUseReq.UseInfo DeserializeLengthDelimited(Stream stream, Proto.BagItemUseReq.UseInfo instance)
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
						
						case 24:
							
							
							instance.Choice = ProtocolParser.ReadUInt32(stream);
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
			/// Reads fields within a caller-given byte count. With length 0 the loop is skipped and
			/// the instance is returned as it was.
			/// </summary>
			public static Proto.BagItemUseReq.UseInfo DeserializeLength(Stream stream, int length, Proto.BagItemUseReq.UseInfo instance)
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
						
						case 24:
							
							
							instance.Choice = ProtocolParser.ReadUInt32(stream);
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
			public static void Serialize(Stream stream, Proto.BagItemUseReq.UseInfo instance)
			{
				var msField=ProtocolParser.Stack.Pop();
				
				// All three fields are written unconditionally, zeros included, so an entry is
				// never shorter than six bytes (08 00 10 00 18 00).
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.ItemId);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.Count);
				stream.WriteByte(24);
				ProtocolParser.WriteUInt32(stream, instance.Choice);
				ProtocolParser.Stack.Push(msField);
			}
			
			public static byte[] SerializeToBytes(Proto.BagItemUseReq.UseInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Serializes the entry to an array first so its varint length can be written ahead of
			/// it.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, Proto.BagItemUseReq.UseInfo instance)
			{
				byte[] buffer = Proto.BagItemUseReq.UseInfo.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
			
		}
		
	}
	
}
