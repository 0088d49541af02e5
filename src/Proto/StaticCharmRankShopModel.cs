/*
 * Converts a charm-rank shop entry to and from the protocol buffer wire format with the
 * SilentOrbit ProtocolParser helpers. It is also the element type that SundryStaticCharmRankShop
 * decodes through DeserializeLengthDelimited. Deserialize reads until end of stream,
 * DeserializeLength stops at a byte limit, and DeserializeLengthDelimited reads a varint size
 * before deferring to DeserializeLength. Serialize emits one-byte tags followed by values, and its
 * tag table must match both decode loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;
namespace Proto
{
	[global::System.Serializable]
	public class StaticCharmRankShopModel
	{
		public StaticCharmRankShopModel()
		{
		}
		
		/// <summary>
		/// Fills a new instance until end of stream, so it suits only a stream that holds exactly
		/// this message.
		/// </summary>
		public static StaticCharmRankShopModel Deserialize(Stream stream)
		{
			StaticCharmRankShopModel instance = new StaticCharmRankShopModel();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static StaticCharmRankShopModel DeserializeLengthDelimited(Stream stream)
		{
			StaticCharmRankShopModel instance = new StaticCharmRankShopModel();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static StaticCharmRankShopModel DeserializeLength(Stream stream, int length)
		{
			StaticCharmRankShopModel instance = new StaticCharmRankShopModel();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static StaticCharmRankShopModel Deserialize(byte[] buffer)
		{
			StaticCharmRankShopModel instance = new StaticCharmRankShopModel();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Only fields found in the buffer replace values already on the supplied instance.
		/// </summary>
		public static StaticCharmRankShopModel Deserialize(byte[] buffer, StaticCharmRankShopModel instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static StaticCharmRankShopModel Deserialize(Stream stream, StaticCharmRankShopModel instance)
		{
			while (true)
			{
				// End of stream is the normal stop here, because without a length prefix nothing
				// else marks where the message ends.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key bytes are (field << 3) | wire type. 8, 16 and 32 are varint fields 1, 2 and
				// 4, while 26, 42 and 50 are length-prefixed UTF-8 strings in fields 3, 5 and 6.
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.SellRes = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.OriRes = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.CurrRes = ProtocolParser.ReadString(stream);
						continue;
				}
				// Keys not listed above, including multi-byte ones, are decoded whole, and their
				// values are skipped according to wire type.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// A field number of 0 cannot occur in valid data and signals a misaligned read.
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static StaticCharmRankShopModel DeserializeLengthDelimited(Stream stream, StaticCharmRankShopModel instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Reads the varint body size, then decodes only that many bytes, so data after this
			// message is left in the stream. This is how a list element is read from its parent
			// message.
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static StaticCharmRankShopModel DeserializeLength(Stream stream, int length, StaticCharmRankShopModel instance)
		{
			// Position is read directly, so the stream must support it. An element with prefix 6
			// that starts at Position 20 ends at 26.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Going beyond the limit means a field's value crossed into bytes that belong
					// to whatever follows this message.
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Hitting end of stream inside the declared length is an error here, not a normal
				// stop.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Version = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
						instance.SellRes = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						instance.OriRes = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.CurrRes = ProtocolParser.ReadString(stream);
						continue;
				}
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, StaticCharmRankShopModel instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			stream.WriteByte(8);
			// Varint fields are always written, zero included; for example, Id 1 and Version 2
			// produce 08 01 10 02.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Id);
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Version);
			
			// Null strings are left out and decode back as null. Other strings go out as tag,
			// UTF-8 byte count, then the bytes.
			if(instance.SellRes != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.SellRes));
			}
			
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Limit);
			
			if(instance.OriRes != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.OriRes));
			}
			
			if(instance.CurrRes != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.CurrRes));
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(StaticCharmRankShopModel instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, StaticCharmRankShopModel instance)
		{
			// The body is built first so that its byte count can be written ahead of it as a
			// varint prefix.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Field numbers on the wire follow this declaration order, 1 through 6.
		/// </summary>
		public uint Id { get; set; }
		public uint Version { get; set; }
		public string SellRes { get; set; }
		public uint Limit { get; set; }
		public string OriRes { get; set; }
		public string CurrRes { get; set; }
	}
}
