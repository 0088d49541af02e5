/*
 * Parses a protocol buffers message without keeping any field. Every deserialize path reads each
 * key, throws on field number 0 and skips the value, so the returned Item is unchanged. The
 * one-argument and byte-array overloads only create an instance or wrap the buffer, then pass on
 * to the two stream overloads that take an instance. Serialize writes no bytes, so serialized
 * output is empty.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Proto
{
	/// <summary>
	/// 道具 (Para.Item, HeroSkinInfoRes.Info). No field of it is known; everything read is skipped.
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
				// ReadKey gets the key's first byte, which was already read to test for end of
				// stream, and reads any further varint bytes of the key; SkipKey then consumes the
				// value according to its wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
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
			// The stream must report Position. For example, Position 5 and length 3 stop reading
			// at 8, and a value skipped past 8 throws below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, Item instance)
		{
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
			// Serialize writes nothing, so this writes only the varint length 0, which is one zero
			// byte.
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
