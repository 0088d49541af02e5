/*
 * Reads and writes a message whose only field is a repeated list of Item messages, each stored as
 * its own length-delimited field 1 record in protocol buffers wire format. Parsing creates Info if
 * it is null and appends one Item per record, so a given instance keeps any items it already had.
 * Serialization writes one record per list item, using a scratch MemoryStream from
 * ProtocolParser.Stack to measure each Item before writing its length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class HeroSkinInfoRes
	{
		public HeroSkinInfoRes()
		{
		}
		
		public static HeroSkinInfoRes Deserialize(Stream stream)
		{
			var instance = new HeroSkinInfoRes();
			HeroSkinInfoRes.Deserialize(stream, instance);
			return instance;
		}

		public static HeroSkinInfoRes DeserializeLengthDelimited(Stream stream)
		{
			HeroSkinInfoRes instance = new HeroSkinInfoRes();
			HeroSkinInfoRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HeroSkinInfoRes DeserializeLength(Stream stream, int length)
		{
			HeroSkinInfoRes instance = new HeroSkinInfoRes();
			HeroSkinInfoRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HeroSkinInfoRes Deserialize(byte[] buffer)
		{
			HeroSkinInfoRes instance = new HeroSkinInfoRes();
			using (var ms = new MemoryStream(buffer))
				HeroSkinInfoRes.Deserialize(ms, instance);
			return instance;
		}

		public static HeroSkinInfoRes Deserialize(byte[] buffer, HeroSkinInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				HeroSkinInfoRes.Deserialize(ms, instance);
			return instance;
		}

		public static HeroSkinInfoRes Deserialize(Stream stream, HeroSkinInfoRes instance)
		{
			// Creating the list before reading means an empty input still yields an empty list
			// rather than null.
			if(instance.Info == null)
				instance.Info = new List<Item>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2. Each occurrence adds a new Item, so
					// three records give three list entries in stream order.
					case 10:
						instance.Info.Add(Item.DeserializeLengthDelimited(stream));
						continue;
					// Other keys are skipped after the field-0 check, so fields this code does not
					// know do not stop the parse.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static HeroSkinInfoRes DeserializeLengthDelimited(Stream stream, HeroSkinInfoRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Item>();
			// Info is set up before the prefix is read, so the list exists even if reading then
			// throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(Item.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// The Item parser consumes its own length prefix. If its data ran past this message's
			// end, Position exceeds limit and this throws.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static HeroSkinInfoRes DeserializeLength(Stream stream, int length, HeroSkinInfoRes instance)
		{
			if(instance.Info == null)
				instance.Info = new List<Item>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.Info.Add(Item.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, HeroSkinInfoRes instance)
		{
			var msField = ProtocolParser.Stack.Pop();
			// A null or empty list writes nothing, which reads back as an empty list, not null.
			if(instance.Info != null)
				foreach(var ii in instance.Info)
				{
					stream.WriteByte((byte)10);
					// Clearing the shared buffer before each Item keeps one item's bytes out of
					// the next. For example, an Item of 4 bytes writes key 10, length 4, then
					// those 4 bytes.
					msField.SetLength(0);
					Item.Serialize(msField, ii);
					uint sizeField = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, sizeField);
					// Only sizeField bytes are copied because GetBuffer exposes the whole internal
					// array, which can be larger than the data.
					stream.Write(msField.GetBuffer(), 0, (int)sizeField);
				}
			// The buffer goes back to ProtocolParser.Stack once all items are written.
			ProtocolParser.Stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(HeroSkinInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				HeroSkinInfoRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, HeroSkinInfoRes instance)
		{
			var data = HeroSkinInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public List<Item> Info { get; set; }
	}

}
