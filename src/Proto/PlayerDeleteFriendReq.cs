/*
 * Encodes and decodes PlayerDeleteFriendReq as a protocol buffer message with one field, Id,
 * carried as field 1 with the varint wire type. The two stream loops, Deserialize and
 * DeserializeLength, do all the parsing. The byte-array, fresh-instance and length-delimited
 * overloads only wrap them, the last by first reading a varint size prefix. Writing goes the other
 * way: Serialize emits the field, SerializeToBytes captures that in memory, and
 * SerializeLengthDelimited puts the array's size in front.
 */
namespace Proto
{

	[global::System.Serializable]
	public class PlayerDeleteFriendReq
	{
		public PlayerDeleteFriendReq()
		{
		}
		#region Methods

		/// <summary>
		/// Parses until the stream ends, so the stream must hold this message and nothing after it.
		/// </summary>
		public static PlayerDeleteFriendReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new PlayerDeleteFriendReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static PlayerDeleteFriendReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new PlayerDeleteFriendReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PlayerDeleteFriendReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new PlayerDeleteFriendReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerDeleteFriendReq Deserialize(byte[] buffer)
		{
			var instance = new PlayerDeleteFriendReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance; if the buffer has no field 1, the instance keeps its previous
		/// Id.
		/// </summary>
		public static PlayerDeleteFriendReq Deserialize(byte[] buffer, PlayerDeleteFriendReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The loop exits normally only when ReadByte reports end of stream at a key boundary; the
		/// filled instance is then returned.
		/// </summary>
		public static PlayerDeleteFriendReq Deserialize(global::System.IO.Stream stream, PlayerDeleteFriendReq instance)
		{
			while (true)
			{
				var keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					default:
						// ReadKey finishes a key that may span several bytes. Field number 0 is
						// invalid in protobuf and throws, while any other unknown field is skipped
						// whole by SkipKey.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 8 is (1 << 3) | 0, field 1 with wire type varint; if it appears
					// twice, the later value wins.
					case 8:
					{
						instance.Id = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					}
				}
			}

			return instance;
		}

		public static PlayerDeleteFriendReq DeserializeLengthDelimited(global::System.IO.Stream stream, PlayerDeleteFriendReq instance)
		{
			// The prefix counts the body bytes that follow, e.g. 03 before the body 08 AC 02.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static PlayerDeleteFriendReq DeserializeLength(global::System.IO.Stream stream, int length, PlayerDeleteFriendReq instance)
		{
			// Requires a stream that reports Position; limit is where this message's bytes end.
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly on limit ends the message; ending past it means a value crossed
				// the declared size, which throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Within a bounded message, running out of stream is an error rather than a normal
				// stop.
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

		public static void Serialize(global::System.IO.Stream stream, PlayerDeleteFriendReq instance)
		{
			// The buffer borrowed from the shared stack is pushed back before the method returns,
			// keeping the stack balanced.
			var msbuf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Pop();
			//Id
			stream.WriteByte(0x8);
			// Id is always written, even when zero: Id 0 encodes as 08 00, Id 300 as 08 AC 02.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Id);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.Stack.Push(msbuf);
		}

		public static byte[] SerializeToBytes(PlayerDeleteFriendReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, so the array is exactly the encoded
				// message.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, PlayerDeleteFriendReq instance)
		{
			var data = SerializeToBytes(instance);
			// The size goes first so a reader can tell where this message stops in a shared
			// stream.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// Field 1; stays 0 when the input lacks it.
		/// </summary>
		public ulong Id { get; set; }

	}

}
