/*
 * Reads and writes a two-field protocol buffer message holding two unsigned integers: Id as field
 * 1 and Num as field 2, both varint-encoded. Each Deserialize overload fills a new or caller-given
 * instance, stopping at one of three points: the end of the stream, a length prefix read from the
 * stream, or a caller-given byte count. Serialize always writes both fields, and
 * SerializeLengthDelimited puts the byte length of that output in front of it so a
 * length-delimited reader can find the end.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace Proto
{
	[global::System.Serializable]
	public class ShopBuyInfo {
		public ShopBuyInfo() {
		}
		public static ShopBuyInfo Deserialize(Stream stream)
		{
			var instance = new ShopBuyInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static ShopBuyInfo DeserializeLengthDelimited(Stream stream)
		{
			ShopBuyInfo instance = new ShopBuyInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShopBuyInfo DeserializeLength(Stream stream, int length)
		{
			ShopBuyInfo instance = new ShopBuyInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShopBuyInfo Deserialize(byte[] buffer)
		{
			ShopBuyInfo instance = new ShopBuyInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShopBuyInfo Deserialize(byte[] buffer, ShopBuyInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so the whole rest of the stream is taken as one
		/// message, and a field that repeats overwrites the earlier value. Key byte 8 is field 1
		/// with varint wire type (1 &lt;&lt; 3 | 0) and 16 is field 2; every other key, including
		/// multi-byte keys, falls through to the generic path.
		/// </summary>
		public static ShopBuyInfo Deserialize(Stream stream, ShopBuyInfo instance)
		{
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
					case 16:
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;

				}
				
				// Field number 0 is invalid in the wire format, so it is treated as a corrupt
				// stream rather than skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ShopBuyInfo DeserializeLengthDelimited(Stream stream, ShopBuyInfo instance)
		{
			// The limit is the varint length prefix plus the position just after reading it, so
			// the stream must support Position. Landing exactly on the limit ends the message,
			// while passing it means a value ran over the boundary, and that throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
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
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;

				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ShopBuyInfo DeserializeLength(Stream stream, int length, ShopBuyInfo instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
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
						instance.Num = ProtocolParser.ReadUInt32(stream);
						continue;

				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, ShopBuyInfo instance)
		{
			var msField = ProtocolParser.Stack.Pop ();
			// Both fields are written even when zero; for Id 5 and Num 2 the output is hex 08 05
			// 10 02, four bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Id);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Num);
			ProtocolParser.Stack.Push (msField);
		}

		public static byte[] SerializeToBytes(ShopBuyInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShopBuyInfo instance)
		{
			// Serializing into a byte array first gives the length for the varint prefix, so Id 5
			// and Num 2 become hex 04 08 05 10 02.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		public uint Id { get; set; }

		public uint Num { get; set; }

	}
	
}
