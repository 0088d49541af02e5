/*
 * Converts a three-field message between its C# properties and the protocol buffer wire format,
 * using ProtocolParser for varint reads and writes. Each static Deserialize overload creates an
 * instance or takes one and hands it to one of three loops. The loops differ only in where the
 * message ends: at end of stream, after a varint length prefix, or after a caller-given byte
 * count. Serialize writes the fields in order. The length-delimited writer builds on
 * SerializeToBytes so the length is known before any byte goes out.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class BaoWuKeyinReq
	{
		public BaoWuKeyinReq(){}
		
		public static BaoWuKeyinReq Deserialize(Stream stream)
		{var instance = new BaoWuKeyinReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BaoWuKeyinReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new BaoWuKeyinReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BaoWuKeyinReq DeserializeLength(Stream stream, int length)
		{
			var instance = new BaoWuKeyinReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BaoWuKeyinReq Deserialize(byte[] buffer)
		{
			var instance = new BaoWuKeyinReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance, so fields absent from the buffer keep their previous values.
		/// </summary>
		public static BaoWuKeyinReq Deserialize(byte[] buffer, BaoWuKeyinReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BaoWuKeyinReq Deserialize(Stream stream, BaoWuKeyinReq instance)
		{
			while (true)
			{
				// Each field starts with a key byte (field number shifted left three bits, ORed
				// with the wire type), and reaching end of stream here ends the message without
				// error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0 (varint): (1 << 3) | 0; likewise 16 and 24 are
					// fields 2 and 3, and a repeated field simply overwrites the earlier value.
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Flag = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Any other key byte is decoded into a full key, which may read more
						// bytes, so its value can be skipped by wire type; field number 0 is never
						// valid and signals a corrupt stream.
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
		
		public static BaoWuKeyinReq DeserializeLengthDelimited(Stream stream, BaoWuKeyinReq instance)
		{
			// The varint prefix is the body length; adding the current position turns it into an
			// absolute end offset, so the stream must allow reading Position. Example: prefix 6
			// read when Position becomes 10 gives an end of 16.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Flag = ProtocolParser.ReadUInt32(stream);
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

			// A field whose value ran across the end offset leaves Position beyond it, which is
			// rejected here.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static BaoWuKeyinReq DeserializeLength(Stream stream, int length, BaoWuKeyinReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.Hero = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Item = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Flag = ProtocolParser.ReadUInt32(stream);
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
		
		/// <summary>
		/// Every field is written even when zero, each as its key byte followed by a varint.
		/// </summary>
		public static void Serialize(Stream stream, BaoWuKeyinReq instance)
		{
			var msField = ProtocolParser.Stack.Pop();

			//Hero
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Hero);
			//Item
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Item);
			//Flag
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt32(stream, (uint)instance.Flag);
		
			ProtocolParser.Stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BaoWuKeyinReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, BaoWuKeyinReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public ulong Hero { get; set; }
		public ulong Item { get; set; }
		public uint Flag { get; set; }
	}
	
}
