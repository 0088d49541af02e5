/*
 * A protocol buffers codec for a request whose only content is an unsigned 64-bit Id, sent as
 * field 1 with varint encoding under key byte 8. The decoding overloads either allocate a new
 * instance or fill one passed in. Byte arrays are wrapped in a MemoryStream before they reach the
 * stream readers. The three readers share one loop and differ only in how they know where the
 * message stops: end of stream, a length prefix read from the stream, or a length given by the
 * caller.
 */
namespace Proto
{
	[global::System.Serializable]
	public class FamilyOtherReq
	{
		public FamilyOtherReq() {}
		public ulong Id { get; set; }

		public static FamilyOtherReq Deserialize (global::System.IO.Stream stream)
		{
			var instance = new FamilyOtherReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static FamilyOtherReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new FamilyOtherReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static FamilyOtherReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new FamilyOtherReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static FamilyOtherReq Deserialize(byte[] buffer)
		{
			var instance = new FamilyOtherReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static FamilyOtherReq Deserialize(byte[] buffer, FamilyOtherReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No length is known here, so every byte up to end of stream is parsed as part of this
		/// message.
		/// </summary>
		public static FamilyOtherReq Deserialize(global::System.IO.Stream stream, FamilyOtherReq instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// Key byte 8 marks field 1 as a varint. The value may span up to ten bytes,
					// all of which ReadUInt64 consumes.
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// An unrecognised key is read whole, starting from the byte already taken,
						// and its value is skipped. Field 0 signals a corrupted stream.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				if (key.Field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyOtherReq DeserializeLengthDelimited(global::System.IO.Stream stream, FamilyOtherReq instance)
		{
			// The limit is absolute. For example, a prefix of 2 read when Position is 7 makes the
			// body end at 9. The loop exits only when Position lands on that end exactly.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static FamilyOtherReq DeserializeLength(global::System.IO.Stream stream, int length, FamilyOtherReq instance)
		{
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
				int i = stream.ReadByte();
				// Hitting end of stream inside the stated length is an error here, unlike in the
				// reader that runs to end of stream.
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, FamilyOtherReq instance)
		{
			var msField = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			// Writes key 8 and then the varint Id. A default Id of 0 still produces the two bytes
			// 08 00.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msField);
		}
		public static byte[] SerializeToBytes(FamilyOtherReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, FamilyOtherReq instance)
		{
			// Writes the varint byte count of the serialized body and then the body itself, which
			// is the layout DeserializeLengthDelimited reads back.
			var data = FamilyOtherReq.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
