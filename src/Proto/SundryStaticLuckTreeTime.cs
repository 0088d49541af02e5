/*
 * Holds a list of StaticLuckTreeTimeModel records and converts it to and from protocol buffer
 * bytes with the ProtocolParser helpers. Every entry travels as field 1 with a length prefix, and
 * each reader hands the nested bytes to StaticLuckTreeTimeModel.DeserializeLengthDelimited.
 * Deserialize reads to the end of the stream, the other two readers stop at a byte limit, and the
 * byte-array overloads wrap a MemoryStream. Serialize measures each entry in a pooled scratch
 * stream before writing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class SundryStaticLuckTreeTime
	{
		/// <summary>
		/// Decoded entries are appended in wire order. The readers create the list when it is null
		/// but never clear it, so reading into an existing instance keeps its earlier entries.
		/// </summary>
		public List<global::Proto.StaticLuckTreeTimeModel> All { get; set; }

		public static global::Proto.SundryStaticLuckTreeTime Deserialize(System.IO.Stream stream)
		{
			global::Proto.SundryStaticLuckTreeTime instance = new global::Proto.SundryStaticLuckTreeTime();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticLuckTreeTime DeserializeLengthDelimited(System.IO.Stream stream)
		{
			global::Proto.SundryStaticLuckTreeTime instance = new global::Proto.SundryStaticLuckTreeTime();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::Proto.SundryStaticLuckTreeTime DeserializeLength(System.IO.Stream stream, int length)
		{
			global::Proto.SundryStaticLuckTreeTime instance = new global::Proto.SundryStaticLuckTreeTime();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static global::Proto.SundryStaticLuckTreeTime Deserialize(byte[] buffer)
		{
			global::Proto.SundryStaticLuckTreeTime instance = new global::Proto.SundryStaticLuckTreeTime();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.SundryStaticLuckTreeTime Deserialize(byte[] buffer, global::Proto.SundryStaticLuckTreeTime instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static global::Proto.SundryStaticLuckTreeTime Deserialize(System.IO.Stream stream, global::Proto.SundryStaticLuckTreeTime instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticLuckTreeTimeModel>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form
				// each entry uses. Any other byte goes to ReadKey, which also completes keys
				// longer than one byte.
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid in protocol buffers, so it signals a
						// misaligned or corrupt stream and stops reading instead of being skipped.
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticLuckTreeTimeModel.DeserializeLengthDelimited(stream));
					    continue;
					}
				}
			}
			return instance;
		}
	
		public static global::Proto.SundryStaticLuckTreeTime DeserializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticLuckTreeTime instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticLuckTreeTimeModel>();
			// The varint prefix becomes an absolute end position. For example, a prefix of 12 read
			// when the stream is then at position 4 gives a limit of 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticLuckTreeTimeModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			// The loop stops once Position reaches or passes the limit, so a mismatch here means a
			// nested entry ran past the declared length.
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static global::Proto.SundryStaticLuckTreeTime DeserializeLength(System.IO.Stream stream, int length, global::Proto.SundryStaticLuckTreeTime instance)
		{
			if(instance.All == null)
				instance.All = new List<global::Proto.StaticLuckTreeTimeModel>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.All.Add(global::Proto.StaticLuckTreeTimeModel.DeserializeLengthDelimited(stream));
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static void Serialize(System.IO.Stream stream, global::Proto.SundryStaticLuckTreeTime instance)
		{
			MemoryStream ms = ProtocolParser.Stack.Pop();
			if(instance.All != null)			{
				foreach(var element in instance.All)
				{
					stream.WriteByte(10);
					ms.SetLength(0);
					global::Proto.StaticLuckTreeTimeModel.Serialize(ms, element);
					// Example: an entry that serializes to 5 bytes is written as 10, 5 and then
					// those 5 bytes, 7 bytes in all.
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			ProtocolParser.Stack.Push(ms);
		}

		public static byte[] SerializeToBytes(global::Proto.SundryStaticLuckTreeTime instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, global::Proto.SundryStaticLuckTreeTime instance)
		{
			// The message is built first because its total length must be written as a varint
			// ahead of the body. DeserializeLengthDelimited reads this form back.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
}
