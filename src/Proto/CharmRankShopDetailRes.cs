/*
 * Decodes and encodes a protocol buffers message with a single repeated field, number 1, where
 * each occurrence is a length-prefixed StaticCharmRankShopModel gathered into All. Parsing can run
 * to the end of the stream, to the end set by a varint length prefix, or for an explicit byte
 * count. The three loops are otherwise alike, and the overloads without an instance just create a
 * new object and delegate. Encoding reverses the process, so output from SerializeLengthDelimited
 * can be read back with DeserializeLengthDelimited.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class CharmRankShopDetailRes
	{
		public CharmRankShopDetailRes() {}
		
		/// <summary>
		/// Items keep their wire order. Filling an existing instance adds to whatever is already
		/// here, and a null list is replaced by an empty one before reading.
		/// </summary>
		public List<StaticCharmRankShopModel> All { get; set; }

		public static CharmRankShopDetailRes Deserialize(Stream stream)
		{
			CharmRankShopDetailRes instance = new CharmRankShopDetailRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CharmRankShopDetailRes DeserializeLengthDelimited(Stream stream)
		{
			CharmRankShopDetailRes instance = new CharmRankShopDetailRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CharmRankShopDetailRes DeserializeLength(Stream stream, int length)
		{
			CharmRankShopDetailRes instance = new CharmRankShopDetailRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CharmRankShopDetailRes Deserialize(byte[] buffer)
		{
            CharmRankShopDetailRes instance = new CharmRankShopDetailRes();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankShopDetailRes Deserialize(byte[] buffer, CharmRankShopDetailRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CharmRankShopDetailRes Deserialize(Stream stream, CharmRankShopDetailRes instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankShopModel>();
			// With no length limit, this loop reads until ReadByte reports end of stream, so the
			// stream should hold exactly one message. An empty stream yields an empty All.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						instance.All.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						// Fields other than the length-delimited field 1 are skipped after their
						// key is decoded, which lets a sender add fields without breaking this
						// reader. Field number 0 means corrupt input.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
	
		public static CharmRankShopDetailRes DeserializeLengthDelimited(Stream stream, CharmRankShopDetailRes instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankShopModel>();
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the computed end is an error here, unlike in the
				// unbounded loop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;   
		}
		
		public static CharmRankShopDetailRes DeserializeLength(Stream stream, int length, CharmRankShopDetailRes instance)
		{
			if(instance.All == null)
				instance.All = new List<StaticCharmRankShopModel>();
			// The caller has already consumed any length prefix. Here length counts bytes from the
			// current Position.
			long max = stream.Position + length;
			while (stream.Position < max)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.All.Add(StaticCharmRankShopModel.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != max)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, CharmRankShopDetailRes instance)
		{
            MemoryStream ms = ProtocolParser.Stack.Pop();
			if(instance.All != null)
			{
				foreach(var elem in instance.All)
				{
					// Each item is written as key 10, then the item's byte length as a varint,
					// then its bytes. That is why the item is first serialized into the scratch
					// buffer.
					stream.WriteByte(10);
					ms.SetLength(0);
					StaticCharmRankShopModel.Serialize(ms, elem);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
            ProtocolParser.Stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CharmRankShopDetailRes instance)
		{
            using (var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, CharmRankShopDetailRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// An empty message gets a single prefix byte of 0.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
