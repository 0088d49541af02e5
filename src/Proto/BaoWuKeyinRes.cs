/*
 * Converts a response message between C# and protocol buffer wire format; it holds a nested BaoWu
 * message and a varint count. Deserializing follows the same three framing modes as the other
 * message classes. The nested message is always read through BaoWu.DeserializeLengthDelimited
 * because it sits behind its own length prefix. Serialize borrows a MemoryStream from
 * ProtocolParser.Stack and writes the nested message into it to learn its size. It then copies
 * those bytes out after the length and pushes the stream back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BaoWuKeyinRes
	{
		public BaoWuKeyinRes(){}
		
		public static BaoWuKeyinRes Deserialize(Stream stream)
		{var instance = new BaoWuKeyinRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuKeyinRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new BaoWuKeyinRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuKeyinRes DeserializeLength(Stream stream, int length)
		{
			var instance = new BaoWuKeyinRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuKeyinRes Deserialize(byte[] buffer)
		{
			var instance = new BaoWuKeyinRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BaoWuKeyinRes Deserialize(byte[] buffer, BaoWuKeyinRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuKeyinRes Deserialize(Stream stream, BaoWuKeyinRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. When
					// Info already exists the bytes are merged into it, so a second occurrence
					// updates its fields rather than replacing the object.
					case 10:
						                        if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					// 16 is field 2 as a varint; a later occurrence overwrites an earlier one.
					case 16:
						instance.Cost = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static BaoWuKeyinRes DeserializeLengthDelimited(Stream stream, BaoWuKeyinRes instance)
		{
			// Reads the body length and converts it to an absolute end offset; the loop stops at
			// that offset rather than at end of stream, so bytes after it are left for the caller.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						                        if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Cost = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// Position past the end offset means a field overran the declared length.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static BaoWuKeyinRes DeserializeLength(Stream stream, int length, BaoWuKeyinRes instance)
		{
			// Same bounded loop, with the byte count supplied by the caller instead of read from
			// the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 10:
						                        if (instance.Info == null)
							instance.Info = BaoWu.DeserializeLengthDelimited(stream);
						else
							BaoWu.DeserializeLengthDelimited(stream, instance.Info);
						continue;
					case 16:
						instance.Cost = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, BaoWuKeyinRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// Info is required; a null Info throws before any byte reaches the output stream.
			if (instance.Info == null)
			    throw new ArgumentNullException("Info", "Required by proto specification.");
			//Info
				stream.WriteByte((byte)10);
				// The pooled stream may hold bytes from an earlier use, so it is truncated before
				// the nested message is written into it.
				msField.SetLength(0);
                BaoWu.Serialize(msField, instance.Info);
				// GetBuffer returns the backing array, which can be larger than the data, so only
				// Length bytes are copied after the varint length.
				var refInfo = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, refInfo);
				stream.Write(msField.GetBuffer(), 0, (int)refInfo);
		
			//Cost
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt32(stream, (uint)instance.Cost);
		
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BaoWuKeyinRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuKeyinRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public BaoWu Info { get; set; }
		public uint Cost { get; set; }
	}
	
}
