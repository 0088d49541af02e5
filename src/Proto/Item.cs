using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// 道具: ItemNo (道具编号) is field 1 and ItemCount (道具数量) field 2, both varints, as CMD.BAG_ITEM_USE names them.
	/// </summary>
	[global::System.Serializable]
	public class Item
	{
		public Item(){}
		public static Item Deserialize(Stream stream)
		{
			Item instance = new Item();
			Deserialize(stream, instance);
			return instance;
		}
		public static Item DeserializeLengthDelimited(Stream stream)
		{
			Item instance = new Item();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static Item DeserializeLength(Stream stream, int length)
		{
			Item instance = new Item();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static Item Deserialize(byte[] buffer)
		{
			Item instance = new Item();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Item Deserialize(byte[] buffer, Item instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static Item Deserialize(Stream stream, Item instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.ItemNo = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemCount = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if(fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
			
		public static Item DeserializeLengthDelimited(Stream stream, Item instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static Item DeserializeLength(Stream stream, int length, Item instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ItemNo = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemCount = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if(fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, Item instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.ItemNo);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.ItemCount);
		}
		
		public static byte[] SerializeToBytes(Item instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, Item instance)
		{
			var bytes = Item.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
        public uint ItemNo { get; set; }
        public uint ItemCount { get; set; }
    }
}
