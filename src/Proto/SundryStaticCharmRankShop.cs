/*
 * Holds a list of charm-rank shop entries and moves it to and from the protocol buffer wire
 * format. Each entry is an occurrence of field 1 that embeds a length-prefixed
 * StaticCharmRankShopModel message. Decoding appends each embedded entry to All through the
 * element's DeserializeLengthDelimited. Encoding borrows a MemoryStream from ProtocolParser.Stack
 * as scratch space to measure each entry before writing it, and then hands the stream back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Proto
{
	[global::System.Serializable]
	public class SundryStaticCharmRankShop
	{
		public SundryStaticCharmRankShop()
		{
		}
		
		public static SundryStaticCharmRankShop Deserialize(Stream stream)
		{
			SundryStaticCharmRankShop instance = new SundryStaticCharmRankShop();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SundryStaticCharmRankShop DeserializeLengthDelimited(Stream stream)
		{
			SundryStaticCharmRankShop instance = new SundryStaticCharmRankShop();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SundryStaticCharmRankShop DeserializeLength(Stream stream, int length)
		{
			SundryStaticCharmRankShop instance = new SundryStaticCharmRankShop();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SundryStaticCharmRankShop Deserialize(byte[] buffer)
		{
			SundryStaticCharmRankShop instance = new SundryStaticCharmRankShop();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SundryStaticCharmRankShop Deserialize(byte[] buffer, SundryStaticCharmRankShop instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// The list is created only when null, so decoding into an instance that already has
		/// entries appends to them rather than replacing them.
		/// </summary>
		public static SundryStaticCharmRankShop Deserialize(Stream stream, SundryStaticCharmRankShop instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankShopModel>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2. The element reader consumes only
					// its own length-prefixed bytes, so the loop resumes at the next key, and
					// entries are added in stream order.
					case 10:
						instance.All.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
				}
				// Other keys are skipped by wire type rather than rejected.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static SundryStaticCharmRankShop DeserializeLengthDelimited(Stream stream, SundryStaticCharmRankShop instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankShopModel>();
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static SundryStaticCharmRankShop DeserializeLength(Stream stream, int length, SundryStaticCharmRankShop instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankShopModel>();
			// Requires a stream with Position; the loop must end exactly on the limit or it
			// throws.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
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
		
		public static void Serialize(Stream stream, SundryStaticCharmRankShop instance)
		{
			// The borrowed scratch stream is pushed back onto the shared Stack at the end, so
			// later calls can reuse it.
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// A null list writes nothing, and it decodes back as an empty list.
			if (instance.All != null)
			{
				foreach (var elem in instance.All)
				{
					stream.WriteByte(10);
					// Clears the scratch stream so that each entry is measured on its own, not
					// together with the previous one.
					msField.SetLength(0);
					StaticCharmRankShopModel.Serialize(msField, elem);
					// Example: an entry with Id 1, Version 2, Limit 0 and null strings serializes
					// to 08 01 10 02 20 00. sizeField is then 6, and the output is 0A 06 followed
					// by those bytes.
					uint sizeField = (uint)msField.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeField);
					// GetBuffer returns the whole underlying array, which may be longer than the
					// data, so only sizeField bytes are copied.
					stream.Write(msField.GetBuffer(), 0, (int)sizeField);
				}
			}
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(SundryStaticCharmRankShop instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SundryStaticCharmRankShop instance)
		{
			// The whole list is encoded first so that its total byte count can precede it.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Entries in wire order. The decoders create the list when it is null, and Serialize
		/// treats null as empty.
		/// </summary>
		public List<StaticCharmRankShopModel> All { get; set; }
	}
}
