/*
 * Reads and writes a message of two unsigned 32-bit integers in protocol buffer wire format. Each
 * Deserialize overload either creates an instance or fills a given one. Each then runs one of
 * three loops: read to end of stream, read a varint length prefix first, or read a byte count the
 * caller gives. The two bounded loops need a stream that reports Position. Serialize always writes
 * both fields. SerializeToBytes and SerializeLengthDelimited build on it to give a bare byte array
 * or one preceded by its varint length.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::SilentOrbit.ProtocolBuffers;

namespace Proto
{
	[global::System.Serializable]
	public class MapKey32Value32
	{
		public MapKey32Value32()
		{
		}
		public uint Key
		{
			get;
			set;
		}
		public uint Value
		{
			get;
			set;
		}
		/// <summary>
		/// Standard MessageSerializer function
		/// </summary>
		public static MapKey32Value32 Deserialize(global::System.IO.Stream stream)
		{
			// Returns a new instance, so both properties stay 0 unless the stream sets them.
			var instance = new MapKey32Value32();
			Deserialize(stream, instance);
			return instance;
		}
		public static MapKey32Value32 DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new MapKey32Value32();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static MapKey32Value32 DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new MapKey32Value32();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static MapKey32Value32 Deserialize(byte[] buffer)
		{
			var instance = new MapKey32Value32();
			// The using block disposes the MemoryStream wrapped around the caller's array; the
			// array itself stays usable afterwards.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static MapKey32Value32 Deserialize(byte[] buffer, MapKey32Value32 instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Consumes the whole stream as one message, so it must be given only this message's bytes.
		/// A field seen twice keeps its last value, and an absent field leaves the instance's
		/// current value.
		/// </summary>
		public static MapKey32Value32 Deserialize(global::System.IO.Stream stream, MapKey32Value32 instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Tag 8 is field 1 with varint wire type ((1 << 3) | 0), and tag 16 is field
					// 2. Single-byte tags are matched directly, before any general key decoding.
					case 8:
						instance.Key = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Value = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Any other tag, including a multi-byte one, is decoded in full starting
						// from this first byte. Field 0 cannot occur in valid data and throws; any
						// other unknown field is skipped according to its wire type.
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static MapKey32Value32 DeserializeLengthDelimited(global::System.IO.Stream stream, MapKey32Value32 instance)
		{
			// The limit is the position just after the length prefix plus the prefix value. For
			// example, a one-byte prefix 5 read at position 0 gives a limit of 6.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				// Reaching end of stream inside the bounds means the prefix promised more bytes
				// than exist.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Key = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Value = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// A varint that straddles the limit leaves Position beyond it, and that case is
			// rejected here rather than accepted.
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static MapKey32Value32 DeserializeLength(global::System.IO.Stream stream, int length, MapKey32Value32 instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Key = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Value = pb::ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new pb::ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, MapKey32Value32 instance)
		{
			var msField = pb::ProtocolParser.Stack.Pop();
			// With Key 1 and Value 300 the output is 08 01 10 AC 02. Zero values are still written
			// and cost two bytes each.
			stream.WriteByte(0x8);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Key);
			stream.WriteByte(0x10);
			pb::ProtocolParser.WriteUInt32(stream, (uint)instance.Value);
			pb::ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(MapKey32Value32 instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The prefix is the varint byte count, so the message above becomes 05 08 01 10 AC 02,
		/// which DeserializeLengthDelimited can read back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, MapKey32Value32 instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
#pragma warning restore 1591, 0612, 3021
