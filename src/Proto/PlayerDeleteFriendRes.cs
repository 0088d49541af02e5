/*
 * Encodes and decodes PlayerDeleteFriendRes as a protocol buffer message holding a single varint
 * field, Id, as field 1. Parsing is done by two loops. Deserialize reads until the stream runs
 * out, and DeserializeLength stops at a byte limit. Every other reading overload only creates an
 * instance, wraps a byte array in a MemoryStream, or reads a size prefix, and then calls one of
 * those loops. Serialize writes the key and value, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
namespace Proto
{

	[global::System.Serializable]
	public class PlayerDeleteFriendRes
	{
		public PlayerDeleteFriendRes()
		{
		}
		#region Methods

		/// <summary>
		/// Creates an empty instance and reads to the end of the stream, so nothing else may follow
		/// the message there.
		/// </summary>
		public static PlayerDeleteFriendRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerDeleteFriendRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerDeleteFriendRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerDeleteFriendRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerDeleteFriendRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerDeleteFriendRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream ends where the array ends, which gives the unbounded loop its stopping
		/// point.
		/// </summary>
		public static PlayerDeleteFriendRes Deserialize(byte[] buffer)
		{
			var instance = new PlayerDeleteFriendRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance; Id is only overwritten if the buffer contains field 1.
		/// </summary>
		public static PlayerDeleteFriendRes Deserialize(byte[] buffer, PlayerDeleteFriendRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A -1 from ReadByte between fields is the normal end of the message.
		/// </summary>
		public static PlayerDeleteFriendRes Deserialize(global::System.IO.Stream stream, PlayerDeleteFriendRes instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					default:
						// Keys other than the single byte 8 are parsed in full; field 0 is
						// rejected, and any other field is passed over by SkipKey according to its
						// wire type.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// 8 equals (1 << 3) | 0: field 1, varint; repeated occurrences overwrite Id,
					// so the last one counts.
					case 8:
					{
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					}
				}
			}

			return instance;
		}

		public static PlayerDeleteFriendRes DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerDeleteFriendRes instance)
		{
			// The varint prefix gives the body size, e.g. 02 before the body 08 05 for Id 5.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static PlayerDeleteFriendRes DeserializeLength(global::System.IO.Stream stream, int length, PlayerDeleteFriendRes instance)
		{
			// Works only on streams that expose Position; the body occupies the length bytes after
			// the prefix.
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching limit exactly is the normal finish; overshooting means a field ran past
				// the declared size and throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Inside the declared size, an early end of stream throws instead of ending
				// quietly.
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					{
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					}
				}
			}

			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, PlayerDeleteFriendRes instance)
		{
			// The borrowed stack buffer is pushed back at the end so the stack keeps its count.
			var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Id
			stream.WriteByte(0x8);
			// Written unconditionally, so a zero Id still costs two bytes, 08 00.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
		}

		public static byte[] SerializeToBytes(PlayerDeleteFriendRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// Only the written bytes are returned, not the whole internal buffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerDeleteFriendRes instance)
		{
			var data = SerializeToBytes(instance);
			// The size prefix lets a reader find the end of this message among others on the same
			// stream.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Field 1; reads as 0 if the input omitted it.
		/// </summary>
		public ulong Id { get; set; }

	}

}
